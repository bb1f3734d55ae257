/*
 * Models a drug-amount condition element. Its attributes cover the transition, the next execution
 * element's storage id, the id to test, when the condition counts as true, how long it must hold,
 * the timeout and its type, and optional timer and route ids. Its optional child elements are a
 * description, a response and an amount. Values that can be absent pair with an m_IsValid flag:
 * their getters throw LtInvalidStateException while the flag is false, and their setters set it
 * true. Init supplies the defaults every constructor relies on, and Clone copies scalars while
 * deep-cloning each non-null child element.
 */
namespace Zalrevel.ScenarioFileLib
{
    using LiquidTechnologies.Runtime.Net40;


    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "DrugAmountConditionType", "http://www.zalrevel.com/Scenario", true, true, Conversions.ConversionType.type_string, null, false)]
    public class DrugAmountConditionType : Zalrevel.ScenarioFile.XmlCommonBase, IDrugConditionType, ISimpleConditionType, IConditionType, XmlObjectInterface, System.ICloneable
    {
        #region Members
            /// <summary>
            /// Each m_IsValid flag controls whether the value beside it is treated as present; the
            /// value field still holds something, often a default, even when its flag is false.
            /// </summary>
            protected Enumerations.TransitionEnum m_Transition;
            protected bool m_IsValidTransition;
            protected bool m_IsValidNextExecutionElementStorageId;
            protected uint m_NextExecutionElementStorageId;
            protected TranslatableStringType m_Description;
            protected ResponseGroupType m_Response;
            protected string m_IdToTest;
            protected Enumerations.TrueWhenEnum m_TrueWhen;
            protected bool m_IsValidMustBeTrueFor_Seconds;
            protected uint m_MustBeTrueFor_Seconds;
            protected bool m_IsValidTimeout_Seconds;
            protected uint m_Timeout_Seconds;
            protected Enumerations.TimeoutEnum m_TypeOfTimeout;
            protected bool m_IsValidTypeOfTimeout;
            protected bool m_IsValidTimerId;
            protected string m_TimerId;
            protected bool m_IsValidRouteEnumId;
            protected string m_RouteEnumId;
            /// <summary>
            /// Child-element fields may be null, meaning the optional element is absent; no
            /// validity flag is kept for them.
            /// </summary>
            protected DrugAmountType m_Amount;
        #endregion


        #region Construction

        public DrugAmountConditionType()
        {
            _elementName = "DrugAmountConditionType";
            Init();
        }

        public DrugAmountConditionType( string elementName )
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init()
        {
            // Every Init in these types writes zero to this shared static, so creating a condition
            // also resets it for other instances.
            Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
            m_Transition = Enumerations.TransitionEnum.NONE;
            m_IsValidTransition = true;
            // The numeric defaults are parsed from the string "0" with whitespace collapsing,
            // giving 0 for the storage id, MustBeTrueFor_Seconds and Timeout_Seconds.
            m_NextExecutionElementStorageId = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
            m_IsValidNextExecutionElementStorageId = true;
            m_Description = null;
            m_Response = null;
            m_IdToTest = "";
            m_TrueWhen = Enumerations.TrueWhenEnum.WHEN_TRUE;
            m_MustBeTrueFor_Seconds = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
            m_IsValidMustBeTrueFor_Seconds = true;
            m_Timeout_Seconds = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
            m_IsValidTimeout_Seconds = true;
            m_TypeOfTimeout = Enumerations.TimeoutEnum.NONE;
            m_IsValidTypeOfTimeout = true;
            m_TimerId = "";
            // TimerId and RouteEnumId start as absent, so reading either before a value is
            // assigned throws.
            m_IsValidTimerId = false;
            m_RouteEnumId = "";
            m_IsValidRouteEnumId = false;
            m_Amount = null;
        }


        public override object Clone()
        {
            DrugAmountConditionType oClone = new DrugAmountConditionType( _elementName );

            oClone.m_Transition = m_Transition;
            oClone.m_IsValidTransition = m_IsValidTransition;
            oClone.m_NextExecutionElementStorageId = m_NextExecutionElementStorageId;
            oClone.m_IsValidNextExecutionElementStorageId = m_IsValidNextExecutionElementStorageId;
            // Each child reference is first set to null and is then replaced by a deep clone only
            // when the source holds one, so an absent element stays absent in the copy and nothing
            // is shared.
            oClone.m_Description = null;
            if (m_Description != null)
            {
                oClone.m_Description = (TranslatableStringType)((XmlObjectBase)m_Description).Clone();
            }
            oClone.m_Response = null;
            if (m_Response != null)
            {
                oClone.m_Response = (ResponseGroupType)((XmlObjectBase)m_Response).Clone();
            }
            // Strings and enum values are copied directly; strings cannot be changed in place, so
            // the clone and the original may share them.
            oClone.m_IdToTest = m_IdToTest;
            oClone.m_TrueWhen = m_TrueWhen;
            oClone.m_MustBeTrueFor_Seconds = m_MustBeTrueFor_Seconds;
            oClone.m_IsValidMustBeTrueFor_Seconds = m_IsValidMustBeTrueFor_Seconds;
            oClone.m_Timeout_Seconds = m_Timeout_Seconds;
            oClone.m_IsValidTimeout_Seconds = m_IsValidTimeout_Seconds;
            oClone.m_TypeOfTimeout = m_TypeOfTimeout;
            oClone.m_IsValidTypeOfTimeout = m_IsValidTypeOfTimeout;
            oClone.m_TimerId = m_TimerId;
            oClone.m_IsValidTimerId = m_IsValidTimerId;
            oClone.m_RouteEnumId = m_RouteEnumId;
            oClone.m_IsValidRouteEnumId = m_IsValidRouteEnumId;
            oClone.m_Amount = null;
            if (m_Amount != null)
            {
                oClone.m_Amount = (DrugAmountType)((XmlObjectBase)m_Amount).Clone();
            }

            return oClone;
        }

        #endregion

        #region Properties and Indexers

        protected override string TargetNamespace
        {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }


        [AttributeInfoEnum("Transition", "", "IsValidTransition", typeof(Enumerations), "TransitionEnumFromString", "TransitionEnumToString", "NONE")]
        public Enumerations.TransitionEnum Transition
        {
            get {
                // The getter refuses to return a value flagged absent, so callers reading an
                // optional attribute should test IsValidTransition first.
                if (!m_IsValidTransition)
                    throw new LtInvalidStateException("The Property Transition is not valid. Set TransitionValid = true");
                return m_Transition;
            }
            set {
                m_Transition = value;
                m_IsValidTransition = true;
                // The string passed to NotifyPropertyChanged matches the property name; renaming
                // the property without updating it would raise the event under the old name.
                NotifyPropertyChanged("Transition");
            }
        }


        public bool IsValidTransition
        {
            get {
                return m_IsValidTransition;
            }
            set {
                // The order matters: the Transition setter forces the flag to true and raises a
                // change event, so the flag is assigned afterwards. For example, with the flag
                // true, setting it false first stores NONE with the flag true, then leaves the
                // flag false; setting the same value as the current one does nothing.
                if( value != m_IsValidTransition )
                {
                    Transition = Enumerations.TransitionEnum.NONE;
                    m_IsValidTransition = value;
                }
            }
        }


        [AttributeInfoPrimitiveAttribute("NextExecutionElementStorageId", "", "IsValidNextExecutionElementStorageId", Conversions.ConversionType.type_i4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
        public uint NextExecutionElementStorageId
        {
            get {
                if (!m_IsValidNextExecutionElementStorageId)
                    throw new LtInvalidStateException("The Property NextExecutionElementStorageId is not valid. Set NextExecutionElementStorageIdValid = true");
                return m_NextExecutionElementStorageId;
            }
            set {
                // Any assignment, including 0, marks the id present.
                m_IsValidNextExecutionElementStorageId = true;
                m_NextExecutionElementStorageId = value;
                NotifyPropertyChanged("NextExecutionElementStorageId");
            }
        }


        public bool IsValidNextExecutionElementStorageId
        {
            get {
                return m_IsValidNextExecutionElementStorageId;
            }
            set {
                // Only false is rejected; assigning true is accepted but changes nothing. Within
                // this class nothing sets the flag false, so the getter's throw cannot be reached
                // through these properties.
                if (!value)
                    throw new LtInvalidStateException( "The Property NextExecutionElementStorageId has a a default value, and is an attribute, because of this it can not be removed from the schema" );
            }
        }


        [ElementInfoSeqClsOpt("Description", "", XmlElementType.Element, typeof(TranslatableStringType))]
        public TranslatableStringType Description
        {
            get {
                return m_Description;
            }
            set {
                // Assigning null removes the optional Description element; the setter raises the
                // change event in both branches.
                if( value == null )
                {
                    m_Description = null;
                }
                else
                {
                    // A non-null value is passed to SetElementName with "Description" and then
                    // stored by reference, not copied, so later changes to that object show up in
                    // this condition.
                    SetElementName(value, "Description");
                    m_Description = value;
                }
                NotifyPropertyChanged("Description");
            }
        }


        [ElementInfoSeqClsOpt("Response", "", XmlElementType.Element, typeof(ResponseGroupType))]
        public ResponseGroupType Response
        {
            get {
                return m_Response;
            }
            set {
                if( value == null )
                {
                    m_Response = null;
                }
                else
                {
                    // As with Description, the passed ResponseGroupType is stored by reference
                    // after SetElementName is called with "Response".
                    SetElementName(value, "Response");
                    m_Response = value;
                }
                NotifyPropertyChanged("Response");
            }
        }


        /// <summary>
        /// IdToTest has no validity flag, so it is treated as always present and starts as an empty
        /// string.
        /// </summary>
        [AttributeInfoPrimitiveAttribute("IdToTest", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string IdToTest
        {
            get {
                return m_IdToTest;
            }
            set {
                // The value goes through the Preserve whitespace rule named in the attribute
                // above, matching how it is read from the file.
                value = WhitespaceUtils.Preserve(value);
                m_IdToTest = value;
                NotifyPropertyChanged("IdToTest");
            }
        }


        /// <summary>
        /// TrueWhen also has no validity flag; it defaults to WHEN_TRUE in Init.
        /// </summary>
        [AttributeInfoEnum("TrueWhen", "", typeof(Enumerations), "TrueWhenEnumFromString", "TrueWhenEnumToString", null)]
        public Enumerations.TrueWhenEnum TrueWhen
        {
            get {
                return m_TrueWhen;
            }
            set {
                m_TrueWhen = value;
                NotifyPropertyChanged("TrueWhen");
            }
        }


        [AttributeInfoPrimitiveAttribute("MustBeTrueFor_Seconds", "", "IsValidMustBeTrueFor_Seconds", Conversions.ConversionType.type_i4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
        public uint MustBeTrueFor_Seconds
        {
            get {
                // Like NextExecutionElementStorageId, this flag starts true and this class offers
                // no way to clear it, so reads do not throw.
                if (!m_IsValidMustBeTrueFor_Seconds)
                    throw new LtInvalidStateException("The Property MustBeTrueFor_Seconds is not valid. Set MustBeTrueFor_SecondsValid = true");
                return m_MustBeTrueFor_Seconds;
            }
            set {
                m_IsValidMustBeTrueFor_Seconds = true;
                m_MustBeTrueFor_Seconds = value;
                NotifyPropertyChanged("MustBeTrueFor_Seconds");
            }
        }


        public bool IsValidMustBeTrueFor_Seconds
        {
            get {
                return m_IsValidMustBeTrueFor_Seconds;
            }
            set {
                // Setting false throws instead of clearing the value, so MustBeTrueFor_Seconds
                // cannot be made absent.
                if (!value)
                    throw new LtInvalidStateException( "The Property MustBeTrueFor_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema" );
            }
        }


        [AttributeInfoPrimitiveAttribute("Timeout_Seconds", "", "IsValidTimeout_Seconds", Conversions.ConversionType.type_i4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
        public uint Timeout_Seconds
        {
            get {
                if (!m_IsValidTimeout_Seconds)
                    throw new LtInvalidStateException("The Property Timeout_Seconds is not valid. Set Timeout_SecondsValid = true");
                return m_Timeout_Seconds;
            }
            set {
                // Any assignment marks Timeout_Seconds present, so a stored 0 is different from an
                // absent value only through the flag.
                m_IsValidTimeout_Seconds = true;
                m_Timeout_Seconds = value;
                NotifyPropertyChanged("Timeout_Seconds");
            }
        }


        public bool IsValidTimeout_Seconds
        {
            get {
                return m_IsValidTimeout_Seconds;
            }
            set {
                // Same rule as IsValidMustBeTrueFor_Seconds: false throws and true is a no-op.
                if (!value)
                    throw new LtInvalidStateException( "The Property Timeout_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema" );
            }
        }


        [AttributeInfoEnum("TypeOfTimeout", "", "IsValidTypeOfTimeout", typeof(Enumerations), "TimeoutEnumFromString", "TimeoutEnumToString", "NONE")]
        public Enumerations.TimeoutEnum TypeOfTimeout
        {
            get {
                if (!m_IsValidTypeOfTimeout)
                    throw new LtInvalidStateException("The Property TypeOfTimeout is not valid. Set TypeOfTimeoutValid = true");
                return m_TypeOfTimeout;
            }
            set {
                // TypeOfTimeout defaults to NONE with its flag true, so it reads as present from
                // the start.
                m_TypeOfTimeout = value;
                m_IsValidTypeOfTimeout = true;
                NotifyPropertyChanged("TypeOfTimeout");
            }
        }


        public bool IsValidTypeOfTimeout
        {
            get {
                return m_IsValidTypeOfTimeout;
            }
            set {
                // Assigning through TypeOfTimeout first sets the flag true and raises an event, so
                // the requested flag value must be stored afterwards or clearing would not stick.
                if( value != m_IsValidTypeOfTimeout )
                {
                    TypeOfTimeout = Enumerations.TimeoutEnum.NONE;
                    m_IsValidTypeOfTimeout = value;
                }
            }
        }


        [AttributeInfoPrimitiveAttribute("TimerId", "", "IsValidTimerId", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string TimerId
        {
            get {
                if (!m_IsValidTimerId)
                    throw new LtInvalidStateException("The Property TimerId is not valid. Set TimerIdValid = true");
                return m_TimerId;
            }
            set {
                // Unlike IdToTest, TimerId starts absent; assigning any string, even "", makes it
                // present.
                value = WhitespaceUtils.Preserve(value);
                m_IsValidTimerId = true;
                m_TimerId = value;
                NotifyPropertyChanged("TimerId");
            }
        }


        public bool IsValidTimerId
        {
            get {
                return m_IsValidTimerId;
            }
            set {
                // Clearing stores "" through the setter, which briefly marks it present and
                // notifies, and only then sets the flag false; after that a read throws again.
                if( value != m_IsValidTimerId )
                {
                    TimerId = "";
                    m_IsValidTimerId = value;
                }
            }
        }


        [AttributeInfoPrimitiveAttribute("RouteEnumId", "", "IsValidRouteEnumId", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string RouteEnumId
        {
            get {
                if (!m_IsValidRouteEnumId)
                    throw new LtInvalidStateException("The Property RouteEnumId is not valid. Set RouteEnumIdValid = true");
                return m_RouteEnumId;
            }
            set {
                // RouteEnumId follows the same present/absent pattern as TimerId.
                value = WhitespaceUtils.Preserve(value);
                m_IsValidRouteEnumId = true;
                m_RouteEnumId = value;
                NotifyPropertyChanged("RouteEnumId");
            }
        }


        public bool IsValidRouteEnumId
        {
            get {
                return m_IsValidRouteEnumId;
            }
            set {
                // The empty string written here is what the field keeps while the id is flagged
                // absent.
                if( value != m_IsValidRouteEnumId )
                {
                    RouteEnumId = "";
                    m_IsValidRouteEnumId = value;
                }
            }
        }


        [ElementInfoSeqClsOpt("Amount", "", XmlElementType.Element, typeof(DrugAmountType))]
        public DrugAmountType Amount
        {
            get {
                return m_Amount;
            }
            set {
                // Null removes the optional Amount element; a non-null value gets the element name
                // "Amount" and is kept by reference.
                if( value == null )
                {
                    m_Amount = null;
                }
                else
                {
                    SetElementName(value, "Amount");
                    m_Amount = value;
                }
                NotifyPropertyChanged("Amount");
            }
        }


        /// <summary>
        /// Namespace and TargetNamespace return the same namespace string as the class attribute;
        /// changing one without the others would make them disagree.
        /// </summary>
        public override string Namespace {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }

        /// <summary>
        /// Returns this object itself as its XmlObjectBase.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }

        #endregion
   }
}
