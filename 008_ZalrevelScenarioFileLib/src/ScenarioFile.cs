/*
 * Defines two XML-bound data classes for the Scenario schema on the LiquidTechnologies runtime,
 * both derived from XmlCommonBase. Both constructors of each class store the element name and call
 * Init, which sets every field to its schema default. Optional attributes pair a value field with
 * an m_IsValid flag: the getter throws LtInvalidStateException while the flag is false, and the
 * setter sets it to true. Every setter raises NotifyPropertyChanged. Clone builds a fresh instance
 * and deep-copies child objects, so the copy shares no children with the source.
 */
#pragma warning disable 1591
#pragma warning disable 1634

namespace Zalrevel.ScenarioFileLib {
	using LiquidTechnologies.Runtime.Net40;
	using System;

	#region CompositeEventConditionType
	/// <summary>
	/// The runtime reads this metadata to map the class to a sequence-type element in the Scenario
	/// namespace.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "CompositeEventConditionType", "http://www.zalrevel.com/Scenario", true, true, Conversions.ConversionType.type_none, null, false)]
	public class CompositeEventConditionType : Zalrevel.ScenarioFile.XmlCommonBase, ISimpleConditionType {
		/// <summary>
		/// Holds the Transition attribute value; it only counts while m_IsValidTransition is true.
		/// </summary>
		protected Enumerations.TransitionEnum m_Transition;
		protected bool m_IsValidTransition;

		/// <summary>
		/// Starts true and can never be set false, because the attribute declares a default of "0".
		/// </summary>
		protected bool m_IsValidNextExecutionElementStorageId;
		protected uint m_NextExecutionElementStorageId;

		/// <summary>
		/// Optional child element; it may be null, and Clone leaves null as null.
		/// </summary>
		protected TranslatableStringType m_Description;

		protected ResponseGroupType m_Response;

		/// <summary>
		/// Has no validity flag, so IdToTest is always readable and starts as "".
		/// </summary>
		protected string m_IdToTest;
		protected Enumerations.TrueWhenEnum m_TrueWhen;

		protected bool m_IsValidMustBeTrueFor_Seconds;
		protected uint m_MustBeTrueFor_Seconds;

		protected bool m_IsValidTimeout_Seconds;
		protected uint m_Timeout_Seconds;

		protected Enumerations.TimeoutEnum m_TypeOfTimeout;
		protected bool m_IsValidTypeOfTimeout;

		/// <summary>
		/// Starts false because TimerId declares no default, so reading TimerId on a new object
		/// throws until a value is assigned.
		/// </summary>
		protected bool m_IsValidTimerId;
		protected string m_TimerId;

		/// <summary>
		/// Backs the boolean TrueWhenAll attribute, whose declared default is "false".
		/// </summary>
		protected bool m_IsValidTrueWhenAll;
		protected bool m_TrueWhenAll;

		/// <summary>
		/// Uses the type name as the element name; the other constructor lets a parent give a
		/// different tag.
		/// </summary>
		public CompositeEventConditionType() {
			_elementName = @"CompositeEventConditionType";
			Init();
		}

		public CompositeEventConditionType(string elementName) {
			_elementName = elementName;
			Init();
		}

		/// <summary>
		/// Both constructors call this. The values match the defaults in the property metadata:
		/// "NONE" for the enums, "0" for the counters and "false" for TrueWhenAll.
		/// </summary>
		protected override void Init() {
			Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
			m_Transition = Enumerations.TransitionEnum.NONE;
			m_IsValidTransition = true;
			m_NextExecutionElementStorageId = 0u;
			m_IsValidNextExecutionElementStorageId = true;
			m_Description = null;
			m_Response = null;
			m_IdToTest = "";
			m_TrueWhen = Enumerations.TrueWhenEnum.WHEN_TRUE;
			m_MustBeTrueFor_Seconds = 0u;
			m_IsValidMustBeTrueFor_Seconds = true;
			m_Timeout_Seconds = 0u;
			m_IsValidTimeout_Seconds = true;
			m_TypeOfTimeout = Enumerations.TimeoutEnum.NONE;
			m_IsValidTypeOfTimeout = true;
			m_TimerId = "";
			// This is the only validity flag in this class that starts false.
			m_IsValidTimerId = false;
			m_TrueWhenAll = false;
			m_IsValidTrueWhenAll = true;
		}

