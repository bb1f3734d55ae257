using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using ManikinCapabilitiesHelperCsNet;
using Zalrevel.ManikinCapabilitiesLib;
using System.Globalization;
using ManikinNameEnum = Zalrevel.ManikinCapabilitiesLib.Enumerations.ManikinNameEnum;

namespace Zalrevel.ManikinCapabilitiesHelper
{
    /// <summary>
    /// Main class that provides info about valid responses, ranges, enumerations etc.  
    /// </summary>
    public class ManikinCapabilitiesModel
    {        
        // Singleton accessor
        private static ManikinCapabilitiesModel instance;

        /// <summary>
        /// Singleton constructor
        /// </summary>
        /// <returns></returns>
        public static ManikinCapabilitiesModel get()
        {
            // Not thread-safe: two threads that get here together can each build an instance.
            if (instance == null)
            {
                instance = new ManikinCapabilitiesModel();
            }
            return instance;
        }

        /// <summary>
        /// Loads the capabilities from an embedded resource; the base class has none
        /// </summary>
        /// <returns></returns>
        public virtual ManikinCapabilitiesLib.ManikinCapabilities LoadFromEmbeddedResource()
        {
            // Always throws here, so the constructor falls back to loading the XML file.
            throw new NotImplementedException();
        }

        public ManikinCapabilitiesModel()
        {
            ManikinCapabilitiesLib.ManikinCapabilities s = null;
            try
            {
                // A virtual call from the constructor; an override runs before the subclass's own
                // fields are set up.
                s = LoadFromEmbeddedResource();
            }
            catch(Exception)
            {
                // Try loading from file
                try
                {
                    string dllFolder = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                    string fileName = System.IO.Path.Combine(dllFolder, "ResponseCapabilities.xml");

                    // Secondary location
                    if (!System.IO.File.Exists(fileName))
                    {
                        // Falls back to the parent folder of the assembly; this path is not
                        // checked before reading it.
                        fileName = System.IO.Path.Combine(dllFolder + @"\..", "ResponseCapabilities.xml");
                    }

                    string xml = System.IO.File.ReadAllText(fileName);
                    s = new ManikinCapabilitiesLib.ManikinCapabilities();
                    s.FromXml(xml);
                }
                catch (Exception)
                {
                    // If both loads fail, s stays null and the loop below throws
                    // NullReferenceException.
                    System.Console.WriteLine("Unable to read response capabilities from embedded or file");
                }
            }

            // Generate group lookup mapping. 
            foreach (ManikinGroupType manikinGroup in s.ManikinGroupCol)
            {
                List<ManikinNameEnum> manikins = new List<ManikinNameEnum>();
                foreach (ManikinNameEnum manikin in manikinGroup.ManikinCol)
                {
                    manikins.Add(manikin);
                }
                // Dictionary.Add throws on a duplicate group name.
                groupListLookup.Add(manikinGroup.Name, manikins);
            }
            
            // Generate response lookup mapping. 
            // This maps a ScenarioFile.Enumerations.AllResponses to a ManikinCapabilitiesLib.ResponseType
            // RationaleIds in the ManikinCapabilities use periods in the beginning of the string. 
            // We let the TryParse method ignore case and dots.
            foreach (ResponseType response in  s.Responses.ResponseCol)
            {
               ScenarioFileLib.Enumerations.AllResponsesEnum result;
               // Removing the dots and ignoring case lets ".Foo.Bar" match FooBar; ids that match
               // no enum member are dropped without notice.
               bool status = Enum.TryParse<ScenarioFileLib.Enumerations.AllResponsesEnum>(response.Id.Replace("." , ""),true, out result);
               if (status)
               {
                   // Two ids that give the same enum value make Add throw.
                   responseLookup.Add(result, response);
               }
            }

            // Generate the enumeration lookup mapping
            // Use reflection to find all enumerations in ScenarioFile.Enumerations and get their names.
            // These are then added to a list that maps from enum name to enumerations presented as a list of strings.
            // All enums returned as StringCollection are split into a list of strings.
            {
                Type t = typeof(ScenarioFileLib.Enumerations);

                Type[] nested = t.GetNestedTypes(System.Reflection.BindingFlags.Public);
                foreach (Type enumType in nested)
                {
                    if (enumType.IsEnum)
                    {
                        List<String> list;
                        // Relies on a public static "<EnumName>Names" method next to each nested
                        // enum; if it is missing, m is null and the next line throws.
                        System.Reflection.MethodInfo m = t.GetMethod(enumType.Name + "Names");
                        /*Trick to figure out the return type from the Get method*/
                        if (m.ReturnType == typeof(List<String>))
                        {
                            list = (List<String>)m.Invoke(null, null);
                            enumListLookup.Add(enumType.Name, list);
                        }
                        else if (m.ReturnType == typeof(System.Collections.Specialized.StringCollection))
                        {
                            /*StringCollections are split into a list of strings*/
                            System.Collections.Specialized.StringCollection collection = (System.Collections.Specialized.StringCollection)m.Invoke(null, null);
                            List<string> enumList = new List<string>();
                            foreach (string s1 in collection)
                            {
                                enumList.Add(s1);
                            }
                            enumListLookup.Add(enumType.Name, enumList);
                        }
                    }
                }
            }
        }

