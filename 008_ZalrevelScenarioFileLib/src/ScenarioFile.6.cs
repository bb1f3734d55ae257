/*
 * Defines classes that map elements of the scenario XML namespace to objects: a list of EventView
 * entries, a drug infusion condition, a drug amount test, a list of variable definitions, and a
 * medical event library with version data and view items. Each class keeps its XML element name in
 * _elementName and resets its fields in Init, which both constructors call. Each reports its
 * namespace through TargetNamespace and Namespace, and makes an independent copy of itself in
 * Clone, cloning child objects and collection items rather than sharing them. The attributes on
 * classes and properties record, for the XML runtime, each member's XML name, conversion type,
 * whitespace rule and default. Setters call NotifyPropertyChanged after storing. Attributes that
 * are optional or have a default pair their value with an m_IsValid flag, which the getter checks
 * before it returns the value.
 */
namespace Zalrevel.ScenarioFileLib {
    /// <summary>
    /// Maps an element that holds a sequence of EventView children, kept in m_EventViewCol; the
    /// other members only report the namespace or copy the collection.
    /// </summary>
    [LiquidTechnologies.Runtime.Net40.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, "EventViewsType", "http://www.zalrevel.com/Scenario", true, false, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_none, null, false)]
    public class EventViewsType : Zalrevel.ScenarioFile.XmlCommonBase {
        /// <summary>
        /// Uses the type name as the element name. The overload below stores any other name.
        /// </summary>
        public EventViewsType() {
            _elementName = "EventViewsType";
            Init();
        }

        /// <summary>
        /// Stores the given name before Init runs. Clone builds its copy through this overload, so
        /// the copy keeps the same element name as the original.
        /// </summary>
        public EventViewsType(string elementName) {
            _elementName = elementName; Init();
        }

        /// <summary>
        /// Created afresh in Init, so each instance owns its own collection. The property only
        /// exposes it and never replaces it, so callers change the contents through the collection
        /// itself.
        /// </summary>
        protected Zalrevel.ScenarioFile.XmlObjectCollection<EventViewType> m_EventViewCol;
        protected override void Init() {
            // Every Init in this file sets Registration.iRegistrationIndicator to 0 before it
            // resets its own fields.
            Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
            // Built with element name EventView and 1 as the third argument.
            // VariableDefinitionsType builds its collection the same way but passes 0 in that
            // position.
            this.m_EventViewCol = new Zalrevel.ScenarioFile.XmlObjectCollection<EventViewType>(@"EventView", @"", 1, -1, false);
        }

        /// <summary>
        /// Returns a deep copy: a new instance with the same element name, whose collection gets a
        /// clone of each item in the same order. Editing the copy's items therefore leaves this
        /// object's items untouched, and an empty collection gives an empty copy.
        /// </summary>
        public override object Clone() {
            EventViewsType other = new EventViewsType(this._elementName);
            {
                foreach (EventViewType oThis_EventViewCol in this.m_EventViewCol) {
                    other.m_EventViewCol.Add((EventViewType)oThis_EventViewCol.Clone());
                }
            }

            return other;
        }

        /// <summary>
        /// TargetNamespace and Namespace return the same string, and every class in this file
        /// returns that one namespace.
        /// </summary>
        protected override string TargetNamespace {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }

        /// <summary>
        /// Exposes the live collection, not a snapshot, so changes made through it change this
        /// object directly. Use Clone to get an independent copy.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsColAttribute("EventView", "", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element)]
        /// <summary>Sequence property for <c>EventView</c>.</summary>
        public Zalrevel.ScenarioFile.XmlObjectCollection<EventViewType> EventViewCol {
            get {
                return this.m_EventViewCol;
            }
        }

        public override string Namespace {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }

        /// <summary>
        /// Returns this object itself as its XmlObjectBase; every class here does the same.
        /// </summary>
        public override LiquidTechnologies.Runtime.Net40.XmlObjectBase GetBase() {
            return this;
        }
    }
}

