/*
 * Models an XML event element that carries a boolean value, built from attributes plus optional
 * child elements in a fixed sequence. An optional attribute pairs a value field with an m_IsValid
 * flag. Setting the value marks the attribute present, and reading it while absent throws
 * LtInvalidStateException. The IsValid setters reset the value to its default when presence
 * changes. Child elements use null to mean absent and are renamed to their XML tag when assigned.
 * Every value setter raises a change notification, and Clone copies scalar fields directly while
 * cloning each present child.
 */
namespace Zalrevel.ScenarioFileLib
{
	using System;
	using LiquidTechnologies.Runtime.Net40;
	using ConversionType = LiquidTechnologies.Runtime.Net40.Conversions.ConversionType;
	using WhitespaceRule = LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule;
	using Zalrevel.ScenarioFile;
	
	
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "BoolEventType", "http://www.zalrevel.com/Scenario", true, true, ConversionType.type_none, null, false)]
	public class BoolEventType : XmlCommonBase, IValueEventType
	{
		/// <summary>
		/// Id is the one attribute with no presence flag, so its getter never throws; it starts as
		/// "".
		/// </summary>
		protected string m_Id;
		/// <summary>
		/// Each m_IsValidX flag says whether attribute X is present; the value field beside it is
		/// only meaningful while the flag is true.
		/// </summary>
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
		protected bool m_IsValidFilterTag;
		protected string m_FilterTag;
		/// <summary>
		/// Unlike the other flags, this one starts true because the attribute declares a default of
		/// "false".
		/// </summary>
		protected bool m_IsValidAllowReportWithoutValue;
		protected bool m_AllowReportWithoutValue;
		protected bool m_IsValidUnit;
		protected string m_Unit;
		/// <summary>
		/// Optional child element: null means the element is absent, with no separate flag.
		/// </summary>
		protected UnsetEventType m_UnsetEvent;
		protected bool m_IsValidPreselectedValue;
		protected bool m_PreselectedValue;
		protected bool m_IsValidAutoSetTo;
		protected bool m_AutoSetTo;
		
		public BoolEventType() : 
				base()
		{
			this._elementName = "BoolEventType";
			this.Init();
		}
		
		public BoolEventType(string elementName) : 
				base()
		{
			this._elementName = elementName;
			this.Init();
		}
		
		/// <summary>
		/// Leaves every flagged attribute absent except AllowReportWithoutValue, which holds its
		/// schema default, and starts every child element as null.
		/// </summary>
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			this.m_Id = "";
			this.m_Alias = "";
			this.m_IsValidAlias = false;
			this.m_Lang = "";
			this.m_IsValidLang = false;
			this.m_Description = "";
			this.m_IsValidDescription = false;
			this.m_Key = 0;
			this.m_IsValidKey = false;
			this.m_Keywords = null;
			this.m_Roles = null;
			this.m_InstructorProperties = null;
			this.m_LogMessage = null;
			this.m_FilterTag = "";
			this.m_IsValidFilterTag = false;
			// The default is parsed from the same "false" literal the attribute declares, under
			// the Collapse whitespace rule, giving false.
			this.m_AllowReportWithoutValue = Conversions.booleanFromString("false", WhitespaceRule.Collapse);
			this.m_IsValidAllowReportWithoutValue = true;
			this.m_Unit = "";
			this.m_IsValidUnit = false;
			this.m_UnsetEvent = null;
			this.m_PreselectedValue = false;
			this.m_IsValidPreselectedValue = false;
			this.m_AutoSetTo = false;
			this.m_IsValidAutoSetTo = false;
		}
		
		/// <summary>
		/// Strings and value fields are immutable, so they are copied directly, flags included.
		/// Each present child element is replaced by its own Clone result rather than shared.
		/// </summary>
		public override object Clone()
		{
			BoolEventType result = new BoolEventType(this._elementName);
			result.m_Id = this.m_Id;
			result.m_Alias = this.m_Alias;
			result.m_IsValidAlias = this.m_IsValidAlias;
			result.m_Lang = this.m_Lang;
			result.m_IsValidLang = this.m_IsValidLang;
			result.m_Description = this.m_Description;
			result.m_IsValidDescription = this.m_IsValidDescription;
			result.m_Key = this.m_Key;
			result.m_IsValidKey = this.m_IsValidKey;
			result.m_Keywords = null;
			if ((this.m_Keywords != null))
			{
				result.m_Keywords = ((KeywordsType)(this.m_Keywords.Clone()));
			}
			result.m_Roles = null;
			if ((this.m_Roles != null))
			{
				result.m_Roles = ((RolesType)(this.m_Roles.Clone()));
			}
			result.m_InstructorProperties = null;
			if ((this.m_InstructorProperties != null))
			{
				result.m_InstructorProperties = ((InstructorPropertiesType)(this.m_InstructorProperties.Clone()));
			}
			result.m_LogMessage = null;
			if ((this.m_LogMessage != null))
			{
				result.m_LogMessage = ((TranslatableStringType)(this.m_LogMessage.Clone()));
			}
			result.m_FilterTag = this.m_FilterTag;
			result.m_IsValidFilterTag = this.m_IsValidFilterTag;
			result.m_AllowReportWithoutValue = this.m_AllowReportWithoutValue;
			result.m_IsValidAllowReportWithoutValue = this.m_IsValidAllowReportWithoutValue;
			result.m_Unit = this.m_Unit;
			result.m_IsValidUnit = this.m_IsValidUnit;
			result.m_UnsetEvent = null;
			if ((this.m_UnsetEvent != null))
			{
				result.m_UnsetEvent = ((UnsetEventType)(this.m_UnsetEvent.Clone()));
			}
			result.m_PreselectedValue = this.m_PreselectedValue;
			result.m_IsValidPreselectedValue = this.m_IsValidPreselectedValue;
			result.m_AutoSetTo = this.m_AutoSetTo;
			result.m_IsValidAutoSetTo = this.m_IsValidAutoSetTo;
			return result;
		}
		
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zalrevel.com/Scenario";
			}
		}
		
		[AttributeInfoPrimitive("Id", "http://www.zalrevel.com/Scenario", ConversionType.type_string, null, WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public string Id
		{
			get
			{
				return this.m_Id;
			}
			set
			{
				// The setter applies the Preserve whitespace rule named in the attribute before
				// storing; the same step precedes every string attribute below.
				value = WhitespaceUtils.Preserve(value);
				this.m_Id = value;
				NotifyPropertyChanged("Id");
			}
		}
		
		[AttributeInfoPrimitive("Alias", "", "IsValidAlias", ConversionType.type_string, null, WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public string Alias
		{
			get
			{
				if ((this.m_IsValidAlias == false))
				{
					// Reading an absent optional attribute throws instead of returning "", so
					// callers should check IsValidAlias first when the attribute may be missing.
					throw new LtInvalidStateException("The Property Alias is not valid. Set AliasValid = true");
				}
				return this.m_Alias;
			}
			set
			{
				value = WhitespaceUtils.Preserve(value);
				// Any assignment, even "", marks the attribute present.
				this.m_IsValidAlias = true;
				this.m_Alias = value;
				NotifyPropertyChanged("Alias");
			}
		}
		
		public bool IsValidAlias
		{
			get
			{
				return this.m_IsValidAlias;
			}
			set
			{
				// Only a real change does anything, and no notification is raised for the same
				// value. Alias = "" goes through the setter, which sets the flag true and
				// notifies; the flag is then overwritten with the requested value. Example: a
				// present "abc" set to false ends as "" and absent; an absent Alias set to true
				// ends as "" and present.
				if ((value != this.m_IsValidAlias))
				{
					this.Alias = "";
					this.m_IsValidAlias = value;
				}
			}
		}
		
		[AttributeInfoPrimitive("Lang", "", "IsValidLang", ConversionType.type_string, null, WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public string Lang
		{
			get
			{
				if ((this.m_IsValidLang == false))
				{
					throw new LtInvalidStateException("The Property Lang is not valid. Set LangValid = true");
				}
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
		
		public bool IsValidLang
		{
			get
			{
				return this.m_IsValidLang;
			}
			set
			{
				if ((value != this.m_IsValidLang))
				{
					// The same reset pattern as IsValidAlias: the value is cleared to "" whichever
					// way presence flips.
					this.Lang = "";
					this.m_IsValidLang = value;
				}
			}
		}
		
		[AttributeInfoPrimitive("Description", "", "IsValidDescription", ConversionType.type_string, null, WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public string Description
		{
			get
			{
				if ((this.m_IsValidDescription == false))
				{
					throw new LtInvalidStateException("The Property Description is not valid. Set DescriptionValid = true");
				}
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
		
		public bool IsValidDescription
		{
			get
			{
				return this.m_IsValidDescription;
			}
			set
			{
				if ((value != this.m_IsValidDescription))
				{
					this.Description = "";
					this.m_IsValidDescription = value;
				}
			}
		}
		
		[AttributeInfoPrimitive("Key", "", "IsValidKey", ConversionType.type_ui4, null, WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public uint Key
		{
			get
			{
				if ((this.m_IsValidKey == false))
				{
					throw new LtInvalidStateException("The Property Key is not valid. Set KeyValid = true");
				}
				return this.m_Key;
			}
			set
			{
				// Key has no whitespace step because it is held as a uint; any assignment, 0
				// included, marks it present.
				this.m_IsValidKey = true;
				this.m_Key = value;
				NotifyPropertyChanged("Key");
			}
		}
		
		public bool IsValidKey
		{
			get
			{
				return this.m_IsValidKey;
			}
			set
			{
				if ((value != this.m_IsValidKey))
				{
					// Resetting goes through the setter and writes 0, so a Key re-enabled through
					// this flag reads 0 until it is assigned.
					this.Key = 0;
					this.m_IsValidKey = value;
				}
			}
		}
		
		[ElementInfoSeqClsOpt("Keywords", "", XmlObjectBase.XmlElementType.Element, typeof(KeywordsType))]
		public KeywordsType Keywords
		{
			get
			{
				return this.m_Keywords;
			}
			set
			{
				// Assigning null removes the element; no renaming is attempted on the null path.
				if ((value == null))
				{
					this.m_Keywords = null;
				}
				else
				{
					// The child is renamed to this property's tag before it is stored, so an
					// object built with another element name carries "Keywords" here.
					this.SetElementName(value, "Keywords");
					this.m_Keywords = value;
				}

				NotifyPropertyChanged("Keywords");
			}
		}
		
		[ElementInfoSeqClsOpt("Roles", "", XmlObjectBase.XmlElementType.Element, typeof(RolesType))]
		public RolesType Roles
		{
			get
			{
				return this.m_Roles;
			}
			set
			{
				if ((value == null))
				{
					this.m_Roles = null;
				}
				else
				{
					this.SetElementName(value, "Roles");
					this.m_Roles = value;
				}

				NotifyPropertyChanged("Roles");
			}
		}
		
		[ElementInfoSeqClsOpt("InstructorProperties", "", XmlObjectBase.XmlElementType.Element, typeof(InstructorPropertiesType))]
		public InstructorPropertiesType InstructorProperties
		{
			get
			{
				return this.m_InstructorProperties;
			}
			set
			{
				if ((value == null))
				{
					this.m_InstructorProperties = null;
				}
				else
				{
					this.SetElementName(value, "InstructorProperties");
					this.m_InstructorProperties = value;
				}

				NotifyPropertyChanged("InstructorProperties");
			}
		}
		
		[ElementInfoSeqClsOpt("LogMessage", "", XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType))]
		public TranslatableStringType LogMessage
		{
			get
			{
				return this.m_LogMessage;
			}
			set
			{
				if ((value == null))
				{
					this.m_LogMessage = null;
				}
				else
				{
					// The translatable log text follows the same child-element rules: null removes
					// it, and a value is renamed to "LogMessage".
					this.SetElementName(value, "LogMessage");
					this.m_LogMessage = value;
				}

				NotifyPropertyChanged("LogMessage");
			}
		}
		
		[AttributeInfoPrimitive("FilterTag", "", "IsValidFilterTag", ConversionType.type_string, null, WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public string FilterTag
		{
			get
			{
				if ((this.m_IsValidFilterTag == false))
				{
					throw new LtInvalidStateException("The Property FilterTag is not valid. Set FilterTagValid = true");
				}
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
		
		public bool IsValidFilterTag
		{
			get
			{
				return this.m_IsValidFilterTag;
			}
			set
			{
				if ((value != this.m_IsValidFilterTag))
				{
					// As with the other string attributes, toggling presence in either direction
					// leaves FilterTag holding "".
					this.FilterTag = "";
					this.m_IsValidFilterTag = value;
				}
			}
		}
		
		[AttributeInfoPrimitive("AllowReportWithoutValue", "", "IsValidAllowReportWithoutValue", ConversionType.type_boolean, null, WhitespaceRule.Collapse, "false", "", -1, -1, "", "", "", "", -1)]
		public bool AllowReportWithoutValue
		{
			get
			{
				if ((this.m_IsValidAllowReportWithoutValue == false))
				{
					throw new LtInvalidStateException("The Property AllowReportWithoutValue is not valid. Set AllowReportWithoutValueValid = true");
				}
				return this.m_AllowReportWithoutValue;
			}
			set
			{
				// Setting a value keeps the flag true; no public setter can make it false.
				this.m_IsValidAllowReportWithoutValue = true;
				this.m_AllowReportWithoutValue = value;
				NotifyPropertyChanged("AllowReportWithoutValue");
			}
		}
		
		public bool IsValidAllowReportWithoutValue
		{
			get
			{
				return this.m_IsValidAllowReportWithoutValue;
			}
			set
			{
				// Only false is rejected. True is accepted and does nothing, since the attribute
				// always has a value through its default.
				if ((value == false))
				{
					throw new LtInvalidStateException("The Property AllowReportWithoutValue has a a default value, and is an attribute, because of this it can not be removed from the schema");
				}
			}
		}
		
		[AttributeInfoPrimitive("Unit", "", "IsValidUnit", ConversionType.type_string, null, WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public string Unit
		{
			get
			{
				if ((this.m_IsValidUnit == false))
				{
					throw new LtInvalidStateException("The Property Unit is not valid. Set UnitValid = true");
				}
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
		
		public bool IsValidUnit
		{
			get
			{
				return this.m_IsValidUnit;
			}
			set
			{
				if ((value != this.m_IsValidUnit))
				{
					// Clearing or re-enabling Unit leaves it as "", with the flag set to the
					// requested state.
					this.Unit = "";
					this.m_IsValidUnit = value;
				}
			}
		}
		
		[ElementInfoSeqClsOpt("UnsetEvent", "", XmlObjectBase.XmlElementType.Element, typeof(UnsetEventType))]
		public UnsetEventType UnsetEvent
		{
			get
			{
				return this.m_UnsetEvent;
			}
			set
			{
				if ((value == null))
				{
					this.m_UnsetEvent = null;
				}
				else
				{
					// The unset event child is renamed to "UnsetEvent" before it is stored, like
					// the other optional children.
					this.SetElementName(value, "UnsetEvent");
					this.m_UnsetEvent = value;
				}

				NotifyPropertyChanged("UnsetEvent");
			}
		}
		
		[AttributeInfoPrimitive("PreselectedValue", "", "IsValidPreselectedValue", ConversionType.type_boolean, null, WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public bool PreselectedValue
		{
			get
			{
				if ((this.m_IsValidPreselectedValue == false))
				{
					throw new LtInvalidStateException("The Property PreselectedValue is not valid. Set PreselectedValueValid = true");
				}
				return this.m_PreselectedValue;
			}
			set
			{
				// Setting the value marks the attribute present, so assigning false is distinct
				// from leaving it absent; the getter still throws while the flag is false.
				this.m_IsValidPreselectedValue = true;
				this.m_PreselectedValue = value;
				NotifyPropertyChanged("PreselectedValue");
			}
		}
		
		public bool IsValidPreselectedValue
		{
			get
			{
				return this.m_IsValidPreselectedValue;
			}
			set
			{
				if ((value != this.m_IsValidPreselectedValue))
				{
					// The reset uses false as the default, so re-enabling this flag makes
					// PreselectedValue read false until it is set.
					this.PreselectedValue = false;
					this.m_IsValidPreselectedValue = value;
				}
			}
		}
		
		[AttributeInfoPrimitive("AutoSetTo", "", "IsValidAutoSetTo", ConversionType.type_boolean, null, WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public bool AutoSetTo
		{
			get
			{
				if ((this.m_IsValidAutoSetTo == false))
				{
					throw new LtInvalidStateException("The Property AutoSetTo is not valid. Set AutoSetToValid = true");
				}
				return this.m_AutoSetTo;
			}
			set
			{
				this.m_IsValidAutoSetTo = true;
				this.m_AutoSetTo = value;
				NotifyPropertyChanged("AutoSetTo");
			}
		}
		
		public bool IsValidAutoSetTo
		{
			get
			{
				return this.m_IsValidAutoSetTo;
			}
			set
			{
				if ((value != this.m_IsValidAutoSetTo))
				{
					// Same reset as PreselectedValue: toggling presence leaves AutoSetTo false,
					// with the flag at the requested value.
					this.AutoSetTo = false;
					this.m_IsValidAutoSetTo = value;
				}
			}
		}
		
		public override string Namespace
		{
			get
			{
				return "http://www.zalrevel.com/Scenario";
			}
		}
		
		/// <summary>
		/// Returns this instance as its XmlObjectBase, for callers that hold it through an
		/// interface type.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
}