        // Returns the ResponseType for a given ResponseId and ManikinName. May return null
        // if not found. 
        protected ResponseType safeGetResponse(ScenarioFileLib.Enumerations.AllResponsesEnum id, ManikinNameEnum name)
        {
            if (responseLookup.ContainsKey(id))
            {
                ResponseType result = responseLookup[id];
                return result;
            }

            // nothing to do
            return null;
        }

        /// <summary>
        /// Returns true if a response supports a manikin
        /// </summary>
        /// <param name="responseId"></param>
        /// <param name="manikinName"></param>
        /// <returns></returns>
        public bool HasFeature(ScenarioFileLib.Enumerations.AllResponsesEnum responseId, ManikinNameEnum manikinName)
        {
            ResponseType response = safeGetResponse(responseId, manikinName);
            // Unknown responses and responses without a NotSupportedOn list count as supported on
            // every model.
            if (response == null || response.NotSupportedOn == null || response.NotSupportedOn.ManikinCol.Count == 0)
            {
                return true;
            }
            foreach (ManikinType mt in response.NotSupportedOn.ManikinCol)
            {
                // Compared by enum name, case-sensitive.
                if (mt.Name == manikinName.ToString())
                {
                    return false;
                }
            }

            return true;
        }

        // Detetine the compatibility of a manikin and a the response. 
        // If a value is specified it is validated against the response and manikin settings
        public CompatibilityStatusEnum IsCompatible(ScenarioFileLib.Enumerations.AllResponsesEnum responseId, ManikinNameEnum manikinName, ScenarioFileLib.Enumerations.SetTypeEnum setType, string newValue)
        {
            if (!HasFeature(responseId, manikinName))
            {
                return CompatibilityStatusEnum.FeatureNotSupported;
            }

            // An empty value only needs the feature check.
            if (String.IsNullOrWhiteSpace(newValue))
            {
                return CompatibilityStatusEnum.Compatible;
            }

            ResponseType response = safeGetResponse(responseId, manikinName);

            // handle bool value
            if(response != null && response.DataType == "Bool")
            {
                bool b;
                // bool.TryParse accepts "True" or "False" in any case, with surrounding
                // whitespace.
                if (bool.TryParse(newValue, out b))
                {
                    return CompatibilityStatusEnum.Compatible;
                }
                else
                {
                    return CompatibilityStatusEnum.ValueNotAllowed;
                }
            }
            
            // First check for enum mapping. 
            // IEnumMap can be null. Empty means no enum choices and hence any value is be OK w.r.t mapping
            IEnumMap map = GetEnumMap(responseId, manikinName);
            // A non-numeric map checks names, a numeric one checks mapped values, so the same
            // input is tested in different ways depending on the map.
            if (map != null && !map.IsEmpty && !map.ValueExist(newValue))
            {
                return CompatibilityStatusEnum.ValueNotAllowed;
            }

            // If enums were not validated we try double values
            double d;
            // A relative set (add, subtract, multiply, divide) only has to parse as a number; the
            // range is checked for a value that is set as it is.
            if (setType != ScenarioFileLib.Enumerations.SetTypeEnum.SET_ABSOLUTE)
            {
                // Not a valid double formatted string, unless already validated by the enum map
                if ((map == null || map.IsEmpty) && !ManikinCapabilitiesModel.TryParseDouble(newValue, out d))
                {
                    return CompatibilityStatusEnum.ValueOutOfRange;
                }
                return CompatibilityStatusEnum.Compatible;
            }

            // Finally we check range 
            ResponseRange range = GetRange(responseId, manikinName);
            if (range != null)
            {
                double v;
                // Not a valid double formatted string
                if (!ManikinCapabilitiesModel.TryParseDouble(newValue, out v))
                {
                    return CompatibilityStatusEnum.ValueOutOfRange;
                }
                // Not within range
                if(v < range.Min || v > range.Max)
                {
                    return CompatibilityStatusEnum.ValueOutOfRange;
                }
            }
            return CompatibilityStatusEnum.Compatible;
        }

