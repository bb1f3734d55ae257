/*
 * Holds one event whose value is a double, as an object the XML binding runtime maps to the
 * DoubleEventType element through the attributes on each property. It uses the same Id, Alias,
 * Lang, Description, Key and optional-child pattern as CompositeViewItemType. It adds a log
 * message, a filter tag, a unit, an unset event and the numeric PreselectedValue, MinValue,
 * MaxValue and StepSize. Optional attributes keep a value with an m_IsValid flag: getters throw
 * while the flag is false and setters turn it on. AllowReportWithoutValue and StepSize carry
 * schema defaults, start valid and cannot be made invalid.
 */
using System;
using Zalrevel.ScenarioFile;
using System.Linq;

namespace Zalrevel.ScenarioFileLib {
	/// <summary>
	/// Binds the class to the DoubleEventType element with sequence content; the per-property
	/// attributes below say which members are XML attributes and which are child elements.
	/// </summary>
	[global::LiquidTechnologies.Runtime.Net40.XmlObjectInfo(global::LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, "DoubleEventType", "http://www.zalrevel.com/Scenario", true, true, global::LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_none, null, false)]
	public class DoubleEventType : global::Zalrevel.ScenarioFile.XmlCommonBase, IValueEventType {

		/// <summary>
		/// Id has no validity flag; it starts empty and reading it never throws.
		/// </summary>
		protected global::System.String m_Id;
		/// <summary>
		/// Each m_IsValid flag marks whether the optional attribute beside it is present; while
		/// false, the public getter throws instead of returning the placeholder.
		/// </summary>
		protected global::System.Boolean m_IsValidAlias;
		protected global::System.String m_Alias;
		protected global::System.Boolean m_IsValidLang;
		protected global::System.String m_Lang;
		protected global::System.Boolean m_IsValidDescription;
		protected global::System.String m_Description;
		protected global::System.Boolean m_IsValidKey;
		protected global::System.UInt32 m_Key;
		protected KeywordsType m_Keywords;
		protected RolesType m_Roles;
		protected InstructorPropertiesType m_InstructorProperties;
		/// <summary>
		/// Optional child element holding the log message; null means absent, and Init leaves it
		/// null.
		/// </summary>
		protected TranslatableStringType m_LogMessage;
		protected global::System.Boolean m_IsValidFilterTag;
		protected global::System.String m_FilterTag;
		/// <summary>
		/// This flag and m_IsValidStepSize belong to attributes with schema defaults; both start
		/// true, and their public setters never turn them false.
		/// </summary>
		protected global::System.Boolean m_IsValidAllowReportWithoutValue;
		protected global::System.Boolean m_AllowReportWithoutValue;
		protected global::System.Boolean m_IsValidUnit;
		protected global::System.String m_Unit;
		/// <summary>
		/// Optional child element; null when absent.
		/// </summary>
		protected UnsetEventType m_UnsetEvent;
		/// <summary>
		/// Present only after PreselectedValue is assigned or the flag is switched on.
		/// </summary>
		protected global::System.Boolean m_IsValidPreselectedValue;
		protected global::System.Double m_PreselectedValue;
		/// <summary>
		/// MaxValue and MinValue have no validity flags and both start at 0, so a new event holds a
		/// range of 0 to 0 until they are set.
		/// </summary>
		protected global::System.Double m_MaxValue;
		protected global::System.Double m_MinValue;
		protected global::System.Boolean m_IsValidStepSize;
		/// <summary>
		/// Starts at 1 and valid, matching the default declared on the StepSize property.
		/// </summary>
		protected global::System.Double m_StepSize;

		/// <summary>
		/// Uses the type name as the element name; the other constructor takes the name the element
		/// has inside its parent.
		/// </summary>
		public DoubleEventType() {
			_elementName = "DoubleEventType";
			Init();
		}

		public DoubleEventType(global::System.String elementName) {
			_elementName = elementName;
			Init();
		}