		/// <summary>
		/// The constructor runs Init first, and each field is then overwritten from this object.
		/// Description and Response are cloned rather than shared, so edits to the copy's children
		/// leave the source unchanged.
		/// </summary>
		public override object Clone() {
			var senderObj = new CompositeEventConditionType(_elementName);
			senderObj.m_Transition = m_Transition;
			senderObj.m_IsValidTransition = m_IsValidTransition;
			senderObj.m_NextExecutionElementStorageId = m_NextExecutionElementStorageId;
			senderObj.m_IsValidNextExecutionElementStorageId = m_IsValidNextExecutionElementStorageId;
			senderObj.m_Description = null;
			if (m_Description != null) {
				senderObj.m_Description = (TranslatableStringType)m_Description.Clone();
			}
			senderObj.m_Response = null;
			if (m_Response != null) {
				senderObj.m_Response = (ResponseGroupType)m_Response.Clone();
			}
			senderObj.m_IdToTest = m_IdToTest;
			senderObj.m_TrueWhen = m_TrueWhen;
			senderObj.m_MustBeTrueFor_Seconds = m_MustBeTrueFor_Seconds;
			senderObj.m_IsValidMustBeTrueFor_Seconds = m_IsValidMustBeTrueFor_Seconds;
			senderObj.m_Timeout_Seconds = m_Timeout_Seconds;
			senderObj.m_IsValidTimeout_Seconds = m_IsValidTimeout_Seconds;
			senderObj.m_TypeOfTimeout = m_TypeOfTimeout;
			senderObj.m_IsValidTypeOfTimeout = m_IsValidTypeOfTimeout;
			senderObj.m_TimerId = m_TimerId;
			senderObj.m_IsValidTimerId = m_IsValidTimerId;
			senderObj.m_TrueWhenAll = m_TrueWhenAll;
			senderObj.m_IsValidTrueWhenAll = m_IsValidTrueWhenAll;
			return senderObj;
		}

		protected override string TargetNamespace { 
			get { return @"http://www.zalrevel.com/Scenario"; }
		}

		/// <summary>
		/// Names IsValidTransition as the validity property and names the Enumerations methods that
		/// convert the enum to and from its string form.
		/// </summary>
		[AttributeInfoEnumAttribute(@"Transition", "", @"IsValidTransition", typeof(Enumerations), "TransitionEnumFromString", "TransitionEnumToString", "NONE")]
		public Enumerations.TransitionEnum Transition {
			get {
				if (!m_IsValidTransition) {
					throw new LtInvalidStateException("The Property Transition is not valid. Set TransitionValid = true");
				}
				return m_Transition;
			}
			set {
				m_Transition = value;
				m_IsValidTransition = true;
				NotifyPropertyChanged("Transition");
			}
		}

		/// <summary>
		/// When the flag changes, this goes through the Transition setter, which resets the value
		/// to NONE, raises a notification and sets the flag to true. The next line then stores the
		/// requested flag. Example: on a valid object, setting false leaves Transition at NONE with
		/// the flag false, so the getter then throws. Assigning the current flag does nothing.
		/// </summary>
		public bool IsValidTransition {
			get {
				return m_IsValidTransition;
			}
			set {
				if (value != m_IsValidTransition) {
					Transition = Enumerations.TransitionEnum.NONE;
					m_IsValidTransition = value;
				}
			}
		}

