/*
 * Holds one event-library record as an XML-bound object: a Version attribute, optional Description
 * and ApprovedBy attributes, a Lang attribute with no validity flag, and a list of Event children.
 * Both constructors store the element name and call Init, which sets every field to its default,
 * so all properties are ready as soon as construction ends. Each optional attribute pairs a value
 * with an m_IsValid flag. Its getter throws LtInvalidStateException while the flag is false, its
 * setter raises the flag, and its IsValid setter resets the value. Setters report changes through
 * NotifyPropertyChanged, and Clone builds an independent copy that includes cloned events.
 */
using System;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Schema;
using LiquidTechnologies.Runtime.Net40;


namespace Zalrevel.ScenarioFileLib
{
    /// <summary>
    /// Class-level metadata naming the element EventLibraryStandard with a sequence content model;
    /// TargetNamespace and Namespace return the same namespace as this attribute and should stay in
    /// step with it.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, @"EventLibraryStandard", @"http://www.zalrevel.com/Scenario", true, false, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, false)]
    public class EventLibraryStandard : Zalrevel.ScenarioFile.XmlCommonBase
    {
        /// <summary>
        /// Starts true in Init, and the IsValidVersion setter refuses false.
        /// </summary>
        protected bool m_IsValidVersion;
        protected uint m_Version;
        /// <summary>
        /// Description and ApprovedBy start with their flags false, so their getters throw until a
        /// value is assigned or the flag is set to true.
        /// </summary>
        protected bool m_IsValidDescription;
        protected String m_Description;
        protected bool m_IsValidApprovedBy;
        protected String m_ApprovedBy;
        /// <summary>
        /// Lang has no flag; it starts as the empty string and can always be read.
        /// </summary>
        protected String m_Lang;
        /// <summary>
        /// Owned list of Event children, created once in Init and exposed only through the
        /// read-only EventCol property, so callers change its contents rather than replace it.
        /// </summary>
        protected Zalrevel.ScenarioFile.XmlObjectCollection<EventAliasType> m_EventCol;

        /// <summary>
        /// Creates an instance of an EventLibraryStandard class with an element name of EventLibraryStandard.
        /// </summary>
        public EventLibraryStandard()
        {
            _elementName = "EventLibraryStandard";
            Init();
        }

        /// <summary>
        /// Creates an instance of an EventLibraryStandard class with sepcified element name.
        /// </summary>
        /// <param name="elementName">The name of the element for XML serialization</param>
        public EventLibraryStandard(String elementName)
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Initializes the properties of the class to their default values
        /// </summary>
        protected override void Init()
        {
            // Writes 0 to Registration.iRegistrationIndicator on every construction of this class.
            Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
            // Parsing the schema default "1" with the Collapse rule gives Version the value 1.
            m_Version = Conversions.ui4FromString("1", WhitespaceUtils.WhitespaceRule.Collapse);
            m_IsValidVersion = true;
            m_Description = "";
            m_IsValidDescription = false;
            m_ApprovedBy = "";
            m_IsValidApprovedBy = false;
            m_Lang = "";
            // Builds an empty collection whose children use the element name Event; the arguments
            // 0 and -1 are handed to the collection as given.
            m_EventCol = new Zalrevel.ScenarioFile.XmlObjectCollection<EventAliasType>(@"Event", "", 0, -1, false);
        }

        /// <summary>
        /// Makes a deep copy of this object.
        /// </summary>
        /// <returns>The new Clone.</returns>
        public override object Clone()
        {
            // The new instance runs Init, so it starts with its own empty EventCol before the
            // assignments below overwrite the defaults.
            EventLibraryStandard _copy = new EventLibraryStandard(_elementName);

            // Fields are copied directly instead of through the properties, so no change
            // notifications fire and unset optional values do not make a getter throw.
            _copy.m_Version = m_Version;
            _copy.m_IsValidVersion = m_IsValidVersion;
            _copy.m_Description = m_Description;
            _copy.m_IsValidDescription = m_IsValidDescription;
            _copy.m_ApprovedBy = m_ApprovedBy;
            _copy.m_IsValidApprovedBy = m_IsValidApprovedBy;
            _copy.m_Lang = m_Lang;

            // Each event is cloned before it is added, so later edits to either object's events
            // leave the other unchanged.
            foreach (EventAliasType o in m_EventCol)
            {
                _copy.m_EventCol.Add((EventAliasType)((EventAliasType)o).Clone());
            }

            return _copy;
        }

