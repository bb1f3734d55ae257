/*
 * Holds one value event as string, integer and boolean attributes plus five optional child
 * elements. Each optional attribute pairs a value with an IsValid flag. The value setter turns the
 * flag on, the getter throws LtInvalidStateException while the flag is off, and the IsValid setter
 * resets the value to its default before storing the new flag. Child elements use null to mark
 * absence, and their setters give each assigned object the matching element name. Clone copies the
 * attributes directly and copies each non-null child through that child's own Clone.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using LiquidTechnologies.Runtime.Net40;
using System.ComponentModel;
using Zalrevel.ScenarioFile;

namespace Zalrevel.ScenarioFileLib
{
/// <summary>
/// Class to manipulate: &lt;ValueEventType&gt;
/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ValueEventType", "http://www.zalrevel.com/Scenario", true, true, Conversions.ConversionType.type_none, null, false)]
	public class ValueEventType : XmlCommonBase, IValueEventType
	{
		/// <summary>
		/// Id has no validity flag; it starts as an empty string and its getter does not throw.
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
		/// <summary>
		/// Child element fields hold null when absent instead of using a flag.
		/// </summary>
		protected KeywordsType m_Keywords;
		protected RolesType m_Roles;
		protected InstructorPropertiesType m_InstructorProperties;
		protected TranslatableStringType m_LogMessage;
		protected bool m_IsValidFilterTag;
		protected string m_FilterTag;
		/// <summary>
		/// AllowReportWithoutValue is the only flagged attribute that starts valid, with false as
		/// its default. All the others start absent and throw on read until set.
		/// </summary>
		protected bool m_IsValidAllowReportWithoutValue;
		protected bool m_AllowReportWithoutValue;
		protected bool m_IsValidUnit;
		protected string m_Unit;
		protected  UnsetEventType m_UnsetEvent;

		/// <summary>
		/// Object constructor
		/// </summary>
		public ValueEventType() {
			_elementName = "ValueEventType";
			Init();
		}
		public ValueEventType(string elementName) {
			_elementName = elementName;
			Init();
		}

		protected override void Init() {
			Registration.iRegistrationIndicator = 0;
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
			// Parsed from the default text "false" with whitespace collapsed, matching the default
			// in the property's metadata.
			m_AllowReportWithoutValue = Conversions.booleanFromString("false", WhitespaceUtils.WhitespaceRule.Collapse);
			m_IsValidAllowReportWithoutValue = true;
			m_Unit = "";
			m_IsValidUnit = false;
			m_UnsetEvent = null;
		}

		public override object Clone() {
			// Init runs inside this constructor, so fields start at their defaults and are
			// overwritten below.
			ValueEventType theClone = new ValueEventType(_elementName);
			theClone.m_Id = this.m_Id;
			theClone.m_Alias = this.m_Alias;
			theClone.m_IsValidAlias = this.m_IsValidAlias;
			theClone.m_Lang = this.m_Lang;
			theClone.m_IsValidLang = this.m_IsValidLang;
			theClone.m_Description = this.m_Description;
			theClone.m_IsValidDescription = this.m_IsValidDescription;
			theClone.m_Key = this.m_Key;
			theClone.m_IsValidKey = this.m_IsValidKey;
			// Each child is first set to null and replaced only when the source has one, so an
			// absent child stays absent in the copy. A present child is copied through its own
			// Clone rather than assigned by reference.
			theClone.m_Keywords = null;
			if (m_Keywords  != null) {
				theClone.m_Keywords = (KeywordsType)m_Keywords.Clone();
			}
			theClone.m_Roles = null;
			if (m_Roles  != null) {
				theClone.m_Roles = (RolesType)m_Roles.Clone();
			}
			theClone.m_InstructorProperties = null;
			if (m_InstructorProperties  != null) {
				theClone.m_InstructorProperties = (InstructorPropertiesType)m_InstructorProperties.Clone();
			}
			theClone.m_LogMessage = null;
			if (m_LogMessage  != null) {
				theClone.m_LogMessage = (TranslatableStringType)m_LogMessage.Clone();
			}
			theClone.m_FilterTag = this.m_FilterTag;
			theClone.m_IsValidFilterTag = this.m_IsValidFilterTag;
			theClone.m_AllowReportWithoutValue = this.m_AllowReportWithoutValue;
			theClone.m_IsValidAllowReportWithoutValue = this.m_IsValidAllowReportWithoutValue;
			theClone.m_Unit = this.m_Unit;
			theClone.m_IsValidUnit = this.m_IsValidUnit;
			theClone.m_UnsetEvent = null;
			if (m_UnsetEvent  != null) {
				theClone.m_UnsetEvent = (UnsetEventType)m_UnsetEvent.Clone();
			}

 			return theClone;
		}
		protected override string TargetNamespace {
			get
			{
				return @"http://www.zalrevel.com/Scenario";
			}
		}
		/// <summary>
		///  Sets/Gets the value of Id
		/// </summary>
		[AttributeInfoPrimitive(@"Id", @"http://www.zalrevel.com/Scenario", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public string Id
		{
			// Unlike the other attributes here, whose namespace argument is empty, this property's
			// metadata names the scenario namespace.
			set {
				// The incoming text passes through the Preserve whitespace rule before storing, as
				// the metadata declares.
				value = WhitespaceUtils.Preserve(value);
				m_Id = value; 
				NotifyPropertyChanged("Id");
			}
			get
			{
				return m_Id;
			}
		}
		/// <summary>
		///  Sets/Gets the value of Alias
		/// </summary>
		[AttributeInfoPrimitive(@"Alias", @"", "IsValidAlias", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public string Alias
		{
			set {
				value = WhitespaceUtils.Preserve(value);
				// Any assignment marks Alias present, including an empty string.
				m_IsValidAlias = true;
				m_Alias = value; 
				NotifyPropertyChanged("Alias");
			}
			get
			{
				if (!m_IsValidAlias) {
					throw new LtInvalidStateException("The Property Alias is not valid. Set AliasValid = true");
				}
				return m_Alias;
			}
		}
		/// <summary>
		///  Sets/Gets the value of IsValidAlias
		/// </summary>
		public bool IsValidAlias
		{
			set
			{
				// Example: with Alias "abc" and the flag true, setting false calls the Alias
				// setter with "". That notifies and sets the flag true, and the next line then
				// stores false, so Alias throws on read. Setting false again does nothing. Setting
				// true on an absent Alias leaves it readable as "".
				if (value != m_IsValidAlias) {
					Alias = "";
					// Must follow the setter call, which forces the flag true and would otherwise
					// undo a clear.
					m_IsValidAlias = value;
				}
			}
			get
			{
				return m_IsValidAlias;
			}
		}
		/// <summary>
		///  Sets/Gets the value of Lang
		/// </summary>
		[AttributeInfoPrimitive(@"Lang", @"", "IsValidLang", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public string Lang
		{
			set {
				value = WhitespaceUtils.Preserve(value);
				m_IsValidLang = true;
				m_Lang = value; 
				NotifyPropertyChanged("Lang");
			}
			get
			{
				if (!m_IsValidLang) {
					throw new LtInvalidStateException("The Property Lang is not valid. Set LangValid = true");
				}
				return m_Lang;
			}
		}
		/// <summary>
		///  Sets/Gets the value of IsValidLang
		/// </summary>
		public bool IsValidLang
		{
			set
			{
				// Same reset rule as IsValidAlias, restoring an empty string on either change.
				if (value != m_IsValidLang) {
					Lang = "";
					m_IsValidLang = value;
				}
			}
			get
			{
				return m_IsValidLang;
			}
		}
		/// <summary>
		///  Sets/Gets the value of Description
		/// </summary>
		[AttributeInfoPrimitive(@"Description", @"", "IsValidDescription", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public string Description
		{
			set {
				value = WhitespaceUtils.Preserve(value);
				m_IsValidDescription = true;
				m_Description = value; 
				NotifyPropertyChanged("Description");
			}
			get
			{
				if (!m_IsValidDescription) {
					throw new LtInvalidStateException("The Property Description is not valid. Set DescriptionValid = true");
				}
				return m_Description;
			}
		}
		/// <summary>
		///  Sets/Gets the value of IsValidDescription
		/// </summary>
		public bool IsValidDescription
		{
			set
			{
				if (value != m_IsValidDescription) {
					// Same reset rule as IsValidAlias.
					Description = "";
					m_IsValidDescription = value;
				}
			}
			get
			{
				return m_IsValidDescription;
			}
		}
		/// <summary>
		///  Sets/Gets the value of Key
		/// </summary>
		[AttributeInfoPrimitive(@"Key", @"", "IsValidKey", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public uint Key
		{
			set {
				m_IsValidKey = true;
				m_Key = value; 
				NotifyPropertyChanged("Key");
			}
			get
			{
				if (!m_IsValidKey) {
					throw new LtInvalidStateException("The Property Key is not valid. Set KeyValid = true");
				}
				return m_Key;
			}
		}
		/// <summary>
		///  Sets/Gets the value of IsValidKey
		/// </summary>
		public bool IsValidKey
		{
			set
			{
				if (value != m_IsValidKey) {
					// Key is reset to 0 on either change of the flag, through the setter that
					// notifies.
					Key = 0;
					m_IsValidKey = value;
				}
			}
			get
			{
				return m_IsValidKey;
			}
		}
		/// <summary>
		/// Sets/Gets the value of Keywords
		/// </summary>
		[ElementInfoSeqClsOpt("Keywords", @"", XmlObjectBase.XmlElementType.Element, typeof(KeywordsType))]
		public KeywordsType Keywords
		{
			set {
				// Passing null removes the element. A non-null object is renamed to Keywords, so
				// it carries this property's element name whatever name it was built with.
				if (value == null) {
					m_Keywords = null;
				} else {
					SetElementName(value, "Keywords");
					m_Keywords = value;
				}
				NotifyPropertyChanged("Keywords");
			}
			get
			{
				return m_Keywords;
			}
		}
		/// <summary>
		/// Sets/Gets the value of Roles
		/// </summary>
		[ElementInfoSeqClsOpt("Roles", @"", XmlObjectBase.XmlElementType.Element, typeof(RolesType))]
		public RolesType Roles
		{
			set {
				// Same null-or-rename rule as Keywords.
				if (value == null) {
					m_Roles = null;
				} else {
					SetElementName(value, "Roles");
					m_Roles = value;
				}
				NotifyPropertyChanged("Roles");
			}
			get
			{
				return m_Roles;
			}
		}
		/// <summary>
		/// Sets/Gets the value of InstructorProperties
		/// </summary>
		[ElementInfoSeqClsOpt("InstructorProperties", @"", XmlObjectBase.XmlElementType.Element, typeof(InstructorPropertiesType))]
		public InstructorPropertiesType InstructorProperties
		{
			set {
				// Same null-or-rename rule as Keywords.
				if (value == null) {
					m_InstructorProperties = null;
				} else {
					SetElementName(value, "InstructorProperties");
					m_InstructorProperties = value;
				}
				NotifyPropertyChanged("InstructorProperties");
			}
			get
			{
				return m_InstructorProperties;
			}
		}
		/// <summary>
		/// Sets/Gets the value of LogMessage
		/// </summary>
		[ElementInfoSeqClsOpt("LogMessage", @"", XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType))]
		public TranslatableStringType LogMessage
		{
			set {
				// Same null-or-rename rule as Keywords.
				if (value == null) {
					m_LogMessage = null;
				} else {
					SetElementName(value, "LogMessage");
					m_LogMessage = value;
				}
				NotifyPropertyChanged("LogMessage");
			}
			get
			{
				return m_LogMessage;
			}
		}
		/// <summary>
		///  Sets/Gets the value of FilterTag
		/// </summary>
		[AttributeInfoPrimitive(@"FilterTag", @"", "IsValidFilterTag", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public string FilterTag
		{
			set {
				value = WhitespaceUtils.Preserve(value);
				m_IsValidFilterTag = true;
				m_FilterTag = value; 
				NotifyPropertyChanged("FilterTag");
			}
			get
			{
				if (!m_IsValidFilterTag) {
					throw new LtInvalidStateException("The Property FilterTag is not valid. Set FilterTagValid = true");
				}
				return m_FilterTag;
			}
		}
		/// <summary>
		///  Sets/Gets the value of IsValidFilterTag
		/// </summary>
		public bool IsValidFilterTag
		{
			set
			{
				if (value != m_IsValidFilterTag) {
					// Same reset rule as IsValidAlias.
					FilterTag = "";
					m_IsValidFilterTag = value;
				}
			}
			get
			{
				return m_IsValidFilterTag;
			}
		}
		/// <summary>
		///  Sets/Gets the value of AllowReportWithoutValue
		/// </summary>
		[AttributeInfoPrimitive(@"AllowReportWithoutValue", @"", "IsValidAllowReportWithoutValue", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, "false", "", -1, -1, "", "", "", "", -1)]
		public bool AllowReportWithoutValue
		{
			set {
				// Any assignment, true or false, marks the attribute present.
				m_IsValidAllowReportWithoutValue = true;
				m_AllowReportWithoutValue = value; 
				NotifyPropertyChanged("AllowReportWithoutValue");
			}
			get
			{
				if (!m_IsValidAllowReportWithoutValue) {
					throw new LtInvalidStateException("The Property AllowReportWithoutValue is not valid. Set AllowReportWithoutValueValid = true");
				}
				return m_AllowReportWithoutValue;
			}
		}
		/// <summary>
		///  Sets/Gets the value of IsValidAllowReportWithoutValue
		/// </summary>
		public bool IsValidAllowReportWithoutValue
		{
			set
			{
				// Only false is rejected, because the attribute has a default and cannot be
				// removed. True is accepted and changes nothing.
				if (value == false)
				{
					throw new LtInvalidStateException("The Property AllowReportWithoutValue has a a default value, and is " +
						"an attribute, because of this it can not be removed from the schema");
				}
			}
			get
			{
				return m_IsValidAllowReportWithoutValue;
			}
		}
		/// <summary>
		///  Sets/Gets the value of Unit
		/// </summary>
		[AttributeInfoPrimitive(@"Unit", @"", "IsValidUnit", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public string Unit
		{
			set {
				value = WhitespaceUtils.Preserve(value);
				m_IsValidUnit = true;
				m_Unit = value; 
				NotifyPropertyChanged("Unit");
			}
			get
			{
				if (!m_IsValidUnit) {
					throw new LtInvalidStateException("The Property Unit is not valid. Set UnitValid = true");
				}
				return m_Unit;
			}
		}
		/// <summary>
		///  Sets/Gets the value of IsValidUnit
		/// </summary>
		public bool IsValidUnit
		{
			set
			{
				if (value != m_IsValidUnit) {
					// Same reset rule as IsValidAlias.
					Unit = "";
					m_IsValidUnit = value;
				}
			}
			get
			{
				return m_IsValidUnit;
			}
		}
		/// <summary>
		/// Sets/Gets the value of UnsetEvent
		/// </summary>
		[ElementInfoSeqClsOpt("UnsetEvent", @"", XmlObjectBase.XmlElementType.Element, typeof(UnsetEventType))]
		public  UnsetEventType UnsetEvent
		{
			set {
				// Same null-or-rename rule as Keywords.
				if (value == null) {
					m_UnsetEvent = null;
				} else {
					SetElementName(value, "UnsetEvent");
					m_UnsetEvent = value;
				}
				NotifyPropertyChanged("UnsetEvent");
			}
			get
			{
				return m_UnsetEvent;
			}
		}
		/// <summary>
		/// Returns the same namespace string as TargetNamespace.
		/// </summary>
		public override string Namespace {
			get
			{
				return "http://www.zalrevel.com/Scenario";
			}
		}
		public override XmlObjectBase GetBase() { return this; }
	}
}