		/// <summary>
		/// Declared as an unsigned 32-bit value with collapsed whitespace and a default of "0".
		/// </summary>
		[AttributeInfoPrimitiveAttribute(@"NextExecutionElementStorageId", "", @"IsValidNextExecutionElementStorageId", global::LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
		public uint NextExecutionElementStorageId {
			get {
				if (!m_IsValidNextExecutionElementStorageId) {
					throw new LtInvalidStateException("The Property NextExecutionElementStorageId is not valid. Set NextExecutionElementStorageIdValid = true");
				}
				return m_NextExecutionElementStorageId;
			}
			set {
				m_IsValidNextExecutionElementStorageId = true;
				m_NextExecutionElementStorageId = value;
				NotifyPropertyChanged("NextExecutionElementStorageId");
			}
		}

		/// <summary>
		/// Assigning true does nothing. Assigning false always throws, because an attribute with a
		/// default cannot be marked absent.
		/// </summary>
		public bool IsValidNextExecutionElementStorageId {
			get {
				return m_IsValidNextExecutionElementStorageId;
			}
			set  {
				if (!value) throw new LtInvalidStateException("The Property NextExecutionElementStorageId has a a default value, and is an attribute, because of this it can not be removed from the schema");
			}
		}

		/// <summary>
		/// SetElementName renames the assigned child to "Description", so it is written under that
		/// tag whatever name it was built with. Assigning null removes the element.
		/// </summary>
		[ElementInfoSeqClsOptAttribute(@"Description", "", XmlElementType.Element, typeof(TranslatableStringType))]
		public TranslatableStringType Description {
			get {
				return m_Description;
			}
			set {
				if (value == null) m_Description = null;
				else {
					SetElementName(value, "Description");
					m_Description = value;
				}
				NotifyPropertyChanged("Description");
			}
		}

		/// <summary>
		/// Works like Description: a non-null child is renamed to "Response" before it is stored.
		/// </summary>
		[ElementInfoSeqClsOptAttribute(@"Response", "", XmlElementType.Element, typeof(ResponseGroupType))]
		public ResponseGroupType Response {
			get {
				return m_Response;
			}
			set {
				if (value == null) m_Response = null;
				else {
					SetElementName(value, "Response");
					m_Response = value;
				}
				NotifyPropertyChanged("Response");
			}
		}

		/// <summary>
		/// This metadata names no validity property and no default, so the attribute is treated as
		/// always present.
		/// </summary>
		[AttributeInfoPrimitiveAttribute(@"IdToTest", "", global::LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public string IdToTest {
			get {
				return m_IdToTest;
			}
			set {
				// The Preserve rule from the metadata is applied before the value is stored.
				value = WhitespaceUtils.Preserve(value);
				m_IdToTest = value;
				NotifyPropertyChanged("IdToTest");
			}
		}

		/// <summary>
		/// Has no validity property, so the getter never throws.
		/// </summary>
		[AttributeInfoEnumAttribute(@"TrueWhen", "", typeof(Enumerations), "TrueWhenEnumFromString", "TrueWhenEnumToString", null)]
		public Enumerations.TrueWhenEnum TrueWhen {
			get {
				return m_TrueWhen;
			}
			set {
				m_TrueWhen = value;
				NotifyPropertyChanged("TrueWhen");
			}
		}

		/// <summary>
		/// Follows the same pattern as NextExecutionElementStorageId: it has a default of "0" and
		/// is always valid.
		/// </summary>
		[AttributeInfoPrimitiveAttribute(@"MustBeTrueFor_Seconds", "", @"IsValidMustBeTrueFor_Seconds", global::LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
		public uint MustBeTrueFor_Seconds {
			get {
				if (!m_IsValidMustBeTrueFor_Seconds) {
					throw new LtInvalidStateException("The Property MustBeTrueFor_Seconds is not valid. Set MustBeTrueFor_SecondsValid = true");
				}
				return m_MustBeTrueFor_Seconds;
			}
			set {
				m_IsValidMustBeTrueFor_Seconds = true;
				m_MustBeTrueFor_Seconds = value;
				NotifyPropertyChanged("MustBeTrueFor_Seconds");
			}
		}

		/// <summary>
		/// Assigning false always throws; assigning true does nothing.
		/// </summary>
		public bool IsValidMustBeTrueFor_Seconds {
			get {
				return m_IsValidMustBeTrueFor_Seconds;
			}
			set {
				if (!value) throw new LtInvalidStateException("The Property MustBeTrueFor_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
			}
		}

		/// <summary>
		/// Unsigned 32-bit attribute with a default of "0", so it is always valid.
		/// </summary>
		[AttributeInfoPrimitiveAttribute(@"Timeout_Seconds", "", @"IsValidTimeout_Seconds", global::LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
		public uint Timeout_Seconds {
			get {
				if (!m_IsValidTimeout_Seconds) {
					throw new LtInvalidStateException("The Property Timeout_Seconds is not valid. Set Timeout_SecondsValid = true");
				}
				return m_Timeout_Seconds;
			}
			set {
				m_IsValidTimeout_Seconds = true;
				m_Timeout_Seconds = value;
				NotifyPropertyChanged("Timeout_Seconds");
			}
		}

		/// <summary>
		/// As with the other defaulted attributes, this flag can only stay true.
		/// </summary>
		public bool IsValidTimeout_Seconds {
			get {
				return m_IsValidTimeout_Seconds;
			}
			set {
				if (!value) throw new LtInvalidStateException("The Property Timeout_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
			}
		}

		/// <summary>
		/// Mirrors Transition: it is an enum attribute with a default of "NONE" and a resettable
		/// validity flag.
		/// </summary>
		[AttributeInfoEnumAttribute(@"TypeOfTimeout", "", @"IsValidTypeOfTimeout", typeof(Enumerations), "TimeoutEnumFromString", "TimeoutEnumToString", "NONE")]
		public Enumerations.TimeoutEnum TypeOfTimeout {
			get {
				if (!m_IsValidTypeOfTimeout) {
					throw new LtInvalidStateException("The Property TypeOfTimeout is not valid. Set TypeOfTimeoutValid = true");
				}
				return m_TypeOfTimeout;
			}
			set {
				m_TypeOfTimeout = value;
				m_IsValidTypeOfTimeout = true;
				NotifyPropertyChanged("TypeOfTimeout");
			}
		}

		/// <summary>
		/// A flag change first resets the value to NONE through the property setter, then stores
		/// the requested flag, so a later true exposes NONE.
		/// </summary>
		public bool IsValidTypeOfTimeout {
			get {
				return m_IsValidTypeOfTimeout;
			}
			set {
				if (value != m_IsValidTypeOfTimeout) {
					TypeOfTimeout = Enumerations.TimeoutEnum.NONE;
					m_IsValidTypeOfTimeout = value;
				}
			}
		}

		/// <summary>
		/// String attribute with the Preserve rule and no default; it is valid only after an
		/// assignment or after IsValidTimerId is set to true.
		/// </summary>
		[AttributeInfoPrimitiveAttribute(@"TimerId", "", @"IsValidTimerId", global::LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public string TimerId {
			get {
				if (!m_IsValidTimerId) {
					throw new LtInvalidStateException("The Property TimerId is not valid. Set TimerIdValid = true");
				}
				return m_TimerId;
			}
			set {
				value = WhitespaceUtils.Preserve(value);
				m_IsValidTimerId = true;
				m_TimerId = value;
				NotifyPropertyChanged("TimerId");
			}
		}

		/// <summary>
		/// Example: on a new object, setting true assigns "" through TimerId and then stores true,
		/// so TimerId reads "". Setting false clears the value to "" and makes the getter throw.
		/// </summary>
		public bool IsValidTimerId {
			get {
				return m_IsValidTimerId;
			}
			set {
				if (value != m_IsValidTimerId) {
					TimerId	= "";
					m_IsValidTimerId = value;
				}
			}
		}

		/// <summary>
		/// Boolean attribute with a declared default of "false", so it cannot be marked absent.
		/// </summary>
		[AttributeInfoPrimitiveAttribute(@"TrueWhenAll", "", @"IsValidTrueWhenAll", global::LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, "false", "", -1, -1, "", "", "", "", -1)]
		public bool TrueWhenAll {
			get {
				if (!m_IsValidTrueWhenAll) {
					throw new LtInvalidStateException("The Property TrueWhenAll is not valid. Set TrueWhenAllValid = true");
				}
				return m_TrueWhenAll;
			}
			set {
				m_IsValidTrueWhenAll = true;
				m_TrueWhenAll = value;
				NotifyPropertyChanged("TrueWhenAll");
			}
		}

		/// <summary>
		/// Assigning false always throws; assigning true does nothing.
		/// </summary>
		public bool IsValidTrueWhenAll {
			get {
				return m_IsValidTrueWhenAll;
			}
			set {
				if (!value) throw new LtInvalidStateException("The Property TrueWhenAll has a a default value, and is an attribute, because of this it can not be removed from the schema");
			}
		}


		/// <summary>
		/// Returns the same namespace as TargetNamespace.
		/// </summary>
		public override string Namespace {
			get {
				return @"http://www.zalrevel.com/Scenario";
			}
		}


		/// <summary>
		/// Returns the object itself as the runtime base.
		/// </summary>
		public override XmlObjectBase GetBase() {
			return this;
		}
	}
	#endregion CompositeEventConditionType


	#region ViewItemsType
	/// <summary>
	/// Maps ViewItemsType in the same namespace as a sequence-type element.
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ViewItemsType", "http://www.zalrevel.com/Scenario", true, false, Conversions.ConversionType.type_none, null, false)]
	public class ViewItemsType : Zalrevel.ScenarioFile.XmlCommonBase {
		/// <summary>
		/// Starts false because Key declares no default, so Key must be assigned before it can be
		/// read.
		/// </summary>
		protected bool m_IsValidKey;
		protected uint m_Key;

		protected TranslatableStringType m_DisplayName;

		/// <summary>
		/// Holds the repeated ViewItem child elements; Init creates the collection and it is never
		/// replaced afterwards.
		/// </summary>
		protected Zalrevel.ScenarioFile.XmlObjectCollection<AnyViewItemType> m_ViewItemCol;

		public ViewItemsType() {
			_elementName = @"ViewItemsType";
			Init();
		}

		public ViewItemsType(string elementName) {
			_elementName = elementName;
			Init();
		}

		protected override void Init() {
			Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
			m_Key = 0u;
			m_IsValidKey = false;
			m_DisplayName = null;
			// Each instance gets its own collection for "ViewItem" elements, so a clone starts
			// with an empty one of its own.
			m_ViewItemCol = new Zalrevel.ScenarioFile.XmlObjectCollection<AnyViewItemType>("ViewItem", "", 0, -1, false);
		}

		/// <summary>
		/// Key and DisplayName are copied as in the other Clone. Each ViewItem is cloned into the
		/// new object's own collection.
		/// </summary>
		public override object Clone() {
			var senderObj = new ViewItemsType(_elementName);
			senderObj.m_Key = m_Key;
			senderObj.m_IsValidKey = m_IsValidKey;
			senderObj.m_DisplayName = null;
			if (m_DisplayName != null) {
				senderObj.m_DisplayName = (TranslatableStringType)m_DisplayName.Clone();
			}
			// Items are cloned in the order they are enumerated, so the copy keeps the same item
			// order.
			foreach (AnyViewItemType removedClassVar in m_ViewItemCol) {
				senderObj.m_ViewItemCol.Add((AnyViewItemType)removedClassVar.Clone());
			}
			return senderObj;
		}

		protected override string TargetNamespace { 
			get { return @"http://www.zalrevel.com/Scenario"; }
		}

		/// <summary>
		/// Unlike NextExecutionElementStorageId, this has a null default, which is why IsValidKey
		/// can be set to false.
		/// </summary>
		[AttributeInfoPrimitiveAttribute(@"Key", "", @"IsValidKey", global::LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public uint Key {
			get {
				if (!m_IsValidKey) {
					throw new LtInvalidStateException("The Property Key is not valid. Set KeyValid = true");
				}
				return m_Key;
			}
			set {
				m_IsValidKey = true;
				m_Key = value;
				NotifyPropertyChanged("Key");
			}
		}

		/// <summary>
		/// Example: on a new object, setting true stores 0 through Key and leaves the flag true, so
		/// Key reads 0. Setting false again resets Key to 0 and makes the getter throw.
		/// </summary>
		public bool IsValidKey {
			get {
				return m_IsValidKey;
			}
			set {
				if (value != m_IsValidKey) {
					Key	= 0u;
					m_IsValidKey = value;
				}
			}
		}

		/// <summary>
		/// Optional child; a non-null value is renamed to "DisplayName" before it is stored.
		/// </summary>
		[ElementInfoSeqClsOptAttribute(@"DisplayName", "", XmlElementType.Element, typeof(TranslatableStringType))]
		public TranslatableStringType DisplayName {
			get {
				return m_DisplayName;
			}
			set {
				if (value == null) m_DisplayName = null;
				else {
					SetElementName(value, "DisplayName");
					m_DisplayName = value;
				}
				NotifyPropertyChanged("DisplayName");
			}
		}

		/// <summary>
		/// The property is read-only, so callers add or remove items on the returned collection
		/// instead of replacing it.
		/// </summary>
		[ElementInfoSeqClsColAttribute("ViewItem","", XmlElementType.Element)]
		public Zalrevel.ScenarioFile.XmlObjectCollection<AnyViewItemType> ViewItemCol {
			get {
				return m_ViewItemCol;
			}
		}


		/// <summary>
		/// Returns the same namespace as TargetNamespace.
		/// </summary>
		public override string Namespace {
			get {
				return @"http://www.zalrevel.com/Scenario";
			}
		}


		/// <summary>
		/// Returns the object itself as the runtime base.
		/// </summary>
		public override XmlObjectBase GetBase() {
			return this;
		}
	}
	#endregion ViewItemsType
}
#pragma warning restore 1591
#pragma warning restore 1634
