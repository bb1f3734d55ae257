using System;
using System.Collections.Generic;
using System.Linq;


namespace Zalrevel.ManikinCapabilitiesHelper
{
    /// <summary>
    /// Interface for EnumMap
    /// </summary>
    public interface IEnumMap
    {
        /// <summary>
        /// Lookup numerical value from enum choice
        /// </summary>
        /// <param name="key">enumeration name</param>
        /// <returns>null if no mapping</returns>
        string LookUp(String key);

        /// <summary>
        /// Looks for the closest enumeration that has a numeric valued mapped to the provided input value
        /// 
        /// E.g if an enum has {A,1} {B,2} {C,3}. ReverseLookUp("2.01") will yield "B".
        /// ReverseLookUp("1.99") will also yield "B". Search is performed by looking at the closest value defined in the input values
        /// </summary>
        /// <param name="value">Numeric value</param>
        /// <returns>Enumeration name</returns>
        string ReverseLookUp(String value);

        /// <summary>
        /// Get all choices
        /// </summary>
        /// <returns></returns>
        List<ChoiceItem> GetChoices();

        /// <summary>
        /// Determines whether an input value can be converted to the type of this enum mapping
        /// </summary>
        /// <param name="value">value to evaluate</param>
        /// <returns>true if the value can be converted to enum type</returns>
        bool ValueExist(String value);

        /// <summary>
        /// Returns true if there are no mappings
        /// </summary>
        bool IsEmpty { get;}
    }
}
