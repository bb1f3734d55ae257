/*
 * Models one integer-valued event of the scenario XML. It holds identifying and display
 * attributes, a numeric range with a step and a preselected value, and optional child elements:
 * keywords, roles, instructor properties, a log message and an unset event. Most optional
 * attributes pair a value field with an IsValid flag. While the flag is false the getter throws
 * LtInvalidStateException; the setter turns the flag on, and the IsValid property resets the
 * value. Id, MaxValue and MinValue have no flag. AllowReportWithoutValue and StepSize start valid
 * with schema defaults and cannot be switched off. Every setter raises a change notice, and Clone
 * copies the child elements through their own Clone.
 */
using System;
using LiquidTechnologies.Runtime.Net40;

namespace Zalrevel.ScenarioFileLib
{
    [LiquidTechnologies.Runtime.Net40.XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element,
    "IntEventType", "http://www.simvendor.example/Scenario", true, true)]
    public class IntEventType : Zalrevel.ScenarioFile.XmlCommonBase, IValueEventType, System.ICloneable
    {

        //---------IntEventType definition-----------//
        protected String m_Id; // attribute
        /// <summary>
        /// Each m_IsValid field records whether the attribute beside it is present; while it is
        /// false the stored value is ignored and the matching getter throws.
        /// </summary>
        protected bool m_IsValidAlias; // attribute
        protected String m_Alias; // attribute
        protected bool m_IsValidLang; // attribute
        protected String m_Lang; // attribute
        protected bool m_IsValidDescription; // attribute
        protected String m_Description; // attribute
        protected bool m_IsValidKey; // attribute
        protected UInt32 m_Key; // attribute
        /// <summary>
        /// A child element field is null when that element is absent. Init leaves all four child
        /// fields and m_UnsetEvent null, and Clone copies only the ones that are set.
        /// </summary>
        protected KeywordsType m_Keywords; // element
        protected RolesType m_Roles; // element
        protected InstructorPropertiesType m_InstructorProperties; // element
        protected TranslatableStringType m_LogMessage; // element
        protected bool m_IsValidFilterTag; // attribute
        protected String m_FilterTag; // attribute
        /// <summary>
        /// This flag starts true and is never set false, because the attribute has the schema
        /// default false and so always counts as present.
        /// </summary>
        protected bool m_IsValidAllowReportWithoutValue; // attribute
        protected bool m_AllowReportWithoutValue; // attribute
        protected bool m_IsValidUnit; // attribute
        protected String m_Unit; // attribute
        protected UnsetEventType m_UnsetEvent; // element
        /// <summary>
        /// PreselectedValue is optional, while MaxValue and MinValue below are always present.
        /// Nothing in this class requires the preselected value to lie between the bounds.
        /// </summary>
        protected bool m_IsValidPreselectedValue; // attribute
        protected Int32 m_PreselectedValue; // attribute
        protected Int32 m_MaxValue; // attribute
        protected Int32 m_MinValue; // attribute
        /// <summary>
        /// StepSize follows the AllowReportWithoutValue pattern: Init sets it to 1 and marks it
        /// valid.
        /// </summary>
        protected bool m_IsValidStepSize; // attribute
        protected Int32 m_StepSize; // attribute

        //----------------------------------//

        //---------IntEventType constructors -----------//
        public IntEventType()
        {
            // The parameterless constructor uses the type name as the element name; the other
            // constructor lets a parent supply the name this event is written under.
            _elementName = "IntEventType";
            Init();
        }

        public IntEventType(String elementName)
        {
            _elementName = elementName;
            Init();
        }
        //----------------------------------//

        //---------IntEventType initialization-----------//
        protected override void Init()
        {
            // Writes 0 to Registration.iRegistrationIndicator on each construction, before the
            // fields get their defaults.
            Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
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
            m_FilterTag = "";
            m_IsValidFilterTag = false;
            // These defaults are parsed from the same strings the attribute info gives as schema
            // defaults, so m_AllowReportWithoutValue starts false and m_StepSize below starts at
            // 1. Both start out valid.
            m_AllowReportWithoutValue = Conversions.booleanFromString("false", WhitespaceUtils.WhitespaceRule.Collapse);
            m_IsValidAllowReportWithoutValue = true;
            m_Unit = "";
            m_IsValidUnit = false;
            m_UnsetEvent = null;
            m_PreselectedValue = 0;
            m_IsValidPreselectedValue = false;
            m_MaxValue = 0;
            m_MinValue = 0;
            m_StepSize = Conversions.i4FromString("1", WhitespaceUtils.WhitespaceRule.Collapse);
            m_IsValidStepSize = true;
        }
        //----------------------------------//

        public override System.Object Clone()
        {
            // The copy is built through the element-name constructor, so Init first gives it
            // defaults that the assignments below overwrite. Strings and value fields are assigned
            // directly.
            IntEventType obj = new IntEventType(this._elementName);

            obj.m_Id = this.m_Id;
            obj.m_Alias = this.m_Alias;
            obj.m_IsValidAlias = this.m_IsValidAlias;
            obj.m_Lang = this.m_Lang;
            obj.m_IsValidLang = this.m_IsValidLang;
            obj.m_Description = this.m_Description;
            obj.m_IsValidDescription = this.m_IsValidDescription;
            obj.m_Key = this.m_Key;
            obj.m_IsValidKey = this.m_IsValidKey;
            // Each child starts null in the copy and is given the result of the child's Clone only
            // when the source has one, rather than the shared reference.
            obj.m_Keywords = null;
            if (m_Keywords != null)
                obj.m_Keywords = (KeywordsType)((XmlObjectBase)this.m_Keywords).Clone();
            obj.m_Roles = null;
            if (m_Roles != null)
                obj.m_Roles = (RolesType)((XmlObjectBase)this.m_Roles).Clone();
            obj.m_InstructorProperties = null;
            if (m_InstructorProperties != null)
                obj.m_InstructorProperties = (InstructorPropertiesType)((XmlObjectBase)this.m_InstructorProperties).Clone();
            obj.m_LogMessage = null;
            if (m_LogMessage != null)
                obj.m_LogMessage = (TranslatableStringType)((XmlObjectBase)this.m_LogMessage).Clone();
            obj.m_FilterTag = this.m_FilterTag;
            obj.m_IsValidFilterTag = this.m_IsValidFilterTag;
            obj.m_AllowReportWithoutValue = this.m_AllowReportWithoutValue;
            obj.m_IsValidAllowReportWithoutValue = this.m_IsValidAllowReportWithoutValue;
            obj.m_Unit = this.m_Unit;
            obj.m_IsValidUnit = this.m_IsValidUnit;
            obj.m_UnsetEvent = null;
            if (m_UnsetEvent != null)
                obj.m_UnsetEvent = (UnsetEventType)((XmlObjectBase)this.m_UnsetEvent).Clone();
            obj.m_PreselectedValue = this.m_PreselectedValue;
            obj.m_IsValidPreselectedValue = this.m_IsValidPreselectedValue;
            obj.m_MaxValue = this.m_MaxValue;
            obj.m_MinValue = this.m_MinValue;
            obj.m_StepSize = this.m_StepSize;
            obj.m_IsValidStepSize = this.m_IsValidStepSize;

            return obj;
        }

        /// <summary>
        /// TargetNamespace and Namespace both return the scenario namespace.
        /// </summary>
        protected override String TargetNamespace { get { return "http://www.simvendor.example/Scenario"; } }

        //---------IntEventType property accessors-----------//
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("Id", "http://www.simvendor.example/Scenario", Conversions.ConversionType.type_string,
        null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public String Id
        {
            get { return this.m_Id; }
            set
            {
                // The Preserve rule keeps whitespace in the string as given; the attribute info
                // declares the same rule for reading.
                value = WhitespaceUtils.Preserve(value);
                this.m_Id = value;
                NotifyPropertyChanged("Id");
            }
        }

        /// <summary>
        /// The extra IsValidAlias argument links this attribute to its validity property. Id,
        /// MaxValue and MinValue are declared without such an argument.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("Alias", "", "IsValidAlias", Conversions.ConversionType.type_string,
        null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public String Alias
        {
            get
            {
                // Reading an absent Alias throws instead of returning the stored empty string.
                if (!m_IsValidAlias)
                    throw (new LtInvalidStateException("The Property Alias is not valid. Set AliasValid = true"));
                return this.m_Alias;
            }
            set
            {
                value = WhitespaceUtils.Preserve(value);
                // Any assignment, even of an empty string, marks Alias as present.
                this.m_IsValidAlias = true;
                this.m_Alias = value;
                NotifyPropertyChanged("Alias");
            }
        }

        // Validity indicator
        public bool IsValidAlias
        {
            get { return this.m_IsValidAlias; }
            set
            {
                // Setting the flag to its current value does nothing and keeps the stored text. On
                // a change, Alias = "" clears the value and raises a notice, but it also forces
                // the flag true, so the next line must then store the requested state. Example:
                // going from true to false stores "", sets the flag true, then sets it false, so
                // the getter throws again.
                if (value != this.m_IsValidAlias)
                {
                    this.Alias = ""; // init value
                    this.m_IsValidAlias = value;
                }
            }
        }

        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("Lang", "", "IsValidLang", Conversions.ConversionType.type_string,
        null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public String Lang
        {
            get
            {
                if (!m_IsValidLang)
                    throw (new LtInvalidStateException("The Property Lang is not valid. Set LangValid = true"));
                return this.m_Lang;
            }
            set
            {
                value = WhitespaceUtils.Preserve(value);
                this.m_IsValidLang = true;
                this.m_Lang = value;
                NotifyPropertyChanged("Lang");
            }
        }

        // Validity indicator
        public bool IsValidLang
        {
            get { return this.m_IsValidLang; }
            set
            {
                // Same reset pattern as IsValidAlias: the stored language is cleared to "" and
                // then the requested flag is applied.
                if (value != this.m_IsValidLang)
                {
                    this.Lang = ""; // init value
                    this.m_IsValidLang = value;
                }
            }
        }

        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("Description", "", "IsValidDescription", Conversions.ConversionType.type_string,
        null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public String Description
        {
            get
            {
                if (!m_IsValidDescription)
                    throw (new LtInvalidStateException("The Property Description is not valid. Set DescriptionValid = true"));
                return this.m_Description;
            }
            set
            {
                value = WhitespaceUtils.Preserve(value);
                this.m_IsValidDescription = true;
                this.m_Description = value;
                NotifyPropertyChanged("Description");
            }
        }

        // Validity indicator
        public bool IsValidDescription
        {
            get { return this.m_IsValidDescription; }
            set
            {
                // Same reset pattern: the description is cleared before the new presence state is
                // stored.
                if (value != this.m_IsValidDescription)
                {
                    this.Description = ""; // init value
                    this.m_IsValidDescription = value;
                }
            }
        }

        /// <summary>
        /// Key is an unsigned 32-bit attribute with the Collapse whitespace rule, optional through
        /// IsValidKey.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("Key", "", "IsValidKey", Conversions.ConversionType.type_ui4,
        null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public UInt32 Key
        {
            get
            {
                if (!m_IsValidKey)
                    throw (new LtInvalidStateException("The Property Key is not valid. Set KeyValid = true"));
                return this.m_Key;
            }
            set
            {
                // Assigning any key, including 0, marks it present.
                this.m_IsValidKey = true;
                this.m_Key = value;
                NotifyPropertyChanged("Key");
            }
        }

        // Validity indicator
        public bool IsValidKey
        {
            get { return this.m_IsValidKey; }
            set
            {
                if (value != this.m_IsValidKey)
                {
                    // Same reset pattern as IsValidAlias, with 0 as the cleared key; the cast
                    // makes the literal match the UInt32 property.
                    this.Key = (uint) 0; // init value
                    this.m_IsValidKey = value;
                }
            }
        }

        /// <summary>
        /// ElementInfoSeqClsOpt declares Keywords as an optional class element in the sequence; a
        /// null field means the element is absent.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOpt("Keywords", "", XmlObjectBase.XmlElementType.Element, typeof(KeywordsType))]
        public KeywordsType Keywords
        {
            get { return this.m_Keywords; }
            set
            {
                // Assigning null removes the child. Any other value is passed to SetElementName
                // with the tag Keywords before it is stored, matching the name in the attribute
                // info above.
                if (value == null)
                    this.m_Keywords = null;
                else
                {
                    SetElementName(value, "Keywords");
                    this.m_Keywords = value;
                }
                NotifyPropertyChanged("Keywords");
            }
        }
        /// <summary>
        /// Same null-or-named pattern as Keywords, with the tag Roles.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOpt("Roles", "", XmlObjectBase.XmlElementType.Element, typeof(RolesType))]
        public RolesType Roles
        {
            get { return this.m_Roles; }
            set
            {
                if (value == null)
                    this.m_Roles = null;
                else
                {
                    SetElementName(value, "Roles");
                    this.m_Roles = value;
                }
                NotifyPropertyChanged("Roles");
            }
        }
        /// <summary>
        /// Same pattern, with the tag InstructorProperties.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOpt("InstructorProperties", "", XmlObjectBase.XmlElementType.Element, typeof(InstructorPropertiesType))]
        public InstructorPropertiesType InstructorProperties
        {
            get { return this.m_InstructorProperties; }
            set
            {
                if (value == null)
                    this.m_InstructorProperties = null;
                else
                {
                    SetElementName(value, "InstructorProperties");
                    this.m_InstructorProperties = value;
                }
                NotifyPropertyChanged("InstructorProperties");
            }
        }
        /// <summary>
        /// Same pattern, with the tag LogMessage; the value is a TranslatableStringType.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOpt("LogMessage", "", XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType))]
        public TranslatableStringType LogMessage
        {
            get { return this.m_LogMessage; }
            set
            {
                if (value == null)
                    this.m_LogMessage = null;
                else
                {
                    SetElementName(value, "LogMessage");
                    this.m_LogMessage = value;
                }
                NotifyPropertyChanged("LogMessage");
            }
        }

        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("FilterTag", "", "IsValidFilterTag", Conversions.ConversionType.type_string,
        null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public String FilterTag
        {
            get
            {
                // Like the other optional strings, the filter tag throws when read while absent.
                if (!m_IsValidFilterTag)
                    throw (new LtInvalidStateException("The Property FilterTag is not valid. Set FilterTagValid = true"));
                return this.m_FilterTag;
            }
            set
            {
                value = WhitespaceUtils.Preserve(value);
                this.m_IsValidFilterTag = true;
                this.m_FilterTag = value;
                NotifyPropertyChanged("FilterTag");
            }
        }

        // Validity indicator
        public bool IsValidFilterTag
        {
            get { return this.m_IsValidFilterTag; }
            set
            {
                if (value != this.m_IsValidFilterTag)
                {
                    // Same reset pattern as IsValidAlias, applied to the filter tag.
                    this.FilterTag = ""; // init value
                    this.m_IsValidFilterTag = value;
                }
            }
        }

        /// <summary>
        /// The "false" in this attribute info is the schema default that Init parses into the
        /// field.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("AllowReportWithoutValue", "", "IsValidAllowReportWithoutValue", Conversions.ConversionType.type_boolean,
        null, WhitespaceUtils.WhitespaceRule.Collapse, "false", "", -1, -1, "", "", "", "", -1)]
        public Boolean AllowReportWithoutValue
        {
            get
            {
                if (!m_IsValidAllowReportWithoutValue)
                    throw (new LtInvalidStateException("The Property AllowReportWithoutValue is not valid. Set AllowReportWithoutValueValid = true"));
                return this.m_AllowReportWithoutValue;
            }
            set
            {
                // Setting the value keeps the flag true; it was already true from Init or from
                // Clone.
                this.m_IsValidAllowReportWithoutValue = true;
                this.m_AllowReportWithoutValue = value;
                NotifyPropertyChanged("AllowReportWithoutValue");
            }
        }

        // Validity indicator
        public bool IsValidAllowReportWithoutValue
        {
            get { return this.m_IsValidAllowReportWithoutValue; }
            set
            {
                // Because the attribute has a default, it can never be absent. Passing false
                // throws, while passing true is accepted and changes nothing, since the flag is
                // already true.
                if (!value)
                    throw new LtInvalidStateException("The Property AllowReportWithoutValue has a a default value, and is an attribute, because of this it can not be removed from the schema");
            }
        }

        /// <summary>
        /// Unit is an optional preserved-whitespace string with the same flag handling as Alias.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("Unit", "", "IsValidUnit", Conversions.ConversionType.type_string,
        null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public String Unit
        {
            get
            {
                if (!m_IsValidUnit)
                    throw (new LtInvalidStateException("The Property Unit is not valid. Set UnitValid = true"));
                return this.m_Unit;
            }
            set
            {
                value = WhitespaceUtils.Preserve(value);
                this.m_IsValidUnit = true;
                this.m_Unit = value;
                NotifyPropertyChanged("Unit");
            }
        }

        // Validity indicator
        public bool IsValidUnit
        {
            get { return this.m_IsValidUnit; }
            set
            {
                if (value != this.m_IsValidUnit)
                {
                    // Same reset pattern: the unit is cleared to "" before the requested flag is
                    // stored.
                    this.Unit = ""; // init value
                    this.m_IsValidUnit = value;
                }
            }
        }
        /// <summary>
        /// Same null-or-named pattern as Keywords, with the tag UnsetEvent.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOpt("UnsetEvent", "", XmlObjectBase.XmlElementType.Element, typeof(UnsetEventType))]
        public UnsetEventType UnsetEvent
        {
            get { return this.m_UnsetEvent; }
            set
            {
                if (value == null)
                    this.m_UnsetEvent = null;
                else
                {
                    SetElementName(value, "UnsetEvent");
                    this.m_UnsetEvent = value;
                }
                NotifyPropertyChanged("UnsetEvent");
            }
        }

        /// <summary>
        /// PreselectedValue is a signed 32-bit attribute; it is present only once set or once
        /// IsValidPreselectedValue is turned on.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("PreselectedValue", "", "IsValidPreselectedValue", Conversions.ConversionType.type_i4,
        null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public Int32 PreselectedValue
        {
            get
            {
                if (!m_IsValidPreselectedValue)
                    throw (new LtInvalidStateException("The Property PreselectedValue is not valid. Set PreselectedValueValid = true"));
                return this.m_PreselectedValue;
            }
            set
            {
                this.m_IsValidPreselectedValue = true;
                this.m_PreselectedValue = value;
                NotifyPropertyChanged("PreselectedValue");
            }
        }

        // Validity indicator
        public bool IsValidPreselectedValue
        {
            get { return this.m_IsValidPreselectedValue; }
            set
            {
                if (value != this.m_IsValidPreselectedValue)
                {
                    // Resetting writes 0, which briefly marks the value valid, and then the
                    // requested flag is applied.
                    this.PreselectedValue = 0; // init value
                    this.m_IsValidPreselectedValue = value;
                }
            }
        }

        /// <summary>
        /// MaxValue and MinValue are plain attributes with no flag. They are always written,
        /// default to 0, and any Int32 is stored without being checked against each other, StepSize
        /// or PreselectedValue.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("MaxValue", "", Conversions.ConversionType.type_i4,
        null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public Int32 MaxValue
        {
            get { return this.m_MaxValue; }
            set
            {
                this.m_MaxValue = value;
                NotifyPropertyChanged("MaxValue");
            }
        }


        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("MinValue", "", Conversions.ConversionType.type_i4,
        null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public Int32 MinValue
        {
            get { return this.m_MinValue; }
            set
            {
                this.m_MinValue = value;
                NotifyPropertyChanged("MinValue");
            }
        }

        /// <summary>
        /// The "1" here is the schema default that Init parses, so a new event has a step of 1.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("StepSize", "", "IsValidStepSize", Conversions.ConversionType.type_i4,
        null, WhitespaceUtils.WhitespaceRule.Collapse, "1", "", -1, -1, "", "", "", "", -1)]
        public Int32 StepSize
        {
            get
            {
                if (!m_IsValidStepSize)
                    throw (new LtInvalidStateException("The Property StepSize is not valid. Set StepSizeValid = true"));
                return this.m_StepSize;
            }
            set
            {
                // Any Int32 is accepted, including zero or a negative step.
                this.m_IsValidStepSize = true;
                this.m_StepSize = value;
                NotifyPropertyChanged("StepSize");
            }
        }

        // Validity indicator
        public bool IsValidStepSize
        {
            get { return this.m_IsValidStepSize; }
            set
            {
                // Same rule as IsValidAllowReportWithoutValue: false throws because an attribute
                // with a default cannot be removed, and true changes nothing.
                if (!value)
                    throw new LtInvalidStateException("The Property StepSize has a a default value, and is an attribute, because of this it can not be removed from the schema");
            }
        }

        //----------------------------------//


        //---------IntEventType Version Control-----------//
        public override string Namespace { get { return "http://www.simvendor.example/Scenario"; } }
        //---------IntEventType GetBase-----------//
        public override LiquidTechnologies.Runtime.Net40.XmlObjectBase GetBase()
        {
            // Returns the object itself as its XmlObjectBase, the type it derives from through
            // XmlCommonBase.
            return this;
        }

    }
}
