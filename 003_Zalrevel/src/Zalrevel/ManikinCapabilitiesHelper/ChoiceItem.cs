using System;

namespace Zalrevel.ManikinCapabilitiesHelper
{
    /// <summary>
    /// Holds an enum choice
    /// </summary>
    public class ChoiceItem
    {
        /// <summary>
        /// Enum choice as defined in the enum definition
        /// </summary>
        public String Name { get; private set; }

        /// <summary>
        /// Optional mapping that can be used in UIs 
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Neither argument is checked; a null name is kept as is, and EnumMap passes the
        /// number-like key or null as the display name.
        /// </summary>
        public ChoiceItem(String name, string displayName)
        {
            this.Name = name;
            this.DisplayName = displayName;
        }
    }
}
