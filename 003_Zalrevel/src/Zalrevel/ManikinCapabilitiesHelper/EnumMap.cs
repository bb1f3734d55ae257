using System;
using System.Collections.Generic;

using System.Text.RegularExpressions;
using System.Globalization;

namespace Zalrevel.ManikinCapabilitiesHelper
{
    /// <summary>
    /// Static maps for Bool, Double and Enums
    /// </summary>
    public static class StaticEnumMaps
    {
        // Maps for bool types
        // From ResponseID to choices. Must manually sync with all Responses
        static Dictionary<string, Dictionary<string, bool>> staticMapsBool = new Dictionary<string, Dictionary<string, bool>>
        {
            {"ZalrevelResponseBleedingUpperPortIsVenous", new Dictionary<string, bool> { { "Venous", true },  { "Arterial", false }}},
            {"ZalrevelResponseBleedingLowerPortIsVenous", new Dictionary<string, bool> { { "Venous", true },  { "Arterial", false }}},
            {"ZalrevelResponseFontanelleIsFull", new Dictionary<string, bool> { { "Full", true },  { "Normal", false }}},
        };

        /// <summary>
        /// Will try to lookup enum values with special mapping in a static map
        /// </summary>
        /// <param name="responseId">ID of response to look up</param>
        /// <returns>null if no map exists</returns>
        public static IEnumMap GetMap(string responseId)
        {
            // Bool maps
            if (staticMapsBool.ContainsKey(responseId))
            {
                // Bool maps are numeric maps, so LookUp returns the unified bool string and
                // ReverseLookUp matches "true" or "false" case-insensitively.
                EnumMap<bool> enumMap = new EnumMap<bool>(true);
                foreach (var entry in staticMapsBool[responseId])
                {
                    // Key looks like a number, possibly be String because our system has horrendous enum and mapping support
                    if (Regex.Match(entry.Key, @"^[-,\.0-9]*$").Success)
                    {
                        // A key that looks like a number doubles as its own display name; the
                        // pattern also matches an empty key.
                        enumMap.Add(entry.Key, entry.Key/*Suffix*/, entry.Value/*numericValue*/);
                    }
                    else
                    {
                        enumMap.Add(entry.Key, null/*Suffix*/, entry.Value/*numericValue*/);
                    }
                }
                // A new map is built on every call, so callers may change it without touching the
                // static table.
                return enumMap;
            }

            // No map exist
            return null;
        }

        /// <summary>
        /// Same key test as GetMap, so GetMap returns null exactly when this returns false.
        /// </summary>
        public static bool HasMap(string responseId)
        {
            // Bool maps
            if (staticMapsBool.ContainsKey(responseId))
            {
                return true;
            }
            
            // Otherwise no map exist
            return false;
        }
    }