		/// <summary>
		/// Sets every field to its default: optional attributes empty and absent, child elements
		/// null, the range 0 to 0, AllowReportWithoutValue false and StepSize 1, the last two
		/// marked present.
		/// </summary>
		protected override void Init() {
			// This static is reset to 0 on every construction, including the one Clone makes.
			global::Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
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
			 // Parsed from the literal "false" with the library's boolean conversion, the same
			 // text given as the default in the property's attribute info, so the field starts
			 // false.
			 m_AllowReportWithoutValue = global::LiquidTechnologies.Runtime.Net40.Conversions.booleanFromString("false", global::LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse);
			 m_IsValidAllowReportWithoutValue = true;
			 m_Unit = "";
			 m_IsValidUnit = false;
			 m_UnsetEvent = null;
			 m_PreselectedValue = 0;
			 m_IsValidPreselectedValue = false;
			 m_MaxValue = 0;
			 m_MinValue = 0;
			 // Parsing "1" as a double gives a starting step of 1.0.
			 m_StepSize = global::LiquidTechnologies.Runtime.Net40.Conversions.r8FromString("1", global::LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse);
			 m_IsValidStepSize = true;
		}

		/// <summary>
		/// Builds the copy on a freshly initialised instance, then assigns each scalar and its
		/// flag. Each non-null child object (keywords, roles, instructor properties, log message,
		/// unset event) is cloned through XmlObjectBase.Clone, so the copy never shares a child
		/// with the original.
		/// </summary>
		public override object Clone() {
			DoubleEventType clone = new DoubleEventType(_elementName);
			clone.m_Id = m_Id;
			
			clone.m_Alias = m_Alias;
			clone.m_IsValidAlias = m_IsValidAlias;
			
			clone.m_Lang = m_Lang;
			clone.m_IsValidLang = m_IsValidLang;
			
			clone.m_Description = m_Description;
			clone.m_IsValidDescription = m_IsValidDescription;
			
			clone.m_Key = m_Key;
			clone.m_IsValidKey = m_IsValidKey;
			
			clone.m_Keywords = null;
			if (m_Keywords != null) { 
				clone.m_Keywords =  (KeywordsType)((global::LiquidTechnologies.Runtime.Net40.XmlObjectBase)this.m_Keywords).Clone();
			}
			
			clone.m_Roles = null;
			if (m_Roles != null) { 
				clone.m_Roles =  (RolesType)((global::LiquidTechnologies.Runtime.Net40.XmlObjectBase)this.m_Roles).Clone();
			}
			
			clone.m_InstructorProperties = null;
			if (m_InstructorProperties != null) { 
				clone.m_InstructorProperties =  (InstructorPropertiesType)((global::LiquidTechnologies.Runtime.Net40.XmlObjectBase)this.m_InstructorProperties).Clone();
			}
			
			// Set to null first so that a missing source log message stays missing in the copy.
			clone.m_LogMessage = null;
			if (m_LogMessage != null) { 
				clone.m_LogMessage =  (TranslatableStringType)((global::LiquidTechnologies.Runtime.Net40.XmlObjectBase)this.m_LogMessage).Clone();
			}
			
			clone.m_FilterTag = m_FilterTag;
			clone.m_IsValidFilterTag = m_IsValidFilterTag;
			
			clone.m_AllowReportWithoutValue = m_AllowReportWithoutValue;
			clone.m_IsValidAllowReportWithoutValue = m_IsValidAllowReportWithoutValue;
			
			clone.m_Unit = m_Unit;
			clone.m_IsValidUnit = m_IsValidUnit;
			
			// The unset event is cloned, not shared, so changing it on the copy leaves the
			// original alone.
			clone.m_UnsetEvent = null;
			if (m_UnsetEvent != null) { 
				clone.m_UnsetEvent =  (UnsetEventType)((global::LiquidTechnologies.Runtime.Net40.XmlObjectBase)this.m_UnsetEvent).Clone();
			}
			
			clone.m_PreselectedValue = m_PreselectedValue;
			clone.m_IsValidPreselectedValue = m_IsValidPreselectedValue;
			
			// The range bounds have no flags and are copied as plain values.
			clone.m_MaxValue = m_MaxValue;
			
			clone.m_MinValue = m_MinValue;
			
			clone.m_StepSize = m_StepSize;
			// Copied even though it stays true on any object built by this class.
			clone.m_IsValidStepSize = m_IsValidStepSize;
			return clone;
		}