namespace Zalrevel.ScenarioFileLib {
    /// <summary>
    /// Holds one condition about a drug infusion: the id to test, when the condition counts as
    /// true, how long it must stay true, timeout settings, an optional timer id and route id, and
    /// optional Description and Response child elements. Besides XmlObjectInterface it implements
    /// IDrugConditionType and ISimpleConditionType, so it can be handled through either interface.
    /// </summary>
    [LiquidTechnologies.Runtime.Net40.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, "DrugInfusionConditionType", "http://www.zalrevel.com/Scenario", true, true, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_none, null, false)]
    public class DrugInfusionConditionType : Zalrevel.ScenarioFile.XmlCommonBase, IDrugConditionType, ISimpleConditionType, LiquidTechnologies.Runtime.Net40.XmlObjectInterface {
        public DrugInfusionConditionType() {
            _elementName = "DrugInfusionConditionType";
            Init();
        }

        public DrugInfusionConditionType(string elementName) {
            _elementName = elementName; Init();
        }

        /// <summary>
        /// A value field followed by an m_IsValid flag belongs to an attribute whose getter throws
        /// LtInvalidStateException while the flag is false. Fields without a flag are always
        /// readable.
        /// </summary>
        protected Zalrevel.ScenarioFileLib.Enumerations.TransitionEnum m_Transition;
        protected bool m_IsValidTransition;
        protected uint m_NextExecutionElementStorageId;
        protected bool m_IsValidNextExecutionElementStorageId;
        protected Zalrevel.ScenarioFileLib.TranslatableStringType m_Description;
        protected Zalrevel.ScenarioFileLib.ResponseGroupType m_Response;
        protected string m_IdToTest;
        protected Zalrevel.ScenarioFileLib.Enumerations.TrueWhenEnum m_TrueWhen;
        protected uint m_MustBeTrueFor_Seconds;
        protected bool m_IsValidMustBeTrueFor_Seconds;
        protected uint m_Timeout_Seconds;
        protected bool m_IsValidTimeout_Seconds;
        protected Zalrevel.ScenarioFileLib.Enumerations.TimeoutEnum m_TypeOfTimeout;
        protected bool m_IsValidTypeOfTimeout;
        protected string m_TimerId;
        protected bool m_IsValidTimerId;
        protected string m_RouteEnumId;
        protected bool m_IsValidRouteEnumId;
        protected bool m_WhenStarted;
        /// <summary>
        /// Puts every field at the default declared in its property's attribute, or at a fixed
        /// starting value where none is declared. The same values apply whichever constructor ran.
        /// </summary>
        protected override void Init() {
            Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
            this.m_Transition = Zalrevel.ScenarioFileLib.Enumerations.TransitionEnum.NONE;
            this.m_IsValidTransition = true;
            // Parsing "0" with the Collapse rule gives 0, the default declared on the
            // NextExecutionElementStorageId attribute. The two second counts below are set the
            // same way.
            this.m_NextExecutionElementStorageId = (LiquidTechnologies.Runtime.Net40.Conversions.ui4FromString(@"0", LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse));
            this.m_IsValidNextExecutionElementStorageId = true;
            this.m_Description = null;
            this.m_Response = null;
            this.m_IdToTest = @"";
            // TrueWhen declares no default in its attribute, so WHEN_TRUE here is only the
            // starting value of a new object.
            this.m_TrueWhen = Zalrevel.ScenarioFileLib.Enumerations.TrueWhenEnum.WHEN_TRUE;
            this.m_MustBeTrueFor_Seconds = (LiquidTechnologies.Runtime.Net40.Conversions.ui4FromString(@"0", LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse));
            this.m_IsValidMustBeTrueFor_Seconds = true;
            this.m_Timeout_Seconds = (LiquidTechnologies.Runtime.Net40.Conversions.ui4FromString(@"0", LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse));
            this.m_IsValidTimeout_Seconds = true;
            this.m_TypeOfTimeout = Zalrevel.ScenarioFileLib.Enumerations.TimeoutEnum.NONE;
            this.m_IsValidTypeOfTimeout = true;
            this.m_TimerId = @"";
            // TimerId and RouteEnumId start invalid, so reading either one before it is set
            // throws. Every other flagged attribute here starts valid.
            this.m_IsValidTimerId = false;
            this.m_RouteEnumId = @"";
            this.m_IsValidRouteEnumId = false;
            this.m_WhenStarted = false;
        }

        /// <summary>
        /// Copies value fields, flags and strings directly; sharing the strings is harmless because
        /// strings are immutable. Description and Response are cloned when present and stay null
        /// otherwise, so the copy never shares a child object with this one. The copy's Init runs
        /// in its constructor, and every field it sets is then overwritten.
        /// </summary>
        public override object Clone() {
            DrugInfusionConditionType other = new DrugInfusionConditionType(this._elementName);
            other.m_Transition = this.m_Transition;
            other.m_IsValidTransition = this.m_IsValidTransition;
            other.m_NextExecutionElementStorageId = this.m_NextExecutionElementStorageId;
            other.m_IsValidNextExecutionElementStorageId = this.m_IsValidNextExecutionElementStorageId;
            if ((this.m_Description != null)) {
                other.m_Description = (Zalrevel.ScenarioFileLib.TranslatableStringType)this.m_Description.Clone();
            } else {
                other.m_Description = null;
            }

            if ((this.m_Response != null)) {
                other.m_Response = (Zalrevel.ScenarioFileLib.ResponseGroupType)this.m_Response.Clone();
            } else {
                other.m_Response = null;
            }

            other.m_IdToTest = this.m_IdToTest;
            other.m_TrueWhen = this.m_TrueWhen;
            other.m_MustBeTrueFor_Seconds = this.m_MustBeTrueFor_Seconds;
            other.m_IsValidMustBeTrueFor_Seconds = this.m_IsValidMustBeTrueFor_Seconds;
            other.m_Timeout_Seconds = this.m_Timeout_Seconds;
            other.m_IsValidTimeout_Seconds = this.m_IsValidTimeout_Seconds;
            other.m_TypeOfTimeout = this.m_TypeOfTimeout;
            other.m_IsValidTypeOfTimeout = this.m_IsValidTypeOfTimeout;
            other.m_TimerId = this.m_TimerId;
            other.m_IsValidTimerId = this.m_IsValidTimerId;
            other.m_RouteEnumId = this.m_RouteEnumId;
            other.m_IsValidRouteEnumId = this.m_IsValidRouteEnumId;
            other.m_WhenStarted = this.m_WhenStarted;
            return other;
        }

        protected override string TargetNamespace {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }

        /// <summary>
        /// Optional enum attribute with default NONE. The getter throws while m_IsValidTransition
        /// is false; the setter stores the value, marks it valid and raises a change notice.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoEnumAttribute("Transition", "", "IsValidTransition", typeof(Zalrevel.ScenarioFileLib.Enumerations), "TransitionEnumFromString", "TransitionEnumToString", @"NONE")]
        /// <summary>Enumerated attribute property for <c>Transition</c>.</summary>
        public Zalrevel.ScenarioFileLib.Enumerations.TransitionEnum Transition {
            get {
                if ((this.m_IsValidTransition == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property Transition is not valid. Set TransitionValid = true");
                }

                return this.m_Transition;
            }
            set {
                this.m_Transition = value;
                this.m_IsValidTransition = true;
                this.NotifyPropertyChanged("Transition");
            }
        }

        public bool IsValidTransition {
            get {
                return this.m_IsValidTransition;
            }
            // Acts only when the flag actually changes. It first assigns NONE through the
            // Transition property, which marks the flag valid and notifies, and then writes the
            // requested flag. Example: starting valid with some value, setting false leaves NONE
            // with the flag false; setting true again leaves NONE with the flag true.
            set {
                if ((value != this.m_IsValidTransition)) {
                    this.Transition = Zalrevel.ScenarioFileLib.Enumerations.TransitionEnum.NONE;
                    this.m_IsValidTransition = value;
                }
            }
        }

        /// <summary>
        /// Unsigned attribute with default 0. It starts valid, and within this class its flag is
        /// only ever set to true, so the getter returns the stored value.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("NextExecutionElementStorageId", "", "IsValidNextExecutionElementStorageId", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_ui4, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, @"0", "", -1, -1, "", "", "", "", -1)]
        /// <summary>Attribute property for <c>NextExecutionElementStorageId</c>.</summary>
        public uint NextExecutionElementStorageId {
            get {
                if ((this.m_IsValidNextExecutionElementStorageId == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property NextExecutionElementStorageId is not valid. Set NextExecutionElementStorageIdValid = true");
                }

                return this.m_NextExecutionElementStorageId;
            }
            set {
                this.m_IsValidNextExecutionElementStorageId = true;
                this.m_NextExecutionElementStorageId = value;
                this.NotifyPropertyChanged("NextExecutionElementStorageId");
            }
        }

        public bool IsValidNextExecutionElementStorageId {
            get {
                return this.m_IsValidNextExecutionElementStorageId;
            }
            // Refuses false with LtInvalidStateException, because an attribute with a default
            // cannot be removed. True is accepted and changes nothing.
            set {
                if ((value == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property NextExecutionElementStorageId has a a default value, and is an attribute, because of this it can not be removed from the schema");
                }
            }
        }

        /// <summary>
        /// Optional child element. Null clears it. Any other object is passed to SetElementName
        /// with "Description" and then stored by reference, not copied, so later changes to that
        /// object show up here. The change notice is raised in both cases.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOptAttribute("Description", "", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(Zalrevel.ScenarioFileLib.TranslatableStringType))]
        /// <summary>Sequence (optional) property for <c>Description</c>.</summary>
        public Zalrevel.ScenarioFileLib.TranslatableStringType Description {
            get {
                return this.m_Description;
            }
            set {
                if ((value == null)) {
                    this.m_Description = null;
                } else {
                    this.SetElementName(value, "Description");
                    this.m_Description = value;
                }

                this.NotifyPropertyChanged("Description");
            }
        }

        /// <summary>
        /// Follows the same pattern as Description but uses the element name "Response". The object
        /// is stored by reference, so use Clone when the caller must keep its own copy.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOptAttribute("Response", "", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(Zalrevel.ScenarioFileLib.ResponseGroupType))]
        /// <summary>Sequence (optional) property for <c>Response</c>.</summary>
        public Zalrevel.ScenarioFileLib.ResponseGroupType Response {
            get {
                return this.m_Response;
            }
            set {
                if ((value == null)) {
                    this.m_Response = null;
                } else {
                    this.SetElementName(value, "Response");
                    this.m_Response = value;
                }

                this.NotifyPropertyChanged("Response");
            }
        }

        /// <summary>
        /// Plain string attribute with no validity flag: always readable and empty after Init.
        /// Incoming values go through WhitespaceUtils.Preserve, matching the Preserve rule named in
        /// the attribute.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("IdToTest", "", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        /// <summary>Attribute property for <c>IdToTest</c>.</summary>
        public string IdToTest {
            get {
                return this.m_IdToTest;
            }
            set {
                value = LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
                this.m_IdToTest = value;
                this.NotifyPropertyChanged("IdToTest");
            }
        }

        /// <summary>
        /// Enum attribute without a validity flag, so it can always be read and set.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoEnumAttribute("TrueWhen", "", typeof(Zalrevel.ScenarioFileLib.Enumerations), "TrueWhenEnumFromString", "TrueWhenEnumToString", null)]
        /// <summary>Enumerated attribute property for <c>TrueWhen</c>.</summary>
        public Zalrevel.ScenarioFileLib.Enumerations.TrueWhenEnum TrueWhen {
            get {
                return this.m_TrueWhen;
            }
            set {
                this.m_TrueWhen = value;
                this.NotifyPropertyChanged("TrueWhen");
            }
        }

        /// <summary>
        /// Count of seconds with default 0, following the same always-valid pattern as
        /// NextExecutionElementStorageId. As a uint it cannot be negative, and the setter accepts
        /// any value up to uint.MaxValue.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("MustBeTrueFor_Seconds", "", "IsValidMustBeTrueFor_Seconds", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_ui4, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, @"0", "", -1, -1, "", "", "", "", -1)]
        /// <summary>Attribute property for <c>MustBeTrueFor_Seconds</c>.</summary>
        public uint MustBeTrueFor_Seconds {
            get {
                if ((this.m_IsValidMustBeTrueFor_Seconds == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property MustBeTrueFor_Seconds is not valid. Set MustBeTrueFor_SecondsValid = true");
                }

                return this.m_MustBeTrueFor_Seconds;
            }
            set {
                this.m_IsValidMustBeTrueFor_Seconds = true;
                this.m_MustBeTrueFor_Seconds = value;
                this.NotifyPropertyChanged("MustBeTrueFor_Seconds");
            }
        }

        public bool IsValidMustBeTrueFor_Seconds {
            get {
                return this.m_IsValidMustBeTrueFor_Seconds;
            }
            // Refuses false just as IsValidNextExecutionElementStorageId does, so this attribute
            // can never be made invalid.
            set {
                if ((value == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property MustBeTrueFor_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
                }
            }
        }

        /// <summary>
        /// Count of seconds with default 0, always valid and unchecked in range, like
        /// MustBeTrueFor_Seconds. Nothing in this class relates it to MustBeTrueFor_Seconds or to
        /// TypeOfTimeout.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("Timeout_Seconds", "", "IsValidTimeout_Seconds", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_ui4, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, @"0", "", -1, -1, "", "", "", "", -1)]
        /// <summary>Attribute property for <c>Timeout_Seconds</c>.</summary>
        public uint Timeout_Seconds {
            get {
                if ((this.m_IsValidTimeout_Seconds == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property Timeout_Seconds is not valid. Set Timeout_SecondsValid = true");
                }

                return this.m_Timeout_Seconds;
            }
            set {
                this.m_IsValidTimeout_Seconds = true;
                this.m_Timeout_Seconds = value;
                this.NotifyPropertyChanged("Timeout_Seconds");
            }
        }

        public bool IsValidTimeout_Seconds {
            get {
                return this.m_IsValidTimeout_Seconds;
            }
            // Refuses false; true is accepted and has no effect.
            set {
                if ((value == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property Timeout_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
                }
            }
        }

        /// <summary>
        /// Optional enum attribute with default NONE, handled exactly like Transition: it starts
        /// valid, and reading it throws only after its flag has been cleared.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoEnumAttribute("TypeOfTimeout", "", "IsValidTypeOfTimeout", typeof(Zalrevel.ScenarioFileLib.Enumerations), "TimeoutEnumFromString", "TimeoutEnumToString", @"NONE")]
        /// <summary>Enumerated attribute property for <c>TypeOfTimeout</c>.</summary>
        public Zalrevel.ScenarioFileLib.Enumerations.TimeoutEnum TypeOfTimeout {
            get {
                if ((this.m_IsValidTypeOfTimeout == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property TypeOfTimeout is not valid. Set TypeOfTimeoutValid = true");
                }

                return this.m_TypeOfTimeout;
            }
            set {
                this.m_TypeOfTimeout = value;
                this.m_IsValidTypeOfTimeout = true;
                this.NotifyPropertyChanged("TypeOfTimeout");
            }
        }

        public bool IsValidTypeOfTimeout {
            get {
                return this.m_IsValidTypeOfTimeout;
            }
            // Toggles the flag the same way as IsValidTransition: it resets the value to NONE
            // through the property, which notifies, and then stores the new flag.
            set {
                if ((value != this.m_IsValidTypeOfTimeout)) {
                    this.TypeOfTimeout = Zalrevel.ScenarioFileLib.Enumerations.TimeoutEnum.NONE;
                    this.m_IsValidTypeOfTimeout = value;
                }
            }
        }

        /// <summary>
        /// Optional string attribute with no default, invalid until first set. Setting any value,
        /// even an empty one, passes it through WhitespaceUtils.Preserve and marks it valid.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("TimerId", "", "IsValidTimerId", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        /// <summary>Attribute property for <c>TimerId</c>.</summary>
        public string TimerId {
            get {
                if ((this.m_IsValidTimerId == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property TimerId is not valid. Set TimerIdValid = true");
                }

                return this.m_TimerId;
            }
            set {
                value = LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
                this.m_IsValidTimerId = true;
                this.m_TimerId = value;
                this.NotifyPropertyChanged("TimerId");
            }
        }

        public bool IsValidTimerId {
            get {
                return this.m_IsValidTimerId;
            }
            // On a change, it assigns "" through TimerId, which marks it valid and notifies, and
            // then stores the new flag. Clearing therefore leaves an empty, invalid TimerId.
            // Enabling it from the initial state gives an empty, valid one that the getter returns
            // without throwing.
            set {
                if ((value != this.m_IsValidTimerId)) {
                    this.TimerId = "";
                    this.m_IsValidTimerId = value;
                }
            }
        }

        /// <summary>
        /// Same optional-string pattern as TimerId, also invalid until it is set.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("RouteEnumId", "", "IsValidRouteEnumId", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        /// <summary>Attribute property for <c>RouteEnumId</c>.</summary>
        public string RouteEnumId {
            get {
                if ((this.m_IsValidRouteEnumId == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property RouteEnumId is not valid. Set RouteEnumIdValid = true");
                }

                return this.m_RouteEnumId;
            }
            set {
                value = LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
                this.m_IsValidRouteEnumId = true;
                this.m_RouteEnumId = value;
                this.NotifyPropertyChanged("RouteEnumId");
            }
        }

        public bool IsValidRouteEnumId {
            get {
                return this.m_IsValidRouteEnumId;
            }
            // Same toggling as IsValidTimerId: it writes "" through RouteEnumId first, then the
            // requested flag.
            set {
                if ((value != this.m_IsValidRouteEnumId)) {
                    this.RouteEnumId = "";
                    this.m_IsValidRouteEnumId = value;
                }
            }
        }

        /// <summary>
        /// Boolean attribute with no validity flag, false after Init and always readable.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("WhenStarted", "", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_boolean, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        /// <summary>Attribute property for <c>WhenStarted</c>.</summary>
        public bool WhenStarted {
            get {
                return this.m_WhenStarted;
            }
            set {
                this.m_WhenStarted = value;
                this.NotifyPropertyChanged("WhenStarted");
            }
        }

        /// <summary>
        /// Returns the same namespace string as TargetNamespace.
        /// </summary>
        public override string Namespace {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }

        /// <summary>
        /// Returns this object itself as its XmlObjectBase.
        /// </summary>
        public override LiquidTechnologies.Runtime.Net40.XmlObjectBase GetBase() {
            return this;
        }
    }
}

namespace Zalrevel.ScenarioFileLib {
    /// <summary>
    /// Holds a numeric test made of an operator, a double value and an EqualTolerance attribute
    /// with default 0. It has no child elements, so Clone only copies fields.
    /// </summary>
    [LiquidTechnologies.Runtime.Net40.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, "DrugAmountType", "http://www.zalrevel.com/Scenario", true, false, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_none, null, false)]
    public class DrugAmountType : Zalrevel.ScenarioFile.XmlCommonBase {
        public DrugAmountType() {
            _elementName = "DrugAmountType";
            Init();
        }

        /// <summary>
        /// Stores the given element name before Init. Clone uses this overload to keep the name on
        /// the copy.
        /// </summary>
        public DrugAmountType(string elementName) {
            _elementName = elementName; Init();
        }

        protected Zalrevel.ScenarioFileLib.Enumerations.ConditionOperatorEnum m_TestOperator;
        protected double m_DoubleValue;
        protected double m_EqualTolerance;
        protected bool m_IsValidEqualTolerance;
        /// <summary>
        /// Starts with TestOperator EQUAL and DoubleValue 0. EqualTolerance is parsed from "0", the
        /// default its attribute declares.
        /// </summary>
        protected override void Init() {
            Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
            this.m_TestOperator = Zalrevel.ScenarioFileLib.Enumerations.ConditionOperatorEnum.EQUAL;
            this.m_DoubleValue = 0;
            this.m_EqualTolerance = (LiquidTechnologies.Runtime.Net40.Conversions.r8FromString(@"0", LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse));
            this.m_IsValidEqualTolerance = true;
        }

        /// <summary>
        /// All fields are value types, so copying them one by one gives a fully independent copy.
        /// </summary>
        public override object Clone() {
            DrugAmountType other = new DrugAmountType(this._elementName);
            other.m_TestOperator = this.m_TestOperator;
            other.m_DoubleValue = this.m_DoubleValue;
            other.m_EqualTolerance = this.m_EqualTolerance;
            other.m_IsValidEqualTolerance = this.m_IsValidEqualTolerance;
            return other;
        }

        protected override string TargetNamespace {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }

        /// <summary>
        /// Enum attribute with no validity flag and no declared default; Init gives it EQUAL.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoEnumAttribute("TestOperator", "", typeof(Zalrevel.ScenarioFileLib.Enumerations), "ConditionOperatorEnumFromString", "ConditionOperatorEnumToString", null)]
        /// <summary>Enumerated attribute property for <c>TestOperator</c>.</summary>
        public Zalrevel.ScenarioFileLib.Enumerations.ConditionOperatorEnum TestOperator {
            get {
                return this.m_TestOperator;
            }
            set {
                this.m_TestOperator = value;
                this.NotifyPropertyChanged("TestOperator");
            }
        }

        /// <summary>
        /// Double attribute with no validity flag and no declared default. The setter stores any
        /// double as given, including NaN and infinities.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("DoubleValue", "", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_r8, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        /// <summary>Attribute property for <c>DoubleValue</c>.</summary>
        public double DoubleValue {
            get {
                return this.m_DoubleValue;
            }
            set {
                this.m_DoubleValue = value;
                this.NotifyPropertyChanged("DoubleValue");
            }
        }

        /// <summary>
        /// Double with default 0, valid from Init onward. The setter accepts any double, negative
        /// values included, without checks.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("EqualTolerance", "", "IsValidEqualTolerance", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_r8, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, @"0", "", -1, -1, "", "", "", "", -1)]
        /// <summary>Attribute property for <c>EqualTolerance</c>.</summary>
        public double EqualTolerance {
            get {
                if ((this.m_IsValidEqualTolerance == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property EqualTolerance is not valid. Set EqualToleranceValid = true");
                }

                return this.m_EqualTolerance;
            }
            set {
                this.m_IsValidEqualTolerance = true;
                this.m_EqualTolerance = value;
                this.NotifyPropertyChanged("EqualTolerance");
            }
        }

        public bool IsValidEqualTolerance {
            get {
                return this.m_IsValidEqualTolerance;
            }
            // Refuses false because this attribute has a default; true is accepted and has no
            // effect.
            set {
                if ((value == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property EqualTolerance has a a default value, and is an attribute, because of this it can not be removed from the schema");
                }
            }
        }

        public override string Namespace {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }

        public override LiquidTechnologies.Runtime.Net40.XmlObjectBase GetBase() {
            return this;
        }
    }
}

namespace Zalrevel.ScenarioFileLib {
    /// <summary>
    /// Wraps a list of VariableDefinition child elements. Its structure matches EventViewsType
    /// except for the element name and the collection's third argument.
    /// </summary>
    [LiquidTechnologies.Runtime.Net40.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, "VariableDefinitionsType", "http://www.zalrevel.com/Scenario", true, false, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_none, null, false)]
    public class VariableDefinitionsType : Zalrevel.ScenarioFile.XmlCommonBase {
        public VariableDefinitionsType() {
            _elementName = "VariableDefinitionsType";
            Init();
        }

        public VariableDefinitionsType(string elementName) {
            _elementName = elementName; Init();
        }

        /// <summary>
        /// Created in Init and never replaced, so the instance returned by VariableDefinitionCol
        /// stays tied to this object.
        /// </summary>
        protected Zalrevel.ScenarioFile.XmlObjectCollection<VariableDefinitionType> m_VariableDefinitionCol;
        protected override void Init() {
            Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
            // Passes 0 as the third argument, where EventViewsType passes 1 for its EventView
            // collection.
            this.m_VariableDefinitionCol = new Zalrevel.ScenarioFile.XmlObjectCollection<VariableDefinitionType>(@"VariableDefinition", @"", 0, -1, false);
        }

        /// <summary>
        /// Builds a new instance with the same element name and adds a clone of each definition in
        /// order. An empty list gives an empty copy.
        /// </summary>
        public override object Clone() {
            VariableDefinitionsType other = new VariableDefinitionsType(this._elementName);
            {
                foreach (VariableDefinitionType oThis_VariableDefinitionCol in this.m_VariableDefinitionCol) {
                    other.m_VariableDefinitionCol.Add((VariableDefinitionType)oThis_VariableDefinitionCol.Clone());
                }
            }

            return other;
        }

        protected override string TargetNamespace {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }

        /// <summary>
        /// Returns the live collection; adding or removing through it changes this object.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsColAttribute("VariableDefinition", "", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element)]
        /// <summary>Sequence property for <c>VariableDefinition</c>.</summary>
        public Zalrevel.ScenarioFile.XmlObjectCollection<VariableDefinitionType> VariableDefinitionCol {
            get {
                return this.m_VariableDefinitionCol;
            }
        }

        public override string Namespace {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }

        public override LiquidTechnologies.Runtime.Net40.XmlObjectBase GetBase() {
            return this;
        }
    }
}

namespace Zalrevel.ScenarioFileLib {
    /// <summary>
    /// Holds library-level data: a SchemaVersion attribute with default 1, a LibraryVersion string
    /// and an optional ViewItems child element.
    /// </summary>
    [LiquidTechnologies.Runtime.Net40.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, "MedicalEventLibrary", "http://www.zalrevel.com/Scenario", true, false, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_none, null, false)]
    public class MedicalEventLibrary : Zalrevel.ScenarioFile.XmlCommonBase {
        public MedicalEventLibrary() {
            _elementName = "MedicalEventLibrary";
            Init();
        }

        /// <summary>
        /// Stores the given element name before Init runs. Clone depends on this so the copy keeps
        /// the same name.
        /// </summary>
        public MedicalEventLibrary(string elementName) {
            _elementName = elementName; Init();
        }

        protected uint m_SchemaVersion;
        protected bool m_IsValidSchemaVersion;
        protected string m_LibraryVersion;
        protected Zalrevel.ScenarioFileLib.ViewItemsType m_ViewItems;
        /// <summary>
        /// SchemaVersion is parsed from "1" so that a new object matches the default declared on
        /// its attribute. LibraryVersion starts empty and ViewItems absent.
        /// </summary>
        protected override void Init() {
            Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
            this.m_SchemaVersion = (LiquidTechnologies.Runtime.Net40.Conversions.ui4FromString(@"1", LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse));
            this.m_IsValidSchemaVersion = true;
            this.m_LibraryVersion = @"";
            this.m_ViewItems = null;
        }

        /// <summary>
        /// Copies the version fields directly and clones ViewItems when present, so the copy's view
        /// items are independent of this object's.
        /// </summary>
        public override object Clone() {
            MedicalEventLibrary other = new MedicalEventLibrary(this._elementName);
            other.m_SchemaVersion = this.m_SchemaVersion;
            other.m_IsValidSchemaVersion = this.m_IsValidSchemaVersion;
            other.m_LibraryVersion = this.m_LibraryVersion;
            if ((this.m_ViewItems != null)) {
                other.m_ViewItems = (Zalrevel.ScenarioFileLib.ViewItemsType)this.m_ViewItems.Clone();
            } else {
                other.m_ViewItems = null;
            }

            return other;
        }

        protected override string TargetNamespace {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }

        /// <summary>
        /// Unsigned attribute with default 1, valid from Init onward. The setter accepts any uint
        /// without checks, 0 included.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("SchemaVersion", "", "IsValidSchemaVersion", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_ui4, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, @"1", "", -1, -1, "", "", "", "", -1)]
        /// <summary>Attribute property for <c>SchemaVersion</c>.</summary>
        public uint SchemaVersion {
            get {
                if ((this.m_IsValidSchemaVersion == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property SchemaVersion is not valid. Set SchemaVersionValid = true");
                }

                return this.m_SchemaVersion;
            }
            set {
                this.m_IsValidSchemaVersion = true;
                this.m_SchemaVersion = value;
                this.NotifyPropertyChanged("SchemaVersion");
            }
        }

        public bool IsValidSchemaVersion {
            get {
                return this.m_IsValidSchemaVersion;
            }
            // Refuses false because an attribute with a default cannot be removed; true is
            // accepted and changes nothing.
            set {
                if ((value == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property SchemaVersion has a a default value, and is an attribute, because of this it can not be removed from the schema");
                }
            }
        }

        /// <summary>
        /// String attribute with no validity flag, always readable and empty after Init. Incoming
        /// values go through WhitespaceUtils.Preserve.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("LibraryVersion", "", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        /// <summary>Attribute property for <c>LibraryVersion</c>.</summary>
        public string LibraryVersion {
            get {
                return this.m_LibraryVersion;
            }
            set {
                value = LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
                this.m_LibraryVersion = value;
                this.NotifyPropertyChanged("LibraryVersion");
            }
        }

        /// <summary>
        /// Optional child element handled like Description. Null clears it; any other object is
        /// passed to SetElementName with "ViewItems" and stored by reference. A change notice
        /// follows either way.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOptAttribute("ViewItems", "", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(Zalrevel.ScenarioFileLib.ViewItemsType))]
        /// <summary>Sequence (optional) property for <c>ViewItems</c>.</summary>
        public Zalrevel.ScenarioFileLib.ViewItemsType ViewItems {
            get {
                return this.m_ViewItems;
            }
            set {
                if ((value == null)) {
                    this.m_ViewItems = null;
                } else {
                    this.SetElementName(value, "ViewItems");
                    this.m_ViewItems = value;
                }

                this.NotifyPropertyChanged("ViewItems");
            }
        }

        public override string Namespace {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }

        /// <summary>
        /// Returns this object itself as its XmlObjectBase.
        /// </summary>
        public override LiquidTechnologies.Runtime.Net40.XmlObjectBase GetBase() {
            return this;
        }
    }
}