        protected override String TargetNamespace
        {
            get
            {
                return @"http://www.zalrevel.com/Scenario";
            }
        }

        /// <summary>
        /// Gets or sets Version
        /// </summary>
        [AttributeInfoPrimitive(@"Version", @"", @"IsValidVersion", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "1", @"", -1, -1, "", "", "", "", -1)]
        public uint Version
        {
            get
            {
                if (!m_IsValidVersion)
                {
                    throw new LtInvalidStateException(@"The Property Version is not valid. Set VersionValid = true"); ;
                }
                return m_Version;
            }
            set
            {
                // Any assignment marks Version valid before the value is stored and listeners are
                // notified.
                m_IsValidVersion = true;
                m_Version = value;
                NotifyPropertyChanged("Version");
            }
        }

        public bool IsValidVersion
        {
            get
            {
                return m_IsValidVersion;
            }
            set
            {
                // Version has a schema default, so clearing it is rejected; setting true is
                // accepted and changes nothing.
                if (!value)
                {
                    throw new LtInvalidStateException(@"The Property Version has a a default value, and is an attribute, because of this it can not be removed from the schema"); ;
                }
            }
        }
        /// <summary>
        /// Gets or sets Description
        /// </summary>
        [AttributeInfoPrimitive(@"Description", @"", @"IsValidDescription", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, @"", -1, -1, "", "", "", "", -1)]
        public String Description
        {
            get
            {
                if (!m_IsValidDescription)
                {
                    throw new LtInvalidStateException(@"The Property Description is not valid. Set DescriptionValid = true"); ;
                }
                return m_Description;
            }
            set
            {
                // Applies the Preserve whitespace rule declared in the attribute before storing.
                value = (String)WhitespaceUtils.Preserve(value);
                m_IsValidDescription = true;
                m_Description = value;
                NotifyPropertyChanged("Description");
            }
        }

        public bool IsValidDescription
        {
            get
            {
                return m_IsValidDescription;
            }
            set
            {
                // Only a real change does anything. The Description setter runs first; it marks
                // the value valid and notifies. The flag is assigned afterwards so it ends as
                // requested. For example, true to false leaves the empty string with a throwing
                // getter, and false to true leaves the empty string readable.
                if (value != m_IsValidDescription)
                {
                    Description = "";
                    m_IsValidDescription = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets ApprovedBy
        /// </summary>
        [AttributeInfoPrimitive(@"ApprovedBy", @"", @"IsValidApprovedBy", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, @"", -1, -1, "", "", "", "", -1)]
        public String ApprovedBy
        {
            get
            {
                if (!m_IsValidApprovedBy)
                {
                    throw new LtInvalidStateException(@"The Property ApprovedBy is not valid. Set ApprovedByValid = true"); ;
                }
                return m_ApprovedBy;
            }
            set
            {
                value = (String)WhitespaceUtils.Preserve(value);
                m_IsValidApprovedBy = true;
                m_ApprovedBy = value;
                NotifyPropertyChanged("ApprovedBy");
            }
        }

        public bool IsValidApprovedBy
        {
            get
            {
                return m_IsValidApprovedBy;
            }
            set
            {
                // Same toggle as IsValidDescription: ApprovedBy is reset to the empty string and
                // the flag is then set to the requested value.
                if (value != m_IsValidApprovedBy)
                {
                    ApprovedBy = "";
                    m_IsValidApprovedBy = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets Lang
        /// </summary>
        [AttributeInfoPrimitive(@"Lang", @"", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, @"", -1, -1, "", "", "", "", -1)]
        public String Lang
        {
            get
            {
                return m_Lang;
            }
            set
            {
                value = (String)WhitespaceUtils.Preserve(value);
                m_Lang = value;
                NotifyPropertyChanged("Lang");
            }
        }
        /// <summary>
        /// Gets the collection of EventCol elements
        /// </summary>
        [ElementInfoSeqClsCol(@"Event", @"", XmlObjectBase.XmlElementType.Element)]
        public Zalrevel.ScenarioFile.XmlObjectCollection<EventAliasType> EventCol
        {
            get
            {
                return m_EventCol;
            }
        }
        /// <summary>
        /// Gets the target namespace for this element
        /// </summary>
        public override string Namespace
        {
            get
            {
                return "http://www.zalrevel.com/Scenario";
            }
        }

        /// <summary>
        /// Gets the base level object that implements this XML Object
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            // Returns this object itself as its XmlObjectBase.
            return (XmlObjectBase)this;
        }
    }
}