    /// <summary>
    /// Used to map from enumerations used in the model (generated from XSD) to number values in the response.
    /// It also allows mapping in the opposite direction.
    /// 
    /// String is used as key to allow pseudo-enums generated from numbers. Allows for a mix of string key and number values.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class EnumMap<T> : IEnumMap where T : IComparable
    {
        // Used to lookup numeric values from enumerations
        Dictionary<string, T> lookUp = new Dictionary<string, T>();

        // Holds the choices
        List<ChoiceItem> choices = new List<ChoiceItem>();

        // True if the maps contain numeric values
        private bool numericMapping;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="numericMapping">True if the enumeration is mapped to a numeric value</param>
        public EnumMap(bool numericMapping)
        {
            // When false, LookUp and ReverseLookUp pass their input straight through and
            // ValueExist checks the names instead of the values.
            this.numericMapping = numericMapping;
        }

        /// <summary>
        /// Add a choice
        /// </summary>
        /// <param name="name">Enum name</param>
        /// <param name="displayName">Alternative name</param>
        /// <param name="value">Numeric value</param>
        public void Add(string name, string displayName, T value)
        {
            // Dictionary.Add throws on a duplicate name, and in that case the choice list is not
            // extended, so both collections stay in step.
            lookUp.Add(name, value);
            choices.Add(new ChoiceItem(name, displayName));
        }

        /// <summary>
        /// Get all choices
        /// </summary>
        /// <returns></returns>
        public List<ChoiceItem> GetChoices()
        {
            // Returns the internal list itself; changes made by the caller show up in this map.
            return choices;
        }

        /// <summary>
        /// Lookup numerical value from enum choice
        /// </summary>
        /// <param name="key">enumeration name</param>
        /// <returns>null if no mapping</returns>
        public string LookUp(string key)
        {
            // lookUp numeric values
            if (numericMapping)
            {
                if (lookUp.ContainsKey(key))
                {
                    // The value is turned into culture-invariant text, e.g. 2.0 becomes the
                    // unified double string rather than a comma-decimal one.
                    return ManikinCapabilitiesModel.ToUnifiedFormat<T>(lookUp[key]);
                }
                return null;
            }
            // Without numeric mapping the name is its own value, even when it is not in the map.
            return key;
        }

        /// <summary>
        /// Looks for the closest enumeration that has a numeric valued mapped to the provided input value
        /// 
        /// E.g if an enum has {A,1} {B,2} {C,3}. ReverseLookUp("2.01") will yield "B".
        /// ReverseLookUp("1.99") will also yield "B". Search is performed by looking at the closest value defined in the input values
        /// </summary>
        /// 
        /// <param name="value">Numeric value</param>
        /// <returns>Enumeration name</returns>
        public string ReverseLookUp(string value)
        {
            // Non-numeric maps hand the value back unchanged, even when it matches no choice.
            if (numericMapping)
            {
                if (typeof(T) == typeof(Double))
                {
                    string result = null;
                    // NaN marks "nothing picked yet"; the first entry always wins, and after that
                    // only a strictly smaller distance replaces it, so ties keep the earlier
                    // entry.
                    double best = double.NaN;
                    foreach (KeyValuePair<string, T> pair in lookUp)
                    {
                        try
                        {
                            // FromUnifiedFormat returns 0 on unparsable input, so bad text
                            // resolves to the choice nearest 0, e.g. {A,1} {B,2} picks "A".
                            double distance = Math.Abs(ManikinCapabilitiesModel.FromUnifiedFormat(value) - (double)Convert.ChangeType(pair.Value, typeof(double), CultureInfo.InvariantCulture));
                            if (double.IsNaN(best) || distance < best)
                            {
                                best = distance;
                                result = pair.Key;
                            }
                        }
                        catch (System.FormatException)
                        {
                            // Ignore FormatExceptions as this happens if the value is a range of pseudo-Enums
                        }
                    }
                    // Null only when the map has no entries, or when every entry threw.
                    return result;
                }
                else if (typeof(T) == typeof(bool))
                {
                    foreach (KeyValuePair<string, T> pair in lookUp)
                    {
                        // Compares against bool.ToString(), i.e. "True" or "False", ignoring case,
                        // so "true" and "TRUE" both match.
                        if(String.Compare(value.ToString(), pair.Value.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            return pair.Key;
                        }
                    }
                    return null;
                }
                // Numeric maps of any other type have no reverse lookup.
                return null;
            }
            return value;
        }

        /// <summary>
        /// Determines whether an input value can be converted to the type of this enum mapping
        /// </summary>
        /// <param name="value">value to evaluate</param>
        /// <returns>true if the value can be converted to enum type</returns>
        public bool ValueExist(string value)
        {
            if (numericMapping)
            {
                if (typeof(T) == typeof(Double))
                {
                    Double v;
                    // Parses with the invariant culture, matching the unified format LookUp returns.
                    if (!Double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out v))
                        return false;

                    T valueT = (T)Convert.ChangeType(v, typeof(T), CultureInfo.InvariantCulture);
                    // Exact equality: 2.01 is rejected even where ReverseLookUp would resolve it
                    // to "B".
                    return lookUp.ContainsValue(valueT);
                }
                else if (typeof(T) == typeof(bool))
                {
                    foreach (KeyValuePair<string, T> pair in lookUp)
                    {
                        if (String.Compare(value.ToString(), pair.Value.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            return true;
                        }
                    }
                    return false;
                }
                // Only reached for a numeric map whose T is neither double nor bool.
                throw new NotImplementedException("Map only supports bool and double");
            }
            // Non-numeric maps accept the choice names only, case-sensitive.
            return lookUp.ContainsKey(value);
        }

        /// <summary>
        /// Returns true if there are no mappings
        /// </summary>
        public bool IsEmpty 
        {
            // Counts the choices, which are always added together with the lookup entries.
            get { return choices.Count == 0; }
        }
    }
}
