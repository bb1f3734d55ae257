/*
 * Holds one string-valued event element of a scenario XML document as a data-bound object, whose
 * per-property attributes give each value's XML name, namespace, type conversion and whitespace
 * rule. Each optional attribute is kept as a value field paired with a validity flag. Getters
 * throw LtInvalidStateException while the flag is false, and setters store the value, raise the
 * flag and send a property-changed notice. Child elements are held as object references where null
 * means absent, and assigning one renames it to its element name. Init puts every field in its
 * empty state, and Clone builds a new instance through the constructor before copying the fields
 * over and cloning each child.
 */
namespace Zalrevel.ScenarioFileLib {
    using System;
    using LiquidTechnologies.Runtime.Net40;
    using Zalrevel.ScenarioFile;
    
    
    /// <summary>
    /// This class has been created by Liquid XML Data Binding.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "StringEventType", "http://www.zalrevel.com/Scenario", true, true, Conversions.ConversionType.type_none, null, false)]
    public class StringEventType : XmlCommonBase, IValueEventType, IEventType, IViewItemType, XmlObjectInterface, System.ICloneable {
        
        /// <summary>
        /// Id (string)
        /// </summary>
        protected string m_Id;
        
        /// <summary>
        /// Validity flag for m_Alias; false means the Alias attribute is absent and reading Alias
        /// throws. Every m_IsValid field below pairs with its value field the same way.
        /// </summary>
        protected bool m_IsValidAlias;
        
        /// <summary>
        /// Alias (string)
        /// </summary>
        protected string m_Alias;
        
        protected bool m_IsValidLang;
        
        /// <summary>
        /// Lang (string)
        /// </summary>
        protected string m_Lang;
        
        protected bool m_IsValidDescription;
        
        /// <summary>
        /// Description (string)
        /// </summary>
        protected string m_Description;
        
        /// <summary>
        /// Because m_Key is a uint, 0 is a legal key, so only this flag records whether Key is
        /// present.
        /// </summary>
        protected bool m_IsValidKey;
        
        /// <summary>
        /// Key (uint)
        /// </summary>
        protected uint m_Key;
        
        /// <summary>
        /// Keywords (KeywordsType)
        /// </summary>
        protected KeywordsType m_Keywords;
        
        /// <summary>
        /// Roles (RolesType)
        /// </summary>
        protected RolesType m_Roles;
        
        /// <summary>
        /// InstructorProperties (InstructorPropertiesType)
        /// </summary>
        protected InstructorPropertiesType m_InstructorProperties;
        
        /// <summary>
        /// LogMessage (TranslatableStringType)
        /// </summary>
        protected TranslatableStringType m_LogMessage;
        
        protected bool m_IsValidFilterTag;
        
        /// <summary>
        /// FilterTag (string)
        /// </summary>
        protected string m_FilterTag;
        
        /// <summary>
        /// Starts true in Init, and the IsValidAllowReportWithoutValue setter refuses false, so
        /// code outside the class cannot clear it.
        /// </summary>
        protected bool m_IsValidAllowReportWithoutValue;
        
        /// <summary>
        /// AllowReportWithoutValue (bool)
        /// </summary>
        protected bool m_AllowReportWithoutValue;
        
        protected bool m_IsValidUnit;
        
        /// <summary>
        /// Unit (string)
        /// </summary>
        protected string m_Unit;
        
        /// <summary>
        /// UnsetEvent (UnsetEventType)
        /// </summary>
        protected UnsetEventType m_UnsetEvent;
        
        protected bool m_IsValidPreselectedValue;
        
        /// <summary>
        /// PreselectedValue (string)
        /// </summary>
        protected string m_PreselectedValue;
        
        /// <summary>
        /// This class has been created by Liquid XML Data Binding.
        /// </summary>
        public StringEventType() {
            // Uses the type's own name as the element name; Init follows so every field starts in
            // its empty state.
            this._elementName = "StringEventType";
            this.Init();
        }
        