        public string GetDataType(ScenarioFileLib.Enumerations.AllResponsesEnum responseId, ManikinNameEnum manikinName, out bool canBeSetRelative, out bool hasMapping)
        {
            ResponseType response = safeGetResponse(responseId, manikinName);
            if (response == null)
            {
                canBeSetRelative = false;
                hasMapping = false;
                return null;
            }

            string dataType = response.DataType;
            // CanBeSetRelative is only read when the description marks it as set.
            canBeSetRelative = response.IsValidCanBeSetRelative ? response.CanBeSetRelative : false;
            hasMapping = response.EnumToNumericMap != null || StaticEnumMaps.HasMap(responseId.ToString());
            return dataType;
        }

        public List<ManikinNameEnum> GetGroup(String nameOrGroup)
        {
            if(groupListLookup.ContainsKey(nameOrGroup))
            {
                // A copy, so callers cannot change the cached group.
                return new List< ManikinNameEnum>(groupListLookup[nameOrGroup]);
            }
            return null;
        }

        public bool ManikinSameOrInGroup(ManikinNameEnum name, string nameOrGroup)
        {
            // need to check if it's an exact match
            if (groupListLookup.ContainsKey(nameOrGroup))
            {
                return groupListLookup[nameOrGroup].Contains(name);
            }

            // Names that are not groups are parsed as a single model name.
            return name == ManikinCapabilitiesLib.Enumerations.ManikinNameEnumFromString(nameOrGroup);
        }

        // Returns the ResponseRange for a response/manikin combination without dependency value. 
        // May return null if none is found
        public ResponseRange GetRange(ScenarioFileLib.Enumerations.AllResponsesEnum responseId, ManikinNameEnum manikinName)
        {
            return GetRange(responseId, manikinName, null);
        }