		/// <summary>
		/// TargetNamespace and Namespace return the same scenario namespace string.
		/// </summary>
		protected override string TargetNamespace {
			get {
				return "http://www.zalrevel.com/Scenario";
			}
		}
		
		
		
		[global::LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("Id", "http://www.zalrevel.com/Scenario", global::LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, global::LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public global::System.String Id {
			get {
				return m_Id;
			}

			set {
				// Applies the Preserve whitespace rule declared in the attribute info.
				value = global::LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
				m_Id = value;
				this.NotifyPropertyChanged("Id");
			}
		}

		
		
		[global::LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("Alias", "", "IsValidAlias", global::LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, global::LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public global::System.String Alias {
			// Throws while Alias is absent; check IsValidAlias before reading.
			get {
				if (m_IsValidAlias == false)
					throw new global::LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property Alias is not valid. Set AliasValid = true");

				return m_Alias;
			}

			set {
				value = global::LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
				m_IsValidAlias = true;
				m_Alias = value;
				this.NotifyPropertyChanged("Alias");
			}
		}

		public System.Boolean IsValidAlias {
			get {
				return m_IsValidAlias;
			}
			set {
				// Acts only on a change. It assigns "" through the Alias setter, which sets the
				// flag true and notifies, then stores the requested flag, so turning it off leaves
				// an absent Alias with an empty placeholder.
				if (value != m_IsValidAlias) {
					Alias = "";
					m_IsValidAlias = value;
				}
			}
		}
		
		[global::LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("Lang", "", "IsValidLang", global::LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, global::LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public global::System.String Lang {
			get {
				if (m_IsValidLang == false)
					throw new global::LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property Lang is not valid. Set LangValid = true");

				return m_Lang;
			}

			set {
				value = global::LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
				m_IsValidLang = true;
				m_Lang = value;
				this.NotifyPropertyChanged("Lang");
			}
		}

		public System.Boolean IsValidLang {
			get {
				return m_IsValidLang;
			}
			set {
				if (value != m_IsValidLang) {
					Lang = "";
					m_IsValidLang = value;
				}
			}
		}
		
		[global::LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("Description", "", "IsValidDescription", global::LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, global::LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public global::System.String Description {
			get {
				if (m_IsValidDescription == false)
					throw new global::LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property Description is not valid. Set DescriptionValid = true");

				return m_Description;
			}

			set {
				value = global::LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
				m_IsValidDescription = true;
				m_Description = value;
				this.NotifyPropertyChanged("Description");
			}
		}

		public System.Boolean IsValidDescription {
			get {
				return m_IsValidDescription;
			}
			set {
				if (value != m_IsValidDescription) {
					Description = "";
					m_IsValidDescription = value;
				}
			}
		}
		
		[global::LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("Key", "", "IsValidKey", global::LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_ui4, null, global::LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public global::System.UInt32 Key {
			get {
				if (m_IsValidKey == false)
					throw new global::LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property Key is not valid. Set KeyValid = true");

				return m_Key;
			}

			set {
				// A number, so no Preserve call; assigning even 0 marks Key present.
				m_IsValidKey = true;
				m_Key = value;
				this.NotifyPropertyChanged("Key");
			}
		}

		public System.Boolean IsValidKey {
			get {
				return m_IsValidKey;
			}
			set {
				if (value != m_IsValidKey) {
					// Switching Key on gives a present value of 0.
					Key = 0;
					m_IsValidKey = value;
				}
			}
		}
		
		[global::LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOpt("Keywords", "", global::LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(KeywordsType))]
		public KeywordsType  Keywords {
			get {
				return m_Keywords;
			}

			// Null removes the element. Otherwise the object is renamed to Keywords through
			// SetElementName and stored by reference, not copied.
			set {

				if (value == null) {
					m_Keywords = null;
				} else {
					SetElementName(value, "Keywords");
					m_Keywords = value;
				}
				this.NotifyPropertyChanged("Keywords");
			}
		}
		
		[global::LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOpt("Roles", "", global::LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(RolesType))]
		public RolesType  Roles {
			get {
				return m_Roles;
			}

			set {

				if (value == null) {
					m_Roles = null;
				} else {
					SetElementName(value, "Roles");
					m_Roles = value;
				}
				this.NotifyPropertyChanged("Roles");
			}
		}
		
		[global::LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOpt("InstructorProperties", "", global::LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(InstructorPropertiesType))]
		public InstructorPropertiesType  InstructorProperties {
			get {
				return m_InstructorProperties;
			}

			set {

				if (value == null) {
					m_InstructorProperties = null;
				} else {
					SetElementName(value, "InstructorProperties");
					m_InstructorProperties = value;
				}
				this.NotifyPropertyChanged("InstructorProperties");
			}
		}
		
		[global::LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOpt("LogMessage", "", global::LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType))]
		public TranslatableStringType  LogMessage {
			get {
				return m_LogMessage;
			}

			// Same pattern for the log message: null removes it, and any other value is renamed to
			// LogMessage and stored by reference.
			set {

				if (value == null) {
					m_LogMessage = null;
				} else {
					SetElementName(value, "LogMessage");
					m_LogMessage = value;
				}
				this.NotifyPropertyChanged("LogMessage");
			}
		}
		
		[global::LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("FilterTag", "", "IsValidFilterTag", global::LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, global::LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public global::System.String FilterTag {
			get {
				if (m_IsValidFilterTag == false)
					throw new global::LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property FilterTag is not valid. Set FilterTagValid = true");

				return m_FilterTag;
			}

			// Any assignment, even "", marks FilterTag present.
			set {
				value = global::LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
				m_IsValidFilterTag = true;
				m_FilterTag = value;
				this.NotifyPropertyChanged("FilterTag");
			}
		}

		public System.Boolean IsValidFilterTag {
			get {
				return m_IsValidFilterTag;
			}
			set {
				// Resets FilterTag to "" through its setter before storing the requested flag.
				if (value != m_IsValidFilterTag) {
					FilterTag = "";
					m_IsValidFilterTag = value;
				}
			}
		}
		
		/// <summary>
		/// The attribute info names "false" as this attribute's default value.
		/// </summary>
		[global::LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("AllowReportWithoutValue", "", "IsValidAllowReportWithoutValue", global::LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_boolean, null, global::LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, "false", "", -1, -1, "", "", "", "", -1)]
		public global::System.Boolean AllowReportWithoutValue {
			get {
				// The flag starts true and no setter in this class clears it, so this check does
				// not fire on objects built here.
				if (m_IsValidAllowReportWithoutValue == false)
					throw new global::LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property AllowReportWithoutValue is not valid. Set AllowReportWithoutValueValid = true");

				return m_AllowReportWithoutValue;
			}

			// Assigning false is the way to express the default, since the attribute itself cannot
			// be marked absent.
			set {
				m_IsValidAllowReportWithoutValue = true;
				m_AllowReportWithoutValue = value;
				this.NotifyPropertyChanged("AllowReportWithoutValue");
			}
		}

		public System.Boolean IsValidAllowReportWithoutValue {
			get {
				return m_IsValidAllowReportWithoutValue;
			}
			// Rejects only false; assigning true does nothing, because the flag is already true
			// from Init.
			set {
			  if (value == false)
				throw new global::LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property AllowReportWithoutValue has a a default value, and is an attribute, because of this it can not be removed from the schema");
			}
		}
		
		[global::LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("Unit", "", "IsValidUnit", global::LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, global::LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public global::System.String Unit {
			get {
				if (m_IsValidUnit == false)
					throw new global::LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property Unit is not valid. Set UnitValid = true");

				return m_Unit;
			}

			set {
				// Any assignment, even "", marks Unit present.
				value = global::LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
				m_IsValidUnit = true;
				m_Unit = value;
				this.NotifyPropertyChanged("Unit");
			}
		}

		public System.Boolean IsValidUnit {
			get {
				return m_IsValidUnit;
			}
			set {
				if (value != m_IsValidUnit) {
					// Turning the flag off leaves Unit absent with an empty placeholder.
					Unit = "";
					m_IsValidUnit = value;
				}
			}
		}
		
		[global::LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOpt("UnsetEvent", "", global::LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(UnsetEventType))]
		public UnsetEventType  UnsetEvent {
			get {
				return m_UnsetEvent;
			}

			// Null removes the optional unset event. Otherwise it is renamed to UnsetEvent and
			// stored by reference.
			set {

				if (value == null) {
					m_UnsetEvent = null;
				} else {
					SetElementName(value, "UnsetEvent");
					m_UnsetEvent = value;
				}
				this.NotifyPropertyChanged("UnsetEvent");
			}
		}
		
		[global::LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("PreselectedValue", "", "IsValidPreselectedValue", global::LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_r8, null, global::LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public global::System.Double PreselectedValue {
			// Throws until a value is assigned or the flag is switched on.
			get {
				if (m_IsValidPreselectedValue == false)
					throw new global::LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property PreselectedValue is not valid. Set PreselectedValueValid = true");

				return m_PreselectedValue;
			}

			// Stores any double as given; no comparison with MinValue, MaxValue or StepSize is
			// made here.
			set {
				m_IsValidPreselectedValue = true;
				m_PreselectedValue = value;
				this.NotifyPropertyChanged("PreselectedValue");
			}
		}

		public System.Boolean IsValidPreselectedValue {
			get {
				return m_IsValidPreselectedValue;
			}
			set {
				// Resets through the setter, so switching it on yields PreselectedValue 0 even
				// when MinValue is, for example, 5.
				if (value != m_IsValidPreselectedValue) {
					PreselectedValue = 0;
					m_IsValidPreselectedValue = value;
				}
			}
		}
		
		/// <summary>
		/// Unlike the optional attributes, the attribute info names no validity flag, and the
		/// property has no IsValid companion.
		/// </summary>
		[global::LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("MaxValue", "", global::LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_r8, null, global::LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public global::System.Double MaxValue {
			get {
				return m_MaxValue;
			}

			// Plain store and notify. MinValue and MaxValue are set independently, so a pair such
			// as MinValue 10 with MaxValue 2 is stored without complaint.
			set {
				m_MaxValue = value;
				this.NotifyPropertyChanged("MaxValue");
			}
		}
		
		[global::LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("MinValue", "", global::LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_r8, null, global::LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public global::System.Double MinValue {
			get {
				return m_MinValue;
			}

			// Stored as given, with no check against MaxValue.
			set {
				m_MinValue = value;
				this.NotifyPropertyChanged("MinValue");
			}
		}
		
		/// <summary>
		/// Declares "1" as its default, the same text Init parses.
		/// </summary>
		[global::LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("StepSize", "", "IsValidStepSize", global::LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_r8, null, global::LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, "1", "", -1, -1, "", "", "", "", -1)]
		public global::System.Double StepSize {
			get {
				if (m_IsValidStepSize == false)
					throw new global::LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property StepSize is not valid. Set StepSizeValid = true");

				return m_StepSize;
			}

			// Any double is stored, including 0 or a negative step.
			set {
				m_IsValidStepSize = true;
				m_StepSize = value;
				this.NotifyPropertyChanged("StepSize");
			}
		}

		public System.Boolean IsValidStepSize {
			get {
				return m_IsValidStepSize;
			}
			set {
			  // Rejects false and ignores true, the same rule as IsValidAllowReportWithoutValue.
			  if (value == false)
				throw new global::LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property StepSize has a a default value, and is an attribute, because of this it can not be removed from the schema");
			}
		}
		
		public override String Namespace {
			get {
				return "http://www.zalrevel.com/Scenario";
			}
		}

		/// <summary>
		/// Returns this same instance, not a copy.
		/// </summary>
		public override global::LiquidTechnologies.Runtime.Net40.XmlObjectBase GetBase() {
			return this;
		}
	}
}
