/*
 * Represents one expression-based condition as an XML-bound object. It holds attributes such as
 * Transition, NextExecutionElementStorageId, IdToTest, TrueWhen, two seconds counters,
 * TypeOfTimeout, TimerId and Expression, plus optional Description and Response child elements.
 * Both constructors set the element name and call Init, which loads every default. The three uint
 * attributes cannot be marked invalid. Transition, TypeOfTimeout and TimerId can be toggled;
 * toggling resets the value to its default, and reading one while invalid throws
 * LtInvalidStateException. Setters raise NotifyPropertyChanged, and Clone copies every field and
 * deep-clones the two child elements.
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
    /// Class-level metadata naming the element and its namespace; TargetNamespace and Namespace
    /// repeat that namespace and should stay in step with it.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, @"ExpressionConditionType", @"http://www.zalrevel.com/Scenario", true, true, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, false)]
    public class ExpressionConditionType : Zalrevel.ScenarioFile.XmlCommonBase, ISimpleConditionType, IConditionType, XmlObjectInterface, ICloneable
    {
        /// <summary>
        /// Transition and TypeOfTimeout are enums whose validity flags start true; their IsValid
        /// setters are able to clear them.
        /// </summary>
        protected Enumerations.TransitionEnum m_Transition;
        protected bool m_IsValidTransition;
        /// <summary>
        /// This field, MustBeTrueFor_Seconds and Timeout_Seconds start at 0 and valid, and their
        /// IsValid setters refuse false.
        /// </summary>
        protected bool m_IsValidNextExecutionElementStorageId;
        protected uint m_NextExecutionElementStorageId;
        /// <summary>
        /// Optional child elements, where null means the element is absent; Clone deep-copies them
        /// when present.
        /// </summary>
        protected TranslatableStringType m_Description;
        protected ResponseGroupType m_Response;
        /// <summary>
        /// IdToTest, TrueWhen and Expression carry no validity flag and can always be read.
        /// </summary>
        protected String m_IdToTest;
        protected Enumerations.TrueWhenEnum m_TrueWhen;
        protected bool m_IsValidMustBeTrueFor_Seconds;
        protected uint m_MustBeTrueFor_Seconds;
        protected bool m_IsValidTimeout_Seconds;
        protected uint m_Timeout_Seconds;
        protected Enumerations.TimeoutEnum m_TypeOfTimeout;
        protected bool m_IsValidTypeOfTimeout;
        /// <summary>
        /// TimerId is the only attribute here that starts invalid, so its getter throws until a
        /// value is assigned or IsValidTimerId is set true.
        /// </summary>
        protected bool m_IsValidTimerId;
        protected String m_TimerId;
        protected String m_Expression;

        /// <summary>
        /// Creates an instance of an ExpressionConditionType class with an element name of ExpressionConditionType.
        /// </summary>
        public ExpressionConditionType()
        {
            _elementName = "ExpressionConditionType";
            Init();
        }

        /// <summary>
        /// Creates an instance of an ExpressionConditionType class with sepcified element name.
        /// </summary>
        /// <param name="elementName">The name of the element for XML serialization</param>
        public ExpressionConditionType(String elementName)
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Initializes the properties of the class to their default values
        /// </summary>
        protected override void Init()
        {
            // Writes 0 to Registration.iRegistrationIndicator on every construction.
            Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
            m_Transition = Enumerations.TransitionEnum.NONE;
            m_IsValidTransition = true;
            // Parsing "0" with the Collapse rule gives 0, which matches the default listed on the
            // NextExecutionElementStorageId attribute.
            m_NextExecutionElementStorageId = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
            m_IsValidNextExecutionElementStorageId = true;
            m_Description = null;
            m_Response = null;
            m_IdToTest = "";
            // TrueWhen starts as WHEN_TRUE even though its attribute lists no default.
            m_TrueWhen = Enumerations.TrueWhenEnum.WHEN_TRUE;
            m_MustBeTrueFor_Seconds = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
            m_IsValidMustBeTrueFor_Seconds = true;
            m_Timeout_Seconds = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
            m_IsValidTimeout_Seconds = true;
            m_TypeOfTimeout = Enumerations.TimeoutEnum.NONE;
            m_IsValidTypeOfTimeout = true;
            m_TimerId = "";
            m_IsValidTimerId = false;
            m_Expression = "";
        }

        /// <summary>
        /// Makes a deep copy of this object.
        /// </summary>
        /// <returns>The new Clone.</returns>
        public override object Clone()
        {
            // The copy runs Init first, and every field below then overwrites its default.
            ExpressionConditionType _copy = new ExpressionConditionType(_elementName);

            _copy.m_Transition = m_Transition;
            _copy.m_IsValidTransition = m_IsValidTransition;
            _copy.m_NextExecutionElementStorageId = m_NextExecutionElementStorageId;
            _copy.m_IsValidNextExecutionElementStorageId = m_IsValidNextExecutionElementStorageId;
            // Child elements are cloned rather than shared, so editing the copy's Description
            // leaves the original untouched; a null child stays null in the copy.
            if (m_Description != null)
            {
                _copy.m_Description = (TranslatableStringType)((TranslatableStringType)m_Description).Clone();
            }
            else
            {
                _copy.m_Description = null;
            }
            if (m_Response != null)
            {
                _copy.m_Response = (ResponseGroupType)((ResponseGroupType)m_Response).Clone();
            }
            else
            {
                _copy.m_Response = null;
            }
            // Remaining strings, enums, numbers and flags are copied by value; sharing the strings
            // is harmless because strings are immutable.
            _copy.m_IdToTest = m_IdToTest;
            _copy.m_TrueWhen = m_TrueWhen;
            _copy.m_MustBeTrueFor_Seconds = m_MustBeTrueFor_Seconds;
            _copy.m_IsValidMustBeTrueFor_Seconds = m_IsValidMustBeTrueFor_Seconds;
            _copy.m_Timeout_Seconds = m_Timeout_Seconds;
            _copy.m_IsValidTimeout_Seconds = m_IsValidTimeout_Seconds;
            _copy.m_TypeOfTimeout = m_TypeOfTimeout;
            _copy.m_IsValidTypeOfTimeout = m_IsValidTypeOfTimeout;
            _copy.m_TimerId = m_TimerId;
            _copy.m_IsValidTimerId = m_IsValidTimerId;
            _copy.m_Expression = m_Expression;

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
        /// Gets or sets Transition
        /// </summary>
        [AttributeInfoEnum(@"Transition", @"", "IsValidTransition", typeof(Enumerations), "TransitionEnumFromString", "TransitionEnumToString", @"NONE")]
        public Enumerations.TransitionEnum Transition
        {
            get
            {
                // Thrown after IsValidTransition has been turned false and before any new value is
                // assigned.
                if (!m_IsValidTransition)
                {
                    throw new LtInvalidStateException(@"The Property Transition is not valid. Set TransitionValid = true"); ;
                }
                return m_Transition;
            }
            set
            {
                // Any assignment, including NONE, marks Transition valid again.
                m_Transition = value;
                m_IsValidTransition = true;
                NotifyPropertyChanged("Transition");
            }
        }

        public bool IsValidTransition
        {
            get
            {
                return m_IsValidTransition;
            }
            set
            {
                // On a change, Transition is first reset to NONE through its setter, which marks
                // it valid and notifies. The flag is then set to the requested value. For example,
                // turning it false leaves m_Transition at NONE and makes the getter throw.
                if (value != m_IsValidTransition)
                {
                    Transition = Enumerations.TransitionEnum.NONE;
                    m_IsValidTransition = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets NextExecutionElementStorageId
        /// </summary>
        [AttributeInfoPrimitive(@"NextExecutionElementStorageId", @"", @"IsValidNextExecutionElementStorageId", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", @"", -1, -1, "", "", "", "", -1)]
        public uint NextExecutionElementStorageId
        {
            get
            {
                if (!m_IsValidNextExecutionElementStorageId)
                {
                    throw new LtInvalidStateException(@"The Property NextExecutionElementStorageId is not valid. Set NextExecutionElementStorageIdValid = true"); ;
                }
                return m_NextExecutionElementStorageId;
            }
            set
            {
                m_IsValidNextExecutionElementStorageId = true;
                m_NextExecutionElementStorageId = value;
                NotifyPropertyChanged("NextExecutionElementStorageId");
            }
        }

        public bool IsValidNextExecutionElementStorageId
        {
            get
            {
                return m_IsValidNextExecutionElementStorageId;
            }
            set
            {
                // This attribute has a schema default of 0, so false is rejected; true is accepted
                // and changes nothing.
                if (!value)
                {
                    throw new LtInvalidStateException(@"The Property NextExecutionElementStorageId has a a default value, and is an attribute, because of this it can not be removed from the schema"); ;
                }
            }
        }
        /// <summary>
        /// Gets or sets Description
        /// </summary>
        [ElementInfoSeqClsOpt(@"Description", @"", XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType))]
        public TranslatableStringType Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                // Both branches store the value. A non-null value is first given the element name
                // Description through SetElementName, so it is written under this property's
                // element name whatever name it was built with. Assigning null removes the
                // element.
                if (value == null)
                {
                    m_Description = (TranslatableStringType)value;
                }
                else
                {
                    SetElementName((XmlObjectBase)value, "Description");
                    m_Description = (TranslatableStringType)value;
                }
                NotifyPropertyChanged("Description");
            }
        }
        /// <summary>
        /// Gets or sets Response
        /// </summary>
        [ElementInfoSeqClsOpt(@"Response", @"", XmlObjectBase.XmlElementType.Element, typeof(ResponseGroupType))]
        public ResponseGroupType Response
        {
            get
            {
                return m_Response;
            }
            set
            {
                // Same pattern as Description: null removes the Response element, and a non-null
                // group is given the element name Response before it is stored.
                if (value == null)
                {
                    m_Response = (ResponseGroupType)value;
                }
                else
                {
                    SetElementName((XmlObjectBase)value, "Response");
                    m_Response = (ResponseGroupType)value;
                }
                NotifyPropertyChanged("Response");
            }
        }
        /// <summary>
        /// Gets or sets IdToTest
        /// </summary>
        [AttributeInfoPrimitive(@"IdToTest", @"", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, @"", -1, -1, "", "", "", "", -1)]
        public String IdToTest
        {
            get
            {
                return m_IdToTest;
            }
            set
            {
                // Applies the Preserve whitespace rule named in the attribute before storing.
                value = (String)WhitespaceUtils.Preserve(value);
                m_IdToTest = value;
                NotifyPropertyChanged("IdToTest");
            }
        }
        /// <summary>
        /// Gets or sets TrueWhen
        /// </summary>
        [AttributeInfoEnum(@"TrueWhen", @"", typeof(Enumerations), "TrueWhenEnumFromString", "TrueWhenEnumToString", null)]
        public Enumerations.TrueWhenEnum TrueWhen
        {
            get
            {
                return m_TrueWhen;
            }
            // TrueWhen has no validity flag, so the setter only stores the value and notifies.
            set
            {
                m_TrueWhen = value;
                NotifyPropertyChanged("TrueWhen");
            }
        }
        /// <summary>
        /// Gets or sets MustBeTrueFor_Seconds
        /// </summary>
        [AttributeInfoPrimitive(@"MustBeTrueFor_Seconds", @"", @"IsValidMustBeTrueFor_Seconds", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", @"", -1, -1, "", "", "", "", -1)]
        public uint MustBeTrueFor_Seconds
        {
            get
            {
                if (!m_IsValidMustBeTrueFor_Seconds)
                {
                    throw new LtInvalidStateException(@"The Property MustBeTrueFor_Seconds is not valid. Set MustBeTrueFor_SecondsValid = true"); ;
                }
                return m_MustBeTrueFor_Seconds;
            }
            set
            {
                // Assigning marks the value valid; since IsValidMustBeTrueFor_Seconds refuses
                // false, the flag stays true through the public properties.
                m_IsValidMustBeTrueFor_Seconds = true;
                m_MustBeTrueFor_Seconds = value;
                NotifyPropertyChanged("MustBeTrueFor_Seconds");
            }
        }

        public bool IsValidMustBeTrueFor_Seconds
        {
            get
            {
                return m_IsValidMustBeTrueFor_Seconds;
            }
            set
            {
                // Same rule as for NextExecutionElementStorageId: false throws, and true changes
                // nothing.
                if (!value)
                {
                    throw new LtInvalidStateException(@"The Property MustBeTrueFor_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema"); ;
                }
            }
        }
        /// <summary>
        /// Gets or sets Timeout_Seconds
        /// </summary>
        [AttributeInfoPrimitive(@"Timeout_Seconds", @"", @"IsValidTimeout_Seconds", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", @"", -1, -1, "", "", "", "", -1)]
        public uint Timeout_Seconds
        {
            get
            {
                if (!m_IsValidTimeout_Seconds)
                {
                    throw new LtInvalidStateException(@"The Property Timeout_Seconds is not valid. Set Timeout_SecondsValid = true"); ;
                }
                return m_Timeout_Seconds;
            }
            set
            {
                m_IsValidTimeout_Seconds = true;
                m_Timeout_Seconds = value;
                NotifyPropertyChanged("Timeout_Seconds");
            }
        }

        public bool IsValidTimeout_Seconds
        {
            get
            {
                return m_IsValidTimeout_Seconds;
            }
            set
            {
                // Same rule as for NextExecutionElementStorageId: false throws, and true changes
                // nothing.
                if (!value)
                {
                    throw new LtInvalidStateException(@"The Property Timeout_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema"); ;
                }
            }
        }

        /// <summary>
        /// Gets or sets TypeOfTimeout
        /// </summary>
        [AttributeInfoEnum(@"TypeOfTimeout", @"", "IsValidTypeOfTimeout", typeof(Enumerations), "TimeoutEnumFromString", "TimeoutEnumToString", @"NONE")]
        public Enumerations.TimeoutEnum TypeOfTimeout
        {
            get
            {
                if (!m_IsValidTypeOfTimeout)
                {
                    throw new LtInvalidStateException(@"The Property TypeOfTimeout is not valid. Set TypeOfTimeoutValid = true"); ;
                }
                return m_TypeOfTimeout;
            }
            set
            {
                // Any value, including NONE, makes TypeOfTimeout valid.
                m_TypeOfTimeout = value;
                m_IsValidTypeOfTimeout = true;
                NotifyPropertyChanged("TypeOfTimeout");
            }
        }

        public bool IsValidTypeOfTimeout
        {
            get
            {
                return m_IsValidTypeOfTimeout;
            }
            set
            {
                // Mirrors IsValidTransition: the value is reset to NONE through the property
                // setter, then the requested flag is stored, so false leaves NONE behind with a
                // throwing getter.
                if (value != m_IsValidTypeOfTimeout)
                {
                    TypeOfTimeout = Enumerations.TimeoutEnum.NONE;
                    m_IsValidTypeOfTimeout = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets TimerId
        /// </summary>
        [AttributeInfoPrimitive(@"TimerId", @"", @"IsValidTimerId", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, @"", -1, -1, "", "", "", "", -1)]
        public String TimerId
        {
            get
            {
                if (!m_IsValidTimerId)
                {
                    throw new LtInvalidStateException(@"The Property TimerId is not valid. Set TimerIdValid = true"); ;
                }
                return m_TimerId;
            }
            set
            {
                // Applies Preserve, then marks TimerId valid; assigning a value is one way to make
                // the getter stop throwing.
                value = (String)WhitespaceUtils.Preserve(value);
                m_IsValidTimerId = true;
                m_TimerId = value;
                NotifyPropertyChanged("TimerId");
            }
        }

        public bool IsValidTimerId
        {
            get
            {
                return m_IsValidTimerId;
            }
            set
            {
                // The reset goes through the TimerId setter, which sets the flag true. Assigning
                // m_IsValidTimerId afterwards makes a false request stick, leaving the empty
                // string and a throwing getter.
                if (value != m_IsValidTimerId)
                {
                    TimerId = "";
                    m_IsValidTimerId = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets Expression
        /// </summary>
        [AttributeInfoPrimitive(@"Expression", @"", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, @"", -1, -1, "", "", "", "", -1)]
        public String Expression
        {
            get
            {
                return m_Expression;
            }
            set
            {
                // Stored after the Preserve rule; there is no flag, so an empty Expression can
                // still be read.
                value = (String)WhitespaceUtils.Preserve(value);
                m_Expression = value;
                NotifyPropertyChanged("Expression");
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