        // Returns the ResponseRange for a response/manikin combination. 
        // May return null if none is found
        public ResponseRange GetRange(ScenarioFileLib.Enumerations.AllResponsesEnum responseId, ManikinNameEnum manikinName, string dependencyValue)
        {
            // Order of precedence: model-specific dependent setting, dependent setting,
            // model-specific default, general default.
            NumericRangeType range = null;
            string d = null;

            ResponseType response = safeGetResponse(responseId, manikinName);
            // Make sure the response has range settings
            if (response != null && response.ResponseType_Choice != null)
            {
                // If a dependecy value is specified we first lookup up for a range that matches
                if (dependencyValue != null && response.ResponseType_Choice.DependentSettingsGroup != null)
                {
                    foreach (DependentSettingsType dependency in response.ResponseType_Choice.DependentSettingsGroup.DependentSettingsCol)
                    {
                        if (dependency.DependentValue == dependencyValue)
                        {
                            // Also check for manikin specific settings
                            foreach(ManikinSpecificSettingsType manikinSpecificRange in dependency.ManikinSpecificSettingsCol)
                            {
                                if(manikinSpecificRange.Manikin == manikinName.ToString() && 
                                    manikinSpecificRange.Settings.SettingsType_Choice != null &&
                                    manikinSpecificRange.Settings.SettingsType_Choice.NumericRange != null)
                                {
                                    d = manikinSpecificRange.Settings.default_;
                                    range = manikinSpecificRange.Settings.SettingsType_Choice.NumericRange;
                                    break;
                                }
                            }
                            // The first matching model override wins before the general dependent
                            // settings are looked at.
                            if (range != null)
                                break;

                            if (dependency.Settings.SettingsType_Choice != null && dependency.Settings.SettingsType_Choice.NumericRange != null)
                            {
                                d = dependency.Settings.default_;
                                range = dependency.Settings.SettingsType_Choice.NumericRange;
                                break;
                            }
                        }
                    }
                }

                // Fallback to default settings if no dependency mapping was found
                if (range == null && response.ResponseType_Choice.ResponseType_Choice_Seq != null)
                {
                    // Also check for manikin specific settings
                    foreach (ManikinSpecificSettingsType manikinSpecificRange in response.ResponseType_Choice.ResponseType_Choice_Seq.ManikinSpecificSettingsCol)
                    {
                        if (manikinSpecificRange.Manikin == manikinName.ToString() &&
                            manikinSpecificRange.Settings.SettingsType_Choice != null &&
                            manikinSpecificRange.Settings.SettingsType_Choice.NumericRange != null)
                        {
                            d = manikinSpecificRange.Settings.default_;
                            range = manikinSpecificRange.Settings.SettingsType_Choice.NumericRange;
                            break;
                        }
                    }

                    // Only the general settings are reached here when no model override supplied a
                    // numeric range.
                    if (range == null && response.ResponseType_Choice.ResponseType_Choice_Seq.Settings.SettingsType_Choice != null
                        && response.ResponseType_Choice.ResponseType_Choice_Seq.Settings.SettingsType_Choice.NumericRange != null)
                    {
                        d = response.ResponseType_Choice.ResponseType_Choice_Seq.Settings.default_;
                        range = response.ResponseType_Choice.ResponseType_Choice_Seq.Settings.SettingsType_Choice.NumericRange;
                    }
                }
            }

            // Set the return values
            if (range != null)
            {
                // Convert default value from string to double by parsing using the defined unified format
                double defaultValue = ManikinCapabilitiesModel.FromUnifiedFormat(d);
                // A missing or unparsable default becomes 0 through FromUnifiedFormat.
                return new ResponseRange(range.Min, range.Max, defaultValue, response.IsValidDecimals ? response.Decimals : 0);
            }
            return null;
        }
        
        private static bool Equals(string a, string b, bool isNumeric)
        {
            if (isNumeric)
            {
                // double.Parse uses the current culture and throws on text it cannot read.
                return double.Parse(a) == double.Parse(b);
            }

            return a == b;
        }

        /// <summary>
        /// Returns the <see cref="EnumMap{Double}"/> for a response.
        /// </summary>
        /// <param name="responseId">ID of response for which to get the map (not rationale ID)</param>
        /// <param name="manikinName" >ManikinName of the simulator for which to get the map</param>
        /// <returns>Returns null if no map can be found</returns>
        public virtual IEnumMap GetEnumMap(ScenarioFileLib.Enumerations.AllResponsesEnum responseId, ManikinNameEnum manikinName)
        {
            ResponseType response = safeGetResponse(responseId, manikinName);
            if (response == null)
            {
                return null;
            }

            IEnumMap enumMap;
            // First check if the Enum is derived from numeric values and return the inverse
            // of the mapping
            if (response.EnumToNumericMap != null)
            {
                // Enum to lookup can both be real C# enum types and also user defined enums i.e. numeric values
                var tmpEnumMap = new EnumMap<Double>(true);
                // Choices are fetched without the data-type fallback, so a null list lets every
                // mapping through.
                List<string> choices = GetChoices(responseId, true, manikinName);
                foreach (MapEnumToNumericType mapping in response.EnumToNumericMap.MappingCol)
                {
                    // Mappings are limited to the choices the model allows, when such choices
                    // exist.
                    if(choices == null || choices.Contains(mapping.Name))
                    {
                        // Key looks like a number, possibly be String because our system has horrendous enum and mapping support
                        if (Regex.Match(mapping.Name, @"^[-,\.0-9]*$").Success)
                        {
                            tmpEnumMap.Add(mapping.Name, mapping.Name/*Suffix*/, mapping.MapsTo/*numericValue*/);
                        }
                        else
                        {
                            tmpEnumMap.Add(mapping.Name, null/*Suffix*/, mapping.MapsTo/*numericValue*/);
                        }
                    }
                }
                enumMap = tmpEnumMap;
            }
            // Alternately the static map
            else if((enumMap = StaticEnumMaps.GetMap(responseId.ToString())) == null)
            {
                // If it was not given by a map we return a non-numeric map of the choices
                var tmpEnumMap = new EnumMap<Double>(false);
                List<string> choices = GetChoices(responseId, manikinName);
                foreach (string s in choices)
                {
                    // NaN is only a placeholder; with numeric mapping off, no value is ever read.
                    tmpEnumMap.Add(s, null/*Suffix*/, Double.NaN/*numericValue*/);
                }
                enumMap = tmpEnumMap;
            }
            return enumMap;
        }

