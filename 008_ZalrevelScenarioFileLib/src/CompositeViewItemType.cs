/*
 * Holds one composite view item as an object that the XML binding runtime reads and writes, with
 * each property mapped to an attribute or child element of the scenario schema by the attribute
 * placed on it. Each optional attribute pairs a value field with an m_IsValid flag. The getter
 * throws while the flag is false, any setter assignment turns it on, and the IsValid setter resets
 * the value. Optional children are references where null means absent, while ViewItems starts as
 * an empty instance. Setters report changes through NotifyPropertyChanged, and Clone builds a copy
 * that shares no child objects with the original.
 */
using System;
using Zalrevel.ScenarioFile;

namespace Zalrevel.ScenarioFileLib {
	/// <summary>
	/// Binds the class to the CompositeViewItemType element of the scenario namespace with sequence
	/// content; the per-property attributes below tell the runtime which members are XML attributes
	/// and which are child elements.
	/// </summary>
	[global::LiquidTechnologies.Runtime.Net40.XmlObjectInfo(global::LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementGroupType.Sequence, global::LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, "CompositeViewItemType", "http://www.zalrevel.com/Scenario", true, true, global::LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_none, null, false)]
	public class CompositeViewItemType : global::Zalrevel.ScenarioFile.XmlCommonBase, IViewItemType {

		/// <summary>
		/// Id has no validity flag: it starts as an empty string and its getter never throws.
		/// </summary>
		protected global::System.String m_Id;
		/// <summary>
		/// Each m_IsValid flag records whether the optional attribute stored beside it is present;
		/// while it is false the stored value is only a placeholder and the public getter throws.
		/// </summary>
		protected global::System.Boolean m_IsValidAlias;
		protected global::System.String m_Alias;
		protected global::System.Boolean m_IsValidLang;
		protected global::System.String m_Lang;
		protected global::System.Boolean m_IsValidDescription;
		protected global::System.String m_Description;
		protected global::System.Boolean m_IsValidKey;
		/// <summary>
		/// Unsigned, so no negative key can be stored; starts at 0 and marked absent.
		/// </summary>
		protected global::System.UInt32 m_Key;
		/// <summary>
		/// Optional child elements; null means the element is absent, and Init leaves all three
		/// null.
		/// </summary>
		protected KeywordsType m_Keywords;
		protected RolesType m_Roles;
		protected InstructorPropertiesType m_InstructorProperties;
		/// <summary>
		/// Has no flag and always holds a value, CHECKBOX after Init.
		/// </summary>
		protected Enumerations.CompositeTypeEnum m_CompositeType;
		/// <summary>
		/// Mandatory child element; Init gives it a fresh empty instance, so a new object never
		/// starts with it null.
		/// </summary>
		protected ViewItemsType m_ViewItems;

		/// <summary>
		/// Uses the type name as the element name; the other constructor lets a parent give the
		/// element the name it has inside that parent.
		/// </summary>
		public CompositeViewItemType() {
			_elementName = "CompositeViewItemType";
			Init();
		}

		public CompositeViewItemType(global::System.String elementName) {
			_elementName = elementName;
			Init();
		}

		/// <summary>
		/// Restores every field to its default; both constructors call it, so the instance Clone
		/// creates is first initialised and then overwritten field by field.
		/// </summary>
		protected override void Init() {
			// This static is reset to 0 on every construction, including each one made inside
			// Clone.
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
			 m_CompositeType = Enumerations.CompositeTypeEnum.CHECKBOX;
			 // The name given here matches the one the ViewItems setter applies through
			 // SetElementName.
			 m_ViewItems = new ViewItemsType("ViewItems");
		}

		/// <summary>
		/// Strings, flags, the key and the enum are assigned directly, and each non-null child is
		/// cloned through its XmlObjectBase.Clone, so editing the copy's children leaves the
		/// original's untouched; a null child stays null.
		/// </summary>
		public override object Clone() {
			CompositeViewItemType clone = new CompositeViewItemType(_elementName);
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
			
			clone.m_CompositeType = m_CompositeType;
			
			// Set to null first, which discards the empty ViewItems that Init created; the clone
			// of the source's ViewItems then replaces it whenever the source has one.
			clone.m_ViewItems = null;
			if (m_ViewItems != null) { 
				clone.m_ViewItems =  (ViewItemsType)((global::LiquidTechnologies.Runtime.Net40.XmlObjectBase)this.m_ViewItems).Clone();
			}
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
				// Passed through the Preserve whitespace rule, matching the Preserve setting in
				// the attribute info.
				value = global::LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
				m_Id = value;
				this.NotifyPropertyChanged("Id");
			}
		}

		
		
		[global::LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("Alias", "", "IsValidAlias", global::LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, global::LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public global::System.String Alias {
			// Reading an absent optional attribute throws rather than returning the empty
			// placeholder, so check IsValidAlias first.
			get {
				if (m_IsValidAlias == false)
					throw new global::LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property Alias is not valid. Set AliasValid = true");

				return m_Alias;
			}

			// Any assignment, even an empty string, marks Alias as present.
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
			// Acts only on a change. It assigns "" through the Alias setter, which sets the flag
			// true and raises the notification, then stores the requested flag: turning it on
			// gives a present empty Alias, turning it off leaves it absent with an empty
			// placeholder.
			set {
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
				// Same reset-then-store sequence as IsValidAlias, applied to Lang.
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

			// A number, so unlike the string setters there is no Preserve call.
			set {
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
					// Resets through the Key setter, so switching on an absent Key yields a
					// present Key of 0.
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

			// Null removes the optional element. Otherwise SetElementName is given the object with
			// the name Keywords, and the same reference is stored, so later edits to that object
			// show here.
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
		
		[global::LiquidTechnologies.Runtime.Net40.AttributeInfoEnum("CompositeType", "", typeof(Enumerations), "CompositeTypeEnumFromString", "CompositeTypeEnumToString", null)]
		public Enumerations.CompositeTypeEnum CompositeType {
			get {
				return m_CompositeType;
			}

			set {
				m_CompositeType = value;
				this.NotifyPropertyChanged("CompositeType");
			}
		}
		
		/// <summary>
		/// Declared with the mandatory-element info, unlike the three optional children above.
		/// </summary>
		[global::LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsMnd("ViewItems", "", global::LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(ViewItemsType), false)]
		public ViewItemsType  ViewItems {
			get {
				return m_ViewItems;
			}

			set {
				// The value goes to the base null check before anything else; the null test below
				// keeps SetElementName from receiving null.
				base.Throw_IfPropertyIsNull(value, "ViewItems");
				if (value != null) {
					SetElementName(value, "ViewItems");
				}
				m_ViewItems = value;
				this.NotifyPropertyChanged("ViewItems");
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