        /// <summary>
        /// This class has been created by Liquid XML Data Binding.
        /// </summary>
        public StringEventType(string elementName) {
            // Takes the element name from the caller; Clone uses this constructor to keep the
            // source object's name on the copy.
            this._elementName = elementName;
            this.Init();
        }
        
        /// <summary>
        /// Puts every field in its absent state: strings to "", the uint to 0, child elements to
        /// null and their flags to false. Id has no flag, and AllowReportWithoutValue starts valid
        /// with the value false.
        /// </summary>
        protected override void Init() {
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
            // The starting value is parsed from the same "false" text that the
            // AllowReportWithoutValue metadata declares as its default, under the collapse rule,
            // so the field and the declared default agree.
            this.m_AllowReportWithoutValue = Conversions.booleanFromString("false", WhitespaceUtils.WhitespaceRule.Collapse);
            this.m_IsValidAllowReportWithoutValue = true;
            this.m_Unit = "";
            this.m_IsValidUnit = false;
            this.m_UnsetEvent = null;
            this.m_PreselectedValue = "";
            this.m_IsValidPreselectedValue = false;
        }
        
        /// <summary>
        /// This class has been created by Liquid XML Data Binding.
        /// </summary>
        public override object Clone() {
            // Building through the element-name constructor runs Init first, so any field not
            // copied below would keep its empty value; passing _elementName keeps the copy under
            // the same element name.
            Zalrevel.ScenarioFileLib.StringEventType x = new Zalrevel.ScenarioFileLib.StringEventType(this._elementName);
            x.m_Id = this.m_Id;
            x.m_Alias = this.m_Alias;
            x.m_IsValidAlias = this.m_IsValidAlias;
            x.m_Lang = this.m_Lang;
            x.m_IsValidLang = this.m_IsValidLang;
            x.m_Description = this.m_Description;
            x.m_IsValidDescription = this.m_IsValidDescription;
            x.m_Key = this.m_Key;
            x.m_IsValidKey = this.m_IsValidKey;
            // Strings and flags are assigned directly, which is enough since strings are
            // immutable. Each non-null child element is cloned through XmlObjectBase.Clone, so the
            // copy and the source do not share child objects.
            x.m_Keywords = null;
            if ((this.m_Keywords != null)) {
                x.m_Keywords = ((Zalrevel.ScenarioFileLib.KeywordsType)(((XmlObjectBase)(this.m_Keywords)).Clone()));
            }
            x.m_Roles = null;
            if ((this.m_Roles != null)) {
                x.m_Roles = ((Zalrevel.ScenarioFileLib.RolesType)(((XmlObjectBase)(this.m_Roles)).Clone()));
            }
            x.m_InstructorProperties = null;
            if ((this.m_InstructorProperties != null)) {
                x.m_InstructorProperties = ((Zalrevel.ScenarioFileLib.InstructorPropertiesType)(((XmlObjectBase)(this.m_InstructorProperties)).Clone()));
            }
            x.m_LogMessage = null;
            if ((this.m_LogMessage != null)) {
                x.m_LogMessage = ((Zalrevel.ScenarioFileLib.TranslatableStringType)(((XmlObjectBase)(this.m_LogMessage)).Clone()));
            }
            x.m_FilterTag = this.m_FilterTag;
            x.m_IsValidFilterTag = this.m_IsValidFilterTag;
            x.m_AllowReportWithoutValue = this.m_AllowReportWithoutValue;
            x.m_IsValidAllowReportWithoutValue = this.m_IsValidAllowReportWithoutValue;
            x.m_Unit = this.m_Unit;
            x.m_IsValidUnit = this.m_IsValidUnit;
            x.m_UnsetEvent = null;
            if ((this.m_UnsetEvent != null)) {
                x.m_UnsetEvent = ((Zalrevel.ScenarioFileLib.UnsetEventType)(((XmlObjectBase)(this.m_UnsetEvent)).Clone()));
            }
            x.m_PreselectedValue = this.m_PreselectedValue;
            x.m_IsValidPreselectedValue = this.m_IsValidPreselectedValue;
            return x;
        }
        