        // Returns valid choices
        public List<string> GetChoices(ScenarioFileLib.Enumerations.AllResponsesEnum responseId, ManikinNameEnum manikinName)
        {
            return GetChoices(responseId, false, manikinName); 
        }

        /// <summary>
        /// Returns the valid choices parsed as values of the given enum type
        /// </summary>
        /// <param name="enumType">Enum type to parse the choices into</param>
        /// <param name="responseId">ID of the response for which to get choices</param>
        /// <param name="manikinName">Name of simulator</param>
        /// <returns>List of enum values</returns>
        public List<Enum> GetEnumChoices(Type enumType, ScenarioFileLib.Enumerations.AllResponsesEnum responseId, ManikinNameEnum manikinName)
        {
            List<string> choices = GetChoices(responseId, false, manikinName);
            List<Enum> result = new List<Enum>();
            if (choices == null)
            {
                return result;
            }
            foreach (string choice in choices)
            {
                // Case-sensitive; throws if a choice is not a member of enumType.
                result.Add(Enum.Parse(enumType, choice, false) as Enum);
            }
            return result;
        }

        /// <summary>
        /// Returns the response choices.  
        /// </summary>
        /// <param name="responseId">ID of the response for which to get choices</param>
        /// <param name="hasMapping">If true we don't fall back to the enum list of the data type</param>
        /// <param name="manikinName">Name of simulator</param>
        /// <returns>Returns a list of enum values or null if no choices are found</returns>
        public List<string> GetChoices(ScenarioFileLib.Enumerations.AllResponsesEnum responseId, bool hasMapping, ManikinNameEnum manikinName)
        {
            List<string> result = null;

            ResponseType response = safeGetResponse(responseId, manikinName);
            if (response == null)
            {
                return null;
            }

            // The response != null test is always true here, since null returned earlier.
            if (response != null && response.ResponseType_Choice != null)
            {
                // Check for manikin specific override of default enum choices
                if (response.ResponseType_Choice.ResponseType_Choice_Seq != null)
                {
                    foreach (ManikinSpecificSettingsType manikinSpecificRange in response.ResponseType_Choice.ResponseType_Choice_Seq.ManikinSpecificSettingsCol)
                    {
                        if (manikinSpecificRange.Manikin == manikinName.ToString() &&
                            manikinSpecificRange.Settings.SettingsType_Choice != null &&
                            manikinSpecificRange.Settings.SettingsType_Choice.EnumRange != null)
                        {
                            result = new List<string>();
                            string enumDefaultValue = manikinSpecificRange.Settings.default_;
                            foreach (string enumValue in manikinSpecificRange.Settings.SettingsType_Choice.EnumRange.ValidEnumValueCol)
                            {
                                result.Add(enumValue);
                            }
                            break;
                        }
                    }
                    // Return default enum choices if no manikin specific override is found
                    if (result == null && response.ResponseType_Choice.ResponseType_Choice_Seq.Settings.SettingsType_Choice != null
                        && response.ResponseType_Choice.ResponseType_Choice_Seq.Settings.SettingsType_Choice.EnumRange != null)
                    {
                        result = new List<string>();
                        string enumDefaultValue = response.ResponseType_Choice.ResponseType_Choice_Seq.Settings.default_;
                        foreach (string enumValue in response.ResponseType_Choice.ResponseType_Choice_Seq.Settings.SettingsType_Choice.EnumRange.ValidEnumValueCol)
                        {
                            result.Add(enumValue);
                        }
                    }
                }
            }

            // Fall back to the enum list of the data type
            if (result == null && !hasMapping)
            {
                if (!enumListLookup.ContainsKey(response.DataType))
                {
                    // A data type with no enum yields an empty list, never null.
                    return new List<string>();
                }
                result = enumListLookup[response.DataType];
                return result;
            }

            return result;
        }

