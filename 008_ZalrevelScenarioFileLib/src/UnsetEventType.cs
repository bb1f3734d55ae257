using System;
using LiquidTechnologies.Runtime.Net40;
using System.ComponentModel;
using System.Xml.Serialization;
using Zalrevel.ScenarioFile;

namespace Zalrevel.ScenarioFileLib
{
    //-----------------------------------------
    // UnsetEventType class
    // An event that uses a variable reference in place of a defined statement
    // or response. The variable holds the value of the event processing
    //-----------------------------------------
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "UnsetEventType", "http://www.zalrevel.com/Scenario", true, true, Conversions.ConversionType.type_none, null, false)]
    //-----------------------------------------
    // UnsetEventType Class
    //-----------------------------------------
    public class UnsetEventType : XmlCommonBase, IEventType, IViewItemType
    {
        /// <summary>
        /// Id is a required attribute. Alias, Lang, Description and Key are optional and their
        /// flags start false. Toggle has a default, so its flag is always true.
        /// </summary>
        protected string m_Id;
        protected bool m_IsValidAlias;
        protected string m_Alias;
        protected bool m_IsValidLang;
        protected string m_Lang;
        protected bool m_IsValidDescription;
        protected string m_Description;
        protected bool m_IsValidKey;
        protected uint m_Key;
        protected KeywordsType m_Keywords;
        protected RolesType m_Roles;
        protected InstructorPropertiesType m_InstructorProperties;
        protected TranslatableStringType m_LogMessage;
        protected bool m_ShowMainEvent;
        protected bool m_IsValidToggle;
        protected bool m_Toggle;
        //-----------------------------------------
        // UnsetEventType Constructor
        //-----------------------------------------
        public UnsetEventType()
        {
            _elementName = "UnsetEventType";
            Init();
        }
        //-----------------------------------------
        // UnsetEventType Constructor
        //-----------------------------------------
        public UnsetEventType(string elementName)
        {
            _elementName = elementName;
            Init();
        }
        //-----------------------------------------
        // Init Member Variables
        //-----------------------------------------
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            // Id starts empty and has no validity flag, so it is always treated as present.
            m_Id = "";
            m_Alias = "";
            m_IsValidAlias = false;
            m_Lang = "";
            m_IsValidLang = false;
            m_Description = "";
            m_IsValidDescription = false;
            m_Key = 0;
            m_IsValidKey = false;
            m_Keywords = null;
            m_Roles = null;
            m_InstructorProperties = null;
            m_LogMessage = null;
            m_ShowMainEvent = false;
            // Toggle's schema default is "false". Its flag is set to true at once, just like the
            // other attributes that have defaults.
            m_Toggle = Conversions.booleanFromString("false", WhitespaceUtils.WhitespaceRule.Collapse);
            m_IsValidToggle = true;
        }
        //-----------------------------------------
        // Clone
        //-----------------------------------------
        public override object Clone()
        {
            // String fields are copied by reference, which is safe because strings are immutable.
            // Child elements are cloned deeply.
            UnsetEventType target = new UnsetEventType(_elementName);
            target.m_Id = m_Id;
            target.m_Alias = m_Alias;
            target.m_IsValidAlias = m_IsValidAlias;
            target.m_Lang = m_Lang;
            target.m_IsValidLang = m_IsValidLang;
            target.m_Description = m_Description;
            target.m_IsValidDescription = m_IsValidDescription;
            target.m_Key = m_Key;
            target.m_IsValidKey = m_IsValidKey;
            target.m_Keywords = null;
            if (m_Keywords != null)
            {
                target.m_Keywords = (KeywordsType)m_Keywords.Clone();
            }
            target.m_Roles = null;
            if (m_Roles != null)
            {
                target.m_Roles = (RolesType)m_Roles.Clone();
            }
            target.m_InstructorProperties = null;
            if (m_InstructorProperties != null)
            {
                target.m_InstructorProperties = (InstructorPropertiesType)m_InstructorProperties.Clone();
            }
            target.m_LogMessage = null;
            if (m_LogMessage != null)
            {
                target.m_LogMessage = (TranslatableStringType)m_LogMessage.Clone();
            }
            target.m_ShowMainEvent = m_ShowMainEvent;
            target.m_Toggle = m_Toggle;
            target.m_IsValidToggle = m_IsValidToggle;
            return target;
        }
        //-----------------------------------------
        // Properties
        //-----------------------------------------
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.zalrevel.com/Scenario";
            }
        }
        //-----------------------------------------
        // Id Property
        // The unique id to identify the event element in the namespace of the scenario.
        // The ID can be a slot (i.e. '.1') or an extended slot (i.e. '30%.1')
        //-----------------------------------------
        [AttributeInfoPrimitive("Id", "http://www.zalrevel.com/Scenario", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string Id
        {
            get
            {
                return m_Id;
            }
            set
            {
                // Whitespace is passed through under the Preserve rule, so leading and trailing
                // spaces stay part of the id.
                value = WhitespaceUtils.Preserve(value);
                m_Id = value;
                NotifyPropertyChanged("Id");
            }
        }
        //-----------------------------------------
        // Alias Property
        // Scenario element alias. This alias is a human-readable string
        // that can be used to access the scenario element from the .dll API.
        // This allows the scenario element to be identified by a meaningful human-readable
        // string instead of the cryptic Id assigned to a scenario element ad hoc.
        // Is an alias for the Id attribute in case it is a guid reference.
        //-----------------------------------------
        [AttributeInfoPrimitive("Alias", "", "IsValidAlias", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string Alias
        {
            get
            {
                // Reading Alias before it has been set, or after IsValidAlias was set to false,
                // throws.
                if (!m_IsValidAlias) throw new LtInvalidStateException("The Property Alias is not valid. Set AliasValid = true");
                return m_Alias;
            }
            set
            {
                value = WhitespaceUtils.Preserve(value);
                m_IsValidAlias = true;
                m_Alias = value;
                NotifyPropertyChanged("Alias");
            }
        }
        /// <summary>
        /// IsValidAlias
        /// If true, Alias can be used
        ///
        /// Property is from an "optional" attribute,
        /// and this boolean should be set to false to indicate the state when the attribute is not
        /// to be written out or used
        /// </summary>
        public bool IsValidAlias
        {
            get
            {
                return m_IsValidAlias;
            }
            set
            {
                // Setting the flag to its current value does nothing, so a value that is already
                // valid survives being set valid again.
                if (value != m_IsValidAlias)
                {
                    // A change of the flag resets the value to "" through the property setter,
                    // which also raises a change notification. The setter then sets the flag to
                    // true, so the flag is written again on the next line to take the requested
                    // value.
                    Alias = "";
                    m_IsValidAlias = value;
                }
            }
        }
        //-----------------------------------------
        // Lang Property
        // The language of the scenario element text defined in the Id Attribute.
        // If Lang is not specified here the scenario element language default to the scenario language
        // Default setting is locale from the computer OS (i.e. "en-us", "sv-se" etc).
        //-----------------------------------------
        [AttributeInfoPrimitive("Lang", "", "IsValidLang", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string Lang
        {
            get
            {
                if (!m_IsValidLang) throw new LtInvalidStateException("The Property Lang is not valid. Set LangValid = true");
                return m_Lang;
            }
            set
            {
                value = WhitespaceUtils.Preserve(value);
                m_IsValidLang = true;
                m_Lang = value;
                NotifyPropertyChanged("Lang");
            }
        }
        /// <summary>
        /// IsValidLang
        /// If true, Lang can be used
        ///
        /// Property is from an "optional" attribute,
        /// and this boolean should be set to false to indicate the state when the attribute is not
        /// to be written out or used
        /// </summary>
        public bool IsValidLang
        {
            get
            {
                return m_IsValidLang;
            }
            set
            {
                if (value != m_IsValidLang)
                {
                    Lang = "";
                    m_IsValidLang = value;
                }
            }
        }
        //-----------------------------------------
        // Description Property
        // Description of the event
        //-----------------------------------------
        [AttributeInfoPrimitive("Description", "", "IsValidDescription", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string Description
        {
            get
            {
                if (!m_IsValidDescription) throw new LtInvalidStateException("The Property Description is not valid. Set DescriptionValid = true");
                return m_Description;
            }
            set
            {
                value = WhitespaceUtils.Preserve(value);
                m_IsValidDescription = true;
                m_Description = value;
                NotifyPropertyChanged("Description");
            }
        }
        /// <summary>
        /// IsValidDescription
        /// If true, Description can be used
        ///
        /// Property is from an "optional" attribute,
        /// and this boolean should be set to false to indicate the state when the attribute is not
        /// to be written out or used
        /// </summary>
        public bool IsValidDescription
        {
            get
            {
                return m_IsValidDescription;
            }
            set
            {
                if (value != m_IsValidDescription)
                {
                    // This follows the same reset pattern as Alias. Turning the flag off clears
                    // the text, so if it is turned back on the text is "" and not the old string.
                    Description = "";
                    m_IsValidDescription = value;
                }
            }
        }
        //-----------------------------------------
        // Key Property
        // A local event key in the category range from 0 to 99999999.
        // The category key range is scenario level and is allocated at global level.
        // Any number of ranges might be used but the basic scheme is 2 digits.
        // Event number key is 0 - 99, Actions are 100 - 199, Medications is 200 - 299 etc.
        // Creates latent events, Events that can be processed out-of-sequence by the simulation engine.
        //-----------------------------------------
        [AttributeInfoPrimitive("Key", "", "IsValidKey", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public uint Key
        {
            get
            {
                // Key has no default, so after Init it is invalid and reading it throws until a
                // value is assigned.
                if (!m_IsValidKey) throw new LtInvalidStateException("The Property Key is not valid. Set KeyValid = true");
                return m_Key;
            }
            set
            {
                // Any uint is accepted here. The range limit to 99999999 given in the comment
                // above is not checked in this setter.
                m_IsValidKey = true;
                m_Key = value;
                NotifyPropertyChanged("Key");
            }
        }
        /// <summary>
        /// IsValidKey
        /// If true, Key can be used
        ///
        /// Property is from an "optional" attribute,
        /// and this boolean should be set to false to indicate the state when the attribute is not
        /// to be written out or used
        /// </summary>
        public bool IsValidKey
        {
            get
            {
                return m_IsValidKey;
            }
            set
            {
                if (value != m_IsValidKey)
                {
                    // The key is reset to 0 whenever the flag changes. If the flag is turned off
                    // and then on again, Key reads as 0 and not as its previous value.
                    Key = 0;
                    m_IsValidKey = value;
                }
            }
        }
        //-----------------------------------------
        // Keywords Property
        // List of wild-carded keywords used for categorization and search
        //-----------------------------------------
        [ElementInfoSeqClsOpt("Keywords", "", XmlObjectBase.XmlElementType.Element, typeof(KeywordsType))]
        public KeywordsType Keywords
        {
            get
            {
                return m_Keywords;
            }
            set
            {
                if (value == null)
                {
                    m_Keywords = null;
                }
                else
                {
                    SetElementName(value, "Keywords");
                    m_Keywords = value;
                }
                NotifyPropertyChanged("Keywords");
            }
        }
        //-----------------------------------------
        // Roles Property
        // Optional role filter that can be used to restrict ownership of this scenario element
        //-----------------------------------------
        [ElementInfoSeqClsOpt("Roles", "", XmlObjectBase.XmlElementType.Element, typeof(RolesType))]
        public RolesType Roles
        {
            get
            {
                return m_Roles;
            }
            set
            {
                if (value == null)
                {
                    m_Roles = null;
                }
                else
                {
                    SetElementName(value, "Roles");
                    m_Roles = value;
                }
                NotifyPropertyChanged("Roles");
            }
        }
        //-----------------------------------------
        // InstructorProperties Property
        // Instructor properties for displaying a list of the scenario elements the Instructor has access to
        //-----------------------------------------
        [ElementInfoSeqClsOpt("InstructorProperties", "", XmlObjectBase.XmlElementType.Element, typeof(InstructorPropertiesType))]
        public InstructorPropertiesType InstructorProperties
        {
            get
            {
                return m_InstructorProperties;
            }
            set
            {
                if (value == null)
                {
                    m_InstructorProperties = null;
                }
                else
                {
                    SetElementName(value, "InstructorProperties");
                    m_InstructorProperties = value;
                }
                NotifyPropertyChanged("InstructorProperties");
            }
        }
        //-----------------------------------------
        // LogMessage Property
        // Custom log message for event output setting and run-time log output
        //-----------------------------------------
        [ElementInfoSeqClsOpt("LogMessage", "", XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType))]
        public TranslatableStringType LogMessage
        {
            get
            {
                return m_LogMessage;
            }
            set
            {
                if (value == null)
                {
                    m_LogMessage = null;
                }
                else
                {
                    SetElementName(value, "LogMessage");
                    m_LogMessage = value;
                }
                NotifyPropertyChanged("LogMessage");
            }
        }
        //-----------------------------------------
        // ShowMainEvent Property
        // If true, the state of the main event will be shown in debug
        //-----------------------------------------
        [AttributeInfoPrimitive("ShowMainEvent", "", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public bool ShowMainEvent
        {
            get
            {
                return m_ShowMainEvent;
            }
            set
            {
                m_ShowMainEvent = value;
                NotifyPropertyChanged("ShowMainEvent");
            }
        }
        //-----------------------------------------
        // Toggle Property
        // If true, the non-synchronous events of the event group can toggle independently between the event states,
        // and the main event to be interrupted by an event in the same event group.
        // If false, the non-synchronous events of the event group can only toggle between
        // the events states
        //-----------------------------------------
        [AttributeInfoPrimitive("Toggle", "", "IsValidToggle", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, "false", "", -1, -1, "", "", "", "", -1)]
        public bool Toggle
        {
            get
            {
                if (!m_IsValidToggle) throw new LtInvalidStateException("The Property Toggle is not valid. Set ToggleValid = true");
                return m_Toggle;
            }
            set
            {
                m_IsValidToggle = true;
                m_Toggle = value;
                NotifyPropertyChanged("Toggle");
            }
        }
        /// <summary>
        /// IsValidToggle
        /// If true, Toggle can be used
        ///
        /// Property is from an "optional" attribute,
        /// and this boolean should be set to false to indicate the state when the attribute is not
        /// to be written out or used
        /// </summary>
        public bool IsValidToggle
        {
            get
            {
                return m_IsValidToggle;
            }
            set
            {
                // As with the other attributes that have defaults, Toggle cannot be marked absent.
                // Only false throws here.
                if (value == false) throw new LtInvalidStateException("The Property Toggle has a a default value, and is an attribute, because of this it can not be removed from the schema");
            }
        }
        /// <summary>
        /// Namespace of XML document for this type
        /// </summary>
        /// <returns>The Namespace string</returns>
        public override string Namespace
        {
            get
            {
                return "http://www.zalrevel.com/Scenario";
            }
        }
        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