        /// <summary>
        /// Returns the same namespace string as Namespace further down.
        /// </summary>
        protected override string TargetNamespace {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }
        
        /// <summary>
        /// Id is the one string attribute with no validity flag: it is always readable and starts
        /// as "". Its metadata carries the namespace string where the other attributes carry an
        /// empty one, and it names no validity property.
        /// </summary>
        [AttributeInfoPrimitiveAttribute("Id", "http://www.zalrevel.com/Scenario", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string Id {
            get {
                return this.m_Id;
            }
            set {
                // The value passes through the preserve whitespace rule, matching the rule in the
                // metadata; every string setter in this class does the same.
                value = WhitespaceUtils.Preserve(value);
                this.m_Id = value;
                base.NotifyPropertyChanged("Id");
            }
        }
        
        [AttributeInfoPrimitiveAttribute("Alias", "", "IsValidAlias", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string Alias {
            get {
                if ((this.m_IsValidAlias == false)) {
                    throw new LtInvalidStateException("The Property Alias is not valid. Set AliasValid = true");
                }
                return this.m_Alias;
            }
            set {
                value = WhitespaceUtils.Preserve(value);
                // The flag is raised before the value is stored and before the notice, so a
                // listener that reads Alias when notified sees it as valid.
                this.m_IsValidAlias = true;
                this.m_Alias = value;
                base.NotifyPropertyChanged("Alias");
            }
        }
        
        public bool IsValidAlias {
            get {
                return this.m_IsValidAlias;
            }
            set {
                // Only a change of state acts. It goes through the Alias setter, which stores "",
                // raises the flag and sends a notice, and only then is the flag set to the
                // requested value. Turning validity off from true leaves Alias empty and absent.
                // Turning it on from false yields a present empty string. Setting the current
                // value leaves Alias untouched.
                if ((value != this.m_IsValidAlias)) {
                    this.Alias = "";
                    this.m_IsValidAlias = value;
                }
            }
        }
        
        [AttributeInfoPrimitiveAttribute("Lang", "", "IsValidLang", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string Lang {
            get {
                if ((this.m_IsValidLang == false)) {
                    throw new LtInvalidStateException("The Property Lang is not valid. Set LangValid = true");
                }
                return this.m_Lang;
            }
            set {
                value = WhitespaceUtils.Preserve(value);
                this.m_IsValidLang = true;
                this.m_Lang = value;
                base.NotifyPropertyChanged("Lang");
            }
        }
        
        public bool IsValidLang {
            get {
                return this.m_IsValidLang;
            }
            set {
                // Same change-only reset as IsValidAlias, so the old Lang is discarded whichever
                // way the flag moves.
                if ((value != this.m_IsValidLang)) {
                    this.Lang = "";
                    this.m_IsValidLang = value;
                }
            }
        }
        
        [AttributeInfoPrimitiveAttribute("Description", "", "IsValidDescription", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string Description {
            get {
                if ((this.m_IsValidDescription == false)) {
                    throw new LtInvalidStateException("The Property Description is not valid. Set DescriptionValid = true");
                }
                return this.m_Description;
            }
            set {
                value = WhitespaceUtils.Preserve(value);
                this.m_IsValidDescription = true;
                this.m_Description = value;
                base.NotifyPropertyChanged("Description");
            }
        }
        
        public bool IsValidDescription {
            get {
                return this.m_IsValidDescription;
            }
            set {
                if ((value != this.m_IsValidDescription)) {
                    this.Description = "";
                    this.m_IsValidDescription = value;
                }
            }
        }
        
        /// <summary>
        /// Key's metadata names a ui4 conversion with the collapse whitespace rule, unlike the
        /// string attributes, which preserve whitespace. The setter does no whitespace work because
        /// the value is already a uint.
        /// </summary>
        [AttributeInfoPrimitiveAttribute("Key", "", "IsValidKey", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public uint Key {
            get {
                if ((this.m_IsValidKey == false)) {
                    throw new LtInvalidStateException("The Property Key is not valid. Set KeyValid = true");
                }
                return this.m_Key;
            }
            set {
                this.m_IsValidKey = true;
                this.m_Key = value;
                base.NotifyPropertyChanged("Key");
            }
        }
        
        public bool IsValidKey {
            get {
                return this.m_IsValidKey;
            }
            set {
                if ((value != this.m_IsValidKey)) {
                    // The reset goes through Key, so the stored value becomes 0 either way. After
                    // IsValidKey is set to false, reading Key throws rather than returning 0.
                    this.Key = 0;
                    this.m_IsValidKey = value;
                }
            }
        }
        
        /// <summary>
        /// Optional child element in the sequence. Null means it is absent, and there is no
        /// separate validity flag.
        /// </summary>
        [ElementInfoSeqClsOptAttribute("Keywords", "", XmlObjectBase.XmlElementType.Element, typeof(KeywordsType))]
        public KeywordsType Keywords {
            get {
                return this.m_Keywords;
            }
            set {
                if ((value == null)) {
                    this.m_Keywords = null;
                }
                else {
                    // Renames the assigned object to Keywords, so an object taken from elsewhere
                    // is stored under this element's name. The object itself is stored, not a
                    // copy, so later changes to it show here.
                    base.SetElementName(value, "Keywords");
                    this.m_Keywords = value;
                }
                // The notice is sent for null as well as for a new object.
                base.NotifyPropertyChanged("Keywords");
            }
        }
        
        [ElementInfoSeqClsOptAttribute("Roles", "", XmlObjectBase.XmlElementType.Element, typeof(RolesType))]
        public RolesType Roles {
            get {
                return this.m_Roles;
            }
            set {
                if ((value == null)) {
                    this.m_Roles = null;
                }
                else {
                    base.SetElementName(value, "Roles");
                    this.m_Roles = value;
                }
                base.NotifyPropertyChanged("Roles");
            }
        }
        
        [ElementInfoSeqClsOptAttribute("InstructorProperties", "", XmlObjectBase.XmlElementType.Element, typeof(InstructorPropertiesType))]
        public InstructorPropertiesType InstructorProperties {
            get {
                return this.m_InstructorProperties;
            }
            set {
                if ((value == null)) {
                    this.m_InstructorProperties = null;
                }
                else {
                    base.SetElementName(value, "InstructorProperties");
                    this.m_InstructorProperties = value;
                }
                base.NotifyPropertyChanged("InstructorProperties");
            }
        }
        
        /// <summary>
        /// LogMessage holds a TranslatableStringType child, stored under the name LogMessage
        /// whatever name it carried before.
        /// </summary>
        [ElementInfoSeqClsOptAttribute("LogMessage", "", XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType))]
        public TranslatableStringType LogMessage {
            get {
                return this.m_LogMessage;
            }
            set {
                if ((value == null)) {
                    this.m_LogMessage = null;
                }
                else {
                    base.SetElementName(value, "LogMessage");
                    this.m_LogMessage = value;
                }
                base.NotifyPropertyChanged("LogMessage");
            }
        }
        
        [AttributeInfoPrimitiveAttribute("FilterTag", "", "IsValidFilterTag", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string FilterTag {
            get {
                if ((this.m_IsValidFilterTag == false)) {
                    throw new LtInvalidStateException("The Property FilterTag is not valid. Set FilterTagValid = true");
                }
                return this.m_FilterTag;
            }
            set {
                value = WhitespaceUtils.Preserve(value);
                this.m_IsValidFilterTag = true;
                this.m_FilterTag = value;
                base.NotifyPropertyChanged("FilterTag");
            }
        }
        
        public bool IsValidFilterTag {
            get {
                return this.m_IsValidFilterTag;
            }
            set {
                if ((value != this.m_IsValidFilterTag)) {
                    this.FilterTag = "";
                    this.m_IsValidFilterTag = value;
                }
            }
        }
        
        /// <summary>
        /// The only attribute here with a declared default, "false". It is valid from Init onward,
        /// so setting it only changes the value.
        /// </summary>
        [AttributeInfoPrimitiveAttribute("AllowReportWithoutValue", "", "IsValidAllowReportWithoutValue", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, "false", "", -1, -1, "", "", "", "", -1)]
        public bool AllowReportWithoutValue {
            get {
                if ((this.m_IsValidAllowReportWithoutValue == false)) {
                    throw new LtInvalidStateException("The Property AllowReportWithoutValue is not valid. Set AllowReportWithoutValueValid = true");
                }
                return this.m_AllowReportWithoutValue;
            }
            set {
                this.m_IsValidAllowReportWithoutValue = true;
                this.m_AllowReportWithoutValue = value;
                base.NotifyPropertyChanged("AllowReportWithoutValue");
            }
        }
        
        public bool IsValidAllowReportWithoutValue {
            get {
                return this.m_IsValidAllowReportWithoutValue;
            }
            set {
                // Clearing is refused because the attribute has a default. Setting true is
                // accepted and does nothing, since the flag is already true, and unlike the other
                // validity setters the value is not reset.
                if ((value == false)) {
                    throw new LtInvalidStateException("The Property AllowReportWithoutValue has a a default value, and is an attribute, because of this it can not be removed from the schema");
                }
            }
        }
        
        [AttributeInfoPrimitiveAttribute("Unit", "", "IsValidUnit", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string Unit {
            get {
                if ((this.m_IsValidUnit == false)) {
                    throw new LtInvalidStateException("The Property Unit is not valid. Set UnitValid = true");
                }
                return this.m_Unit;
            }
            set {
                value = WhitespaceUtils.Preserve(value);
                this.m_IsValidUnit = true;
                this.m_Unit = value;
                base.NotifyPropertyChanged("Unit");
            }
        }
        
        public bool IsValidUnit {
            get {
                return this.m_IsValidUnit;
            }
            set {
                // Same reset as the other validity setters; a Unit of "" left by this reset counts
                // as present once the flag is true.
                if ((value != this.m_IsValidUnit)) {
                    this.Unit = "";
                    this.m_IsValidUnit = value;
                }
            }
        }
        
        /// <summary>
        /// Last optional child element; Clone copies it deeply like the others.
        /// </summary>
        [ElementInfoSeqClsOptAttribute("UnsetEvent", "", XmlObjectBase.XmlElementType.Element, typeof(UnsetEventType))]
        public UnsetEventType UnsetEvent {
            get {
                return this.m_UnsetEvent;
            }
            set {
                if ((value == null)) {
                    this.m_UnsetEvent = null;
                }
                else {
                    base.SetElementName(value, "UnsetEvent");
                    this.m_UnsetEvent = value;
                }
                base.NotifyPropertyChanged("UnsetEvent");
            }
        }
        
        [AttributeInfoPrimitiveAttribute("PreselectedValue", "", "IsValidPreselectedValue", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string PreselectedValue {
            get {
                if ((this.m_IsValidPreselectedValue == false)) {
                    throw new LtInvalidStateException("The Property PreselectedValue is not valid. Set PreselectedValueValid = true");
                }
                return this.m_PreselectedValue;
            }
            set {
                value = WhitespaceUtils.Preserve(value);
                this.m_IsValidPreselectedValue = true;
                this.m_PreselectedValue = value;
                base.NotifyPropertyChanged("PreselectedValue");
            }
        }
        
        public bool IsValidPreselectedValue {
            get {
                return this.m_IsValidPreselectedValue;
            }
            set {
                // Last of the change-only resets: PreselectedValue becomes "" before the flag
                // takes its new value.
                if ((value != this.m_IsValidPreselectedValue)) {
                    this.PreselectedValue = "";
                    this.m_IsValidPreselectedValue = value;
                }
            }
        }
        
        /// <summary>
        /// Namespace of this element
        /// </summary>
        public override string Namespace {
            // Returns the same string as TargetNamespace.
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }
        
        /// <summary>
        /// Returns this object itself as its XmlObjectBase view.
        /// </summary>
        public override XmlObjectBase GetBase() {
            return this;
        }
    }
}