        /// <summary>
        /// Convert from unified culture-invariant format string to double
        /// </summary>
        /// <param name="value">Input string</param>
        /// <returns>Double value</returns>
        public static double FromUnifiedFormat(string value)
        {
            try
            {
                return LiquidTechnologies.Runtime.Net40.Conversions.r8FromString(value, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse);
            }
            catch (System.Exception)
            {
                // Any parse failure, including null, becomes 0; callers cannot tell it apart from
                // a real 0.
                return 0;
            }

        }

        /// <summary>
        /// Convert from X to culture-invariant format string
        /// </summary>
        /// <typeparam name="T">Type of value</typeparam>
        /// <param name="value">value to convert to string</param>
        /// <returns>Unified format string</returns>
        public static string ToUnifiedFormat<T>(Object value)
        {
            if (typeof(T) == typeof(Double))
            {
                return ManikinCapabilitiesModel.ToUnifiedFormat((Double)value);
            }
            else if (typeof(T) == typeof(bool))
            {
                return ManikinCapabilitiesModel.ToUnifiedFormat((bool)value);
            }
            // Types other than double and bool give null.
            return null;
        }

        /// <summary>
        /// Convert from double to unified culture-invariant format string
        /// </summary>
        /// <param name="value">Double value to convert to string</param>
        /// <returns>Unified format string</returns>
        public static string ToUnifiedFormat(Double value)
        {
            return LiquidTechnologies.Runtime.Net40.Conversions.r8ToString(value);
        }

        
        /// <summary>
        /// Convert from bool to unified culture-invariant format string
        /// </summary>
        /// <param name="value">Bool value to convert to string</param>
        /// <returns>Unified format string</returns>
        public static string ToUnifiedFormat(bool value)
        {
            return LiquidTechnologies.Runtime.Net40.Conversions.booleanToString(value);
        }

        /// <summary>
        /// TryParse using Invaricent number parsing. 
        /// </summary>
        /// <param name="s"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public static bool TryParseDouble(string s, out double result)
        {
            // NumberStyles.Number allows thousands separators, so "1,000" parses as 1000.
            return Double.TryParse(s, NumberStyles.Number, NumberFormatInfo.InvariantInfo, out result);
        }

        // Lookup used to go from ResponseID to ResponseType objects
        Dictionary<ScenarioFileLib.Enumerations.AllResponsesEnum, ManikinCapabilitiesLib.ResponseType> responseLookup = new Dictionary< ScenarioFileLib.Enumerations.AllResponsesEnum, ManikinCapabilitiesLib.ResponseType>();

        // Used to lookup Enums from their name
        Dictionary<string, List<string>> enumListLookup = new Dictionary<string, List<string>>();
        
        // Lookup used to go from ManikinGroup to list of manikins
        Dictionary<string, List<ManikinNameEnum>> groupListLookup = new Dictionary<string, List<ManikinNameEnum>>();

    }

    // Return values for IsCompatible()
    public enum CompatibilityStatusEnum
    {
        // Feature is supported together with all settings
        Compatible,
        // Manikin is not supported
        FeatureNotSupported,
        // Value is not valid
        ValueNotAllowed,
        // Value is not withing range
        ValueOutOfRange
    }
}
