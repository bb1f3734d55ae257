#pragma warning disable 1591

namespace Zalrevel.ScenarioFileLib {
    
    
    /// <summary>
    /// Class ViewItemType.
    /// </summary>
    [LiquidTechnologies.Runtime.Net40.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, "ViewItemType", "http://www.zalrevel.com/Scenario", true, true, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_none, null, false)]
    public class ViewItemType : Zalrevel.ScenarioFile.XmlCommonBase, IViewItemType, LiquidTechnologies.Runtime.Net40.XmlObjectInterface, System.ICloneable {
        
        /// <summary>
        /// Value of Id
        /// Private record - Stores XSD restricted value of Id
        /// </summary>
        protected string m_Id;
        
        /// <summary>
        /// Indicator for whether Alias is valid, invalid or none
        /// Private record - Indicates whether Alias is valid
        /// </summary>
        protected bool m_IsValidAlias;
        
        /// <summary>
        /// Value of Alias
        /// Private record - Stores XSD restricted value of Alias
        /// </summary>
        protected string m_Alias;
        
        /// <summary>
        /// Indicator for whether Lang is valid, invalid or none
        /// Private record - Indicates whether Lang is valid
        /// </summary>
        protected bool m_IsValidLang;
        
        /// <summary>
        /// Value of Lang
        /// Private record - Stores XSD restricted value of Lang
        /// </summary>
        protected string m_Lang;
        
        /// <summary>
        /// Indicator for whether Description is valid, invalid or none
        /// Private record - Indicates whether Description is valid
        /// </summary>
        protected bool m_IsValidDescription;
        
        /// <summary>
        /// Value of Description
        /// Private record - Stores XSD restricted value of Description
        /// </summary>
        protected string m_Description;
        
        /// <summary>
        /// Indicator for whether Key is valid, invalid or none
        /// Private record - Indicates whether Key is valid
        /// </summary>
        protected bool m_IsValidKey;
        
        /// <summary>
        /// Value of Key
        /// Private record - Stores XSD restricted value of Key
        /// </summary>
        protected uint m_Key;
        
        /// <summary>
        /// Value of Keywords
        /// Private record - Stores XSD restricted value of Keywords
        /// </summary>
        protected KeywordsType m_Keywords;
        
        /// <summary>
        /// Value of Roles
        /// Private record - Stores XSD restricted value of Roles
        /// </summary>
        protected RolesType m_Roles;
        
        /// <summary>
        /// Value of InstructorProperties
        /// Private record - Stores XSD restricted value of InstructorProperties
        /// </summary>
        protected InstructorPropertiesType m_InstructorProperties;
        
        /// <summary>
        /// Default Constructor; Default Element Name "ViewItemType"
        /// </summary>
        public ViewItemType() {
            this._elementName = "ViewItemType";
            this.Init();
        }
        
        /// <summary>
        /// Constructor with element name override
        /// </summary>
        /// <param name="elementName">ElementName to be used for this type when serializing</param>
        public ViewItemType(string elementName) {
            this._elementName = elementName;
            this.Init();
        }
        
        /// <summary>
        /// Initialise this instance of ViewItemType
        /// </summary>
        protected override void Init() {
            // Every Init clears the registration indicator before it resets the fields. Both
            // constructors call Init, so this happens for each new instance.
            Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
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
        }
        
        /// <summary>
        /// Clone this instance of ViewItemType
        /// </summary>
        /// <returns>A new clone of ViewItemType</returns>
        public override object Clone() {
            // The copy keeps this instance's element name rather than the type's default name, so
            // it serializes under the same tag.
            Zalrevel.ScenarioFileLib.ViewItemType tmp = new Zalrevel.ScenarioFileLib.ViewItemType(this._elementName);
            // Strings and numbers are copied directly, and each value's validity flag is copied
            // with it. An attribute that is unset therefore stays unset in the copy.
            tmp.m_Id = this.m_Id;
            tmp.m_Alias = this.m_Alias;
            tmp.m_IsValidAlias = this.m_IsValidAlias;
            tmp.m_Lang = this.m_Lang;
            tmp.m_IsValidLang = this.m_IsValidLang;
            tmp.m_Description = this.m_Description;
            tmp.m_IsValidDescription = this.m_IsValidDescription;
            tmp.m_Key = this.m_Key;
            tmp.m_IsValidKey = this.m_IsValidKey;
            // Child elements are deep-copied when present and left null otherwise, so changing the
            // copy's Keywords, Roles or InstructorProperties never affects this instance.
            tmp.m_Keywords = null;
            if ((this.m_Keywords != null)) {
                tmp.m_Keywords = ((KeywordsType)(this.m_Keywords.Clone()));
            }
            tmp.m_Roles = null;
            if ((this.m_Roles != null)) {
                tmp.m_Roles = ((RolesType)(this.m_Roles.Clone()));
            }
            tmp.m_InstructorProperties = null;
            if ((this.m_InstructorProperties != null)) {
                tmp.m_InstructorProperties = ((InstructorPropertiesType)(this.m_InstructorProperties.Clone()));
            }
            return tmp;
        }
        
        protected override string TargetNamespace {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }
        
        /// <summary>
        /// Value of XML Attribute Id, XML type xs:string
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("Id", "http://www.zalrevel.com/Scenario", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string Id {
            get {
                return this.m_Id;
            }
            set {
                // Id has no validity flag, so it is always written and starts as an empty string.
                // The value goes through the whitespace-preserve rule before it is stored.
                value = LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
                this.m_Id = value;
                this.NotifyPropertyChanged("Id");
            }
        }
        
        /// <summary>
        /// Value of XML Attribute Alias, XML type xs:string
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("Alias", "", "IsValidAlias", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string Alias {
            get {
                // Reading Alias before it is set throws instead of returning the empty string that
                // Init stores. Check IsValidAlias first when the attribute may be absent.
                if ((this.m_IsValidAlias == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property Alias is not valid. Set AliasValid = true");
                }
                return this.m_Alias;
            }
            set {
                value = LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
                // Any assignment marks Alias as present, even an empty string, so setting it is
                // how the attribute becomes valid.
                this.m_IsValidAlias = true;
                this.m_Alias = value;
                this.NotifyPropertyChanged("Alias");
            }
        }
        
        /// <summary>
        /// Indicator for Alias, XML type xs:string
        /// </summary>
        public bool IsValidAlias {
            get {
                return this.m_IsValidAlias;
            }
            set {
                // Setting the flag to the value it already holds does nothing, so an Alias that is
                // set keeps its text when IsValidAlias is set to true again.
                if ((value != this.m_IsValidAlias)) {
                    // Turning the flag on or off first resets Alias to an empty string, so a value
                    // never survives a flag change. The Alias setter forces the flag to true,
                    // which is why the requested flag is written again right after it.
                    this.Alias = "";
                    this.m_IsValidAlias = value;
                }
            }
        }
        
        /// <summary>
        /// Value of XML Attribute Lang, XML type xs:string
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("Lang", "", "IsValidLang", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string Lang {
            get {
                if ((this.m_IsValidLang == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property Lang is not valid. Set LangValid = true");
                }
                return this.m_Lang;
            }
            set {
                value = LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
                this.m_IsValidLang = true;
                this.m_Lang = value;
                this.NotifyPropertyChanged("Lang");
            }
        }
        
        /// <summary>
        /// Indicator for Lang, XML type xs:string
        /// </summary>
        public bool IsValidLang {
            get {
                return this.m_IsValidLang;
            }
            set {
                if ((value != this.m_IsValidLang)) {
                    // Same reset rule as IsValidAlias: Lang is cleared to an empty string, and the
                    // requested flag is written after the setter has forced it to true.
                    this.Lang = "";
                    this.m_IsValidLang = value;
                }
            }
        }
        
        /// <summary>
        /// Value of XML Attribute Description, XML type xs:string
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("Description", "", "IsValidDescription", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string Description {
            get {
                if ((this.m_IsValidDescription == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property Description is not valid. Set DescriptionValid = true");
                }
                return this.m_Description;
            }
            set {
                value = LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
                this.m_IsValidDescription = true;
                this.m_Description = value;
                this.NotifyPropertyChanged("Description");
            }
        }
        
        /// <summary>
        /// Indicator for Description, XML type xs:string
        /// </summary>
        public bool IsValidDescription {
            get {
                return this.m_IsValidDescription;
            }
            set {
                if ((value != this.m_IsValidDescription)) {
                    // Same reset rule as IsValidAlias: Description is cleared to an empty string
                    // before the flag takes the requested value.
                    this.Description = "";
                    this.m_IsValidDescription = value;
                }
            }
        }
        
        /// <summary>
        /// Value of XML Attribute Key, XML type xs:unsignedInt
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("Key", "", "IsValidKey", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_ui4, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public uint Key {
            get {
                // Key is an optional attribute with no default, so it reads as invalid until it is
                // assigned, and reading it before that throws.
                if ((this.m_IsValidKey == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property Key is not valid. Set KeyValid = true");
                }
                return this.m_Key;
            }
            set {
                this.m_IsValidKey = true;
                this.m_Key = value;
                this.NotifyPropertyChanged("Key");
            }
        }
        
        /// <summary>
        /// Indicator for Key, XML type xs:unsignedInt
        /// </summary>
        public bool IsValidKey {
            get {
                return this.m_IsValidKey;
            }
            set {
                if ((value != this.m_IsValidKey)) {
                    // Clearing or setting the flag resets Key to 0 through the setter, which
                    // forces the flag to true. The next line then stores the requested state.
                    this.Key = 0;
                    this.m_IsValidKey = value;
                }
            }
        }
        
        /// <summary>
        /// Value of XML Element Keywords
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOptAttribute("Keywords", "", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(KeywordsType))]
        public KeywordsType Keywords {
            get {
                return this.m_Keywords;
            }
            set {
                if ((value == null)) {
                    this.m_Keywords = null;
                }
                else {
                    // A non-null child is renamed to "Keywords" before it is stored, so it
                    // serializes under this element's tag whatever name it was built with. Null
                    // removes the optional element.
                    this.SetElementName(value, "Keywords");
                    this.m_Keywords = value;
                }
                this.NotifyPropertyChanged("Keywords");
            }
        }
        
        /// <summary>
        /// Value of XML Element Roles
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOptAttribute("Roles", "", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(RolesType))]
        public RolesType Roles {
            get {
                return this.m_Roles;
            }
            set {
                if ((value == null)) {
                    this.m_Roles = null;
                }
                else {
                    // A non-null child is renamed to "Roles" before it is stored. Null removes the
                    // optional element.
                    this.SetElementName(value, "Roles");
                    this.m_Roles = value;
                }
                this.NotifyPropertyChanged("Roles");
            }
        }
        
        /// <summary>
        /// Value of XML Element InstructorProperties
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOptAttribute("InstructorProperties", "", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(InstructorPropertiesType))]
        public InstructorPropertiesType InstructorProperties {
            get {
                return this.m_InstructorProperties;
            }
            set {
                if ((value == null)) {
                    this.m_InstructorProperties = null;
                }
                else {
                    // A non-null child is renamed to "InstructorProperties" before it is stored.
                    // Null removes the optional element.
                    this.SetElementName(value, "InstructorProperties");
                    this.m_InstructorProperties = value;
                }
                this.NotifyPropertyChanged("InstructorProperties");
            }
        }
        
        /// <summary>
        /// Gets the namespace of this instance of ViewItemType
        /// </summary>
        public override string Namespace {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }
        
        /// <summary>
        /// Gets the base XmlObjectInterface (i.e. base xs:complexType )
        /// </summary>
        /// <returns>The base XmlObjectInterface for this instance</returns>
        public override LiquidTechnologies.Runtime.Net40.XmlObjectBase GetBase() {
            return this;
        }
    }
    
    /// <summary>
    /// Class TrendType.
    /// </summary>
    [LiquidTechnologies.Runtime.Net40.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, "TrendType", "http://www.zalrevel.com/Scenario", true, true, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_none, null, false)]
    public class TrendType : Zalrevel.ScenarioFile.XmlCommonBase, IResponseType, LiquidTechnologies.Runtime.Net40.XmlObjectInterface, System.ICloneable {
        
        /// <summary>
        /// Indicator for whether Delay_Seconds is valid, invalid or none
        /// Private record - Indicates whether Delay_Seconds is valid
        /// </summary>
        protected bool m_IsValidDelay_Seconds;
        
        /// <summary>
        /// Value of Delay_Seconds
        /// Private record - Stores XSD restricted value of Delay_Seconds
        /// </summary>
        protected uint m_Delay_Seconds;
        
        /// <summary>
        /// Value of FileName
        /// Private record - Stores XSD restricted value of FileName
        /// </summary>
        protected string m_FileName;
        
        /// <summary>
        /// Value of NewState
        /// Private record - Stores XSD restricted value of NewState
        /// </summary>
        protected Enumerations.OnOffEnum m_NewState;
        
        /// <summary>
        /// Indicator for whether Offset_Seconds is valid, invalid or none
        /// Private record - Indicates whether Offset_Seconds is valid
        /// </summary>
        protected bool m_IsValidOffset_Seconds;
        
        /// <summary>
        /// Value of Offset_Seconds
        /// Private record - Stores XSD restricted value of Offset_Seconds
        /// </summary>
        protected uint m_Offset_Seconds;
        
        /// <summary>
        /// Indicator for whether Duration_Seconds is valid, invalid or none
        /// Private record - Indicates whether Duration_Seconds is valid
        /// </summary>
        protected bool m_IsValidDuration_Seconds;
        
        /// <summary>
        /// Value of Duration_Seconds
        /// Private record - Stores XSD restricted value of Duration_Seconds
        /// </summary>
        protected uint m_Duration_Seconds;
        
        /// <summary>
        /// Default Constructor; Default Element Name "TrendType"
        /// </summary>
        public TrendType() {
            this._elementName = "TrendType";
            this.Init();
        }
        
        /// <summary>
        /// Constructor with element name override
        /// </summary>
        /// <param name="elementName">ElementName to be used for this type when serializing</param>
        public TrendType(string elementName) {
            this._elementName = elementName;
            this.Init();
        }
        
        /// <summary>
        /// Initialise this instance of TrendType
        /// </summary>
        protected override void Init() {
            Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
            // Delay_Seconds starts at the schema default, parsed from "0" with whitespace
            // collapsed, so it reads as 0 and valid without being assigned.
            this.m_Delay_Seconds = LiquidTechnologies.Runtime.Net40.Conversions.ui4FromString("0", LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse);
            this.m_IsValidDelay_Seconds = true;
            this.m_FileName = "";
            // NewState has no validity flag, so it always has a value and starts as ON.
            this.m_NewState = Zalrevel.ScenarioFileLib.Enumerations.OnOffEnum.ON;
            this.m_Offset_Seconds = LiquidTechnologies.Runtime.Net40.Conversions.ui4FromString("0", LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse);
            this.m_IsValidOffset_Seconds = true;
            this.m_Duration_Seconds = LiquidTechnologies.Runtime.Net40.Conversions.ui4FromString("0", LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse);
            this.m_IsValidDuration_Seconds = true;
        }
        
        /// <summary>
        /// Clone this instance of TrendType
        /// </summary>
        /// <returns>A new clone of TrendType</returns>
        public override object Clone() {
            Zalrevel.ScenarioFileLib.TrendType tmp = new Zalrevel.ScenarioFileLib.TrendType(this._elementName);
            tmp.m_Delay_Seconds = this.m_Delay_Seconds;
            tmp.m_IsValidDelay_Seconds = this.m_IsValidDelay_Seconds;
            tmp.m_FileName = this.m_FileName;
            tmp.m_NewState = this.m_NewState;
            tmp.m_Offset_Seconds = this.m_Offset_Seconds;
            tmp.m_IsValidOffset_Seconds = this.m_IsValidOffset_Seconds;
            tmp.m_Duration_Seconds = this.m_Duration_Seconds;
            tmp.m_IsValidDuration_Seconds = this.m_IsValidDuration_Seconds;
            return tmp;
        }
        
        protected override string TargetNamespace {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }
        
        /// <summary>
        /// Value of XML Attribute Delay_Seconds, XML type xs:unsignedInt
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("Delay_Seconds", "", "IsValidDelay_Seconds", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_ui4, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
        public uint Delay_Seconds {
            get {
                if ((this.m_IsValidDelay_Seconds == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property Delay_Seconds is not valid. Set Delay_SecondsValid = true");
                }
                return this.m_Delay_Seconds;
            }
            set {
                this.m_IsValidDelay_Seconds = true;
                this.m_Delay_Seconds = value;
                this.NotifyPropertyChanged("Delay_Seconds");
            }
        }
        
        /// <summary>
        /// Indicator for Delay_Seconds, XML type xs:unsignedInt
        /// </summary>
        public bool IsValidDelay_Seconds {
            get {
                return this.m_IsValidDelay_Seconds;
            }
            set {
                // Delay_Seconds carries a schema default of "0", so its flag can never be cleared.
                // Setting true is accepted and changes nothing, and setting false always throws.
                if ((value == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property Delay_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
                }
            }
        }
        
        /// <summary>
        /// Value of XML Attribute FileName
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("FileName", "", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string FileName {
            get {
                return this.m_FileName;
            }
            set {
                // FileName has no validity flag. It starts as an empty string and is always
                // present.
                value = LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
                this.m_FileName = value;
                this.NotifyPropertyChanged("FileName");
            }
        }
        
        /// <summary>
        /// Value of XML Attribute NewState
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoEnumAttribute("NewState", "", typeof(Enumerations), "OnOffEnumFromString", "OnOffEnumToString", ((string)(null)))]
        public Enumerations.OnOffEnum NewState {
            get {
                return this.m_NewState;
            }
            set {
                this.m_NewState = value;
                this.NotifyPropertyChanged("NewState");
            }
        }
        
        /// <summary>
        /// Value of XML Attribute Offset_Seconds
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("Offset_Seconds", "", "IsValidOffset_Seconds", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_ui4, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
        public uint Offset_Seconds {
            get {
                if ((this.m_IsValidOffset_Seconds == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property Offset_Seconds is not valid. Set Offset_SecondsValid = true");
                }
                return this.m_Offset_Seconds;
            }
            set {
                this.m_IsValidOffset_Seconds = true;
                this.m_Offset_Seconds = value;
                this.NotifyPropertyChanged("Offset_Seconds");
            }
        }
        
        /// <summary>
        /// Indicator for Offset_Seconds, XML type xs:unsignedInt
        /// </summary>
        public bool IsValidOffset_Seconds {
            get {
                return this.m_IsValidOffset_Seconds;
            }
            set {
                // Like Delay_Seconds, Offset_Seconds has a default of "0" and cannot be marked
                // invalid, and setting false always throws.
                if ((value == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property Offset_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
                }
            }
        }
        
        /// <summary>
        /// Value of XML Attribute Duration_Seconds
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("Duration_Seconds", "", "IsValidDuration_Seconds", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_ui4, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
        public uint Duration_Seconds {
            get {
                if ((this.m_IsValidDuration_Seconds == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property Duration_Seconds is not valid. Set Duration_SecondsValid = true");
                }
                return this.m_Duration_Seconds;
            }
            set {
                this.m_IsValidDuration_Seconds = true;
                this.m_Duration_Seconds = value;
                this.NotifyPropertyChanged("Duration_Seconds");
            }
        }
        
        /// <summary>
        /// Indicator for Duration_Seconds, XML type xs:unsignedInt
        /// </summary>
        public bool IsValidDuration_Seconds {
            get {
                return this.m_IsValidDuration_Seconds;
            }
            set {
                // Duration_Seconds has a default of "0" and cannot be marked invalid, and setting
                // false always throws.
                if ((value == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property Duration_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
                }
            }
        }
        
        /// <summary>
        /// Gets the namespace of this instance of TrendType
        /// </summary>
        public override string Namespace {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }
        
        /// <summary>
        /// Gets the base XmlObjectInterface (i.e. base xs:complexType )
        /// </summary>
        /// <returns>The base XmlObjectInterface for this instance</returns>
        public override LiquidTechnologies.Runtime.Net40.XmlObjectBase GetBase() {
            return this;
        }
    }
    
    /// <summary>
    /// Class TimeoutConditionType.
    /// </summary>
    [LiquidTechnologies.Runtime.Net40.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, "TimeoutConditionType", "http://www.zalrevel.com/Scenario", true, true, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_none, null, false)]
    public class TimeoutConditionType : Zalrevel.ScenarioFile.XmlCommonBase, IConditionType, LiquidTechnologies.Runtime.Net40.XmlObjectInterface, System.ICloneable {
        
        /// <summary>
        /// Indicator for whether Transition is valid, invalid or none
        /// Private record - Indicates whether Transition is valid
        /// </summary>
        protected bool m_IsValidTransition;
        
        /// <summary>
        /// Value of Transition
        /// Private record - Stores XSD restricted value of Transition
        /// </summary>
        protected Enumerations.TransitionEnum m_Transition;
        
        /// <summary>
        /// Indicator for whether NextExecutionElementStorageId is valid, invalid or none
        /// Private record - Indicates whether NextExecutionElementStorageId is valid
        /// </summary>
        protected bool m_IsValidNextExecutionElementStorageId;
        
        /// <summary>
        /// Value of NextExecutionElementStorageId
        /// Private record - Stores XSD restricted value of NextExecutionElementStorageId
        /// </summary>
        protected uint m_NextExecutionElementStorageId;
        
        /// <summary>
        /// Value of Description
        /// Private record - Stores XSD restricted value of Description
        /// </summary>
        protected TranslatableStringType m_Description;
        
        /// <summary>
        /// Value of Response
        /// Private record - Stores XSD restricted value of Response
        /// </summary>
        protected ResponseGroupType m_Response;
        
        /// <summary>
        /// Value of TypeOfTimeout
        /// Private record - Stores XSD restricted value of TypeOfTimeout
        /// </summary>
        protected Enumerations.TimeoutEnum m_TypeOfTimeout;
        
        /// <summary>
        /// Indicator for whether TimerId is valid, invalid or none
        /// Private record - Indicates whether TimerId is valid
        /// </summary>
        protected bool m_IsValidTimerId;
        
        /// <summary>
        /// Value of TimerId
        /// Private record - Stores XSD restricted value of TimerId
        /// </summary>
        protected string m_TimerId;
        
        /// <summary>
        /// Value of Seconds
        /// Private record - Stores XSD restricted value of Seconds
        /// </summary>
        protected uint m_Seconds;
        
        /// <summary>
        /// Default Constructor; Default Element Name "TimeoutConditionType"
        /// </summary>
        public TimeoutConditionType() {
            this._elementName = "TimeoutConditionType";
            this.Init();
        }
        
        /// <summary>
        /// Constructor with element name override
        /// </summary>
        /// <param name="elementName">ElementName to be used for this type when serializing</param>
        public TimeoutConditionType(string elementName) {
            this._elementName = elementName;
            this.Init();
        }
        
        /// <summary>
        /// Initialise this instance of TimeoutConditionType
        /// </summary>
        protected override void Init() {
            Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
            // Transition starts as NONE and valid, so a new condition reads NONE without it being
            // assigned.
            this.m_Transition = Zalrevel.ScenarioFileLib.Enumerations.TransitionEnum.NONE;
            this.m_IsValidTransition = true;
            // Starts at the schema default of 0 and valid, parsed the same way as the attribute's
            // default text.
            this.m_NextExecutionElementStorageId = LiquidTechnologies.Runtime.Net40.Conversions.ui4FromString("0", LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse);
            this.m_IsValidNextExecutionElementStorageId = true;
            this.m_Description = null;
            this.m_Response = null;
            // TypeOfTimeout has no validity flag and starts as NONE. Seconds has no flag either
            // and starts at 0.
            this.m_TypeOfTimeout = Zalrevel.ScenarioFileLib.Enumerations.TimeoutEnum.NONE;
            this.m_TimerId = "";
            // TimerId is the only attribute here that starts invalid. Reading it before it is
            // assigned throws.
            this.m_IsValidTimerId = false;
            this.m_Seconds = 0;
        }
        
        /// <summary>
        /// Clone this instance of TimeoutConditionType
        /// </summary>
        /// <returns>A new clone of TimeoutConditionType</returns>
        public override object Clone() {
            Zalrevel.ScenarioFileLib.TimeoutConditionType tmp = new Zalrevel.ScenarioFileLib.TimeoutConditionType(this._elementName);
            tmp.m_Transition = this.m_Transition;
            tmp.m_IsValidTransition = this.m_IsValidTransition;
            tmp.m_NextExecutionElementStorageId = this.m_NextExecutionElementStorageId;
            tmp.m_IsValidNextExecutionElementStorageId = this.m_IsValidNextExecutionElementStorageId;
            // Each child element starts as null in the copy and is cloned only when the source has
            // one. The copy therefore never shares a Description or Response object with the
            // original.
            tmp.m_Description = null;
            if ((this.m_Description != null)) {
                tmp.m_Description = ((TranslatableStringType)(this.m_Description.Clone()));
            }
            tmp.m_Response = null;
            if ((this.m_Response != null)) {
                tmp.m_Response = ((ResponseGroupType)(this.m_Response.Clone()));
            }
            tmp.m_TypeOfTimeout = this.m_TypeOfTimeout;
            tmp.m_TimerId = this.m_TimerId;
            tmp.m_IsValidTimerId = this.m_IsValidTimerId;
            tmp.m_Seconds = this.m_Seconds;
            return tmp;
        }
        
        protected override string TargetNamespace {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }
        
        /// <summary>
        /// Value of XML Attribute Transition, XML type TransitionEnum
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoEnumAttribute("Transition", "", "IsValidTransition", typeof(Enumerations), "TransitionEnumFromString", "TransitionEnumToString", "NONE")]
        public Enumerations.TransitionEnum Transition {
            get {
                if ((this.m_IsValidTransition == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property Transition is not valid. Set TransitionValid = true");
                }
                return this.m_Transition;
            }
            set {
                // Here the value is stored before the flag is set, the opposite order to the other
                // setters. Both are plain assignments, so the order has no effect.
                this.m_Transition = value;
                this.m_IsValidTransition = true;
                this.NotifyPropertyChanged("Transition");
            }
        }
        
        /// <summary>
        /// Indicator for Transition, XML type TransitionEnum
        /// </summary>
        public bool IsValidTransition {
            get {
                return this.m_IsValidTransition;
            }
            set {
                // Transition has a default but its flag can still be cleared. This differs from
                // the unsigned attributes with defaults, whose indicator setters throw on false.
                if ((value != this.m_IsValidTransition)) {
                    // Changing the flag resets Transition to NONE, which is also its schema
                    // default. The setter forces the flag to true, so the requested state is
                    // written after it.
                    this.Transition = Zalrevel.ScenarioFileLib.Enumerations.TransitionEnum.NONE;
                    this.m_IsValidTransition = value;
                }
            }
        }
        
        /// <summary>
        /// Value of XML Attribute NextExecutionElementStorageId, XML type xs:unsignedInt
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("NextExecutionElementStorageId", "", "IsValidNextExecutionElementStorageId", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_ui4, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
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
        
        /// <summary>
        /// Indicator for NextExecutionElementStorageId, XML type xs:unsignedInt
        /// </summary>
        public bool IsValidNextExecutionElementStorageId {
            get {
                return this.m_IsValidNextExecutionElementStorageId;
            }
            set {
                // NextExecutionElementStorageId has a schema default of "0", so clearing its flag
                // always throws, and setting true changes nothing.
                if ((value == false)) {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property NextExecutionElementStorageId has a a default value, and is an attribute, because of this it can not be removed from the schema");
                }
            }
        }
        
        /// <summary>
        /// Value of XML Element Description
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOptAttribute("Description", "", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType))]
        public TranslatableStringType Description {
            get {
                return this.m_Description;
            }
            set {
                if ((value == null)) {
                    this.m_Description = null;
                }
                else {
                    // A non-null child is renamed to "Description" before it is stored. Null
                    // removes the optional element.
                    this.SetElementName(value, "Description");
                    this.m_Description = value;
                }
                this.NotifyPropertyChanged("Description");
            }
        }
        
        /// <summary>
        /// Value of XML Element Response
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOptAttribute("Response", "", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(ResponseGroupType))]
        public ResponseGroupType Response {
            get {
                return this.m_Response;
            }
            set {
                if ((value == null)) {
                    this.m_Response = null;
                }
                else {
                    // A non-null child is renamed to "Response" before it is stored. Null removes
                    // the optional element.
                    this.SetElementName(value, "Response");
                    this.m_Response = value;
                }
                this.NotifyPropertyChanged("Response");
            }
        }
        
        /// <summary>
        /// Value of XML Attribute TypeOfTimeout
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoEnumAttribute("TypeOfTimeout", "", typeof(Enumerations), "TimeoutEnumFromString", "TimeoutEnumToString", ((string)(null)))]
        public Enumerations.TimeoutEnum TypeOfTimeout {
            get {
                return this.m_TypeOfTimeout;
            }
            set {
                this.m_TypeOfTimeout = value;
                this.NotifyPropertyChanged("TypeOfTimeout");
            }
        }
        
        /// <summary>
        /// Value of XML Attribute TimerId
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("TimerId", "", "IsValidTimerId", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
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
        
        /// <summary>
        /// Indicator for TimerId, XML type xs:string
        /// </summary>
        public bool IsValidTimerId {
            get {
                return this.m_IsValidTimerId;
            }
            set {
                if ((value != this.m_IsValidTimerId)) {
                    // Same reset rule as IsValidAlias: TimerId is cleared to an empty string
                    // before the flag takes the requested value.
                    this.TimerId = "";
                    this.m_IsValidTimerId = value;
                }
            }
        }
        
        /// <summary>
        /// Value of XML Attribute Seconds
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("Seconds", "", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_ui4, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public uint Seconds {
            get {
                return this.m_Seconds;
            }
            set {
                this.m_Seconds = value;
                this.NotifyPropertyChanged("Seconds");
            }
        }
        
        /// <summary>
        /// Gets the namespace of this instance of TimeoutConditionType
        /// </summary>
        public override string Namespace {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }
        
        /// <summary>
        /// Gets the base XmlObjectInterface (i.e. base xs:complexType )
        /// </summary>
        /// <returns>The base XmlObjectInterface for this instance</returns>
        public override LiquidTechnologies.Runtime.Net40.XmlObjectBase GetBase() {
            return this;
        }
    }
    
    /// <summary>
    /// Class SizeLocationType.
    /// </summary>
    [LiquidTechnologies.Runtime.Net40.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, "SizeLocationType", "http://www.zalrevel.com/Scenario", true, false, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_none, null, false)]
    public class SizeLocationType : Zalrevel.ScenarioFile.XmlCommonBase {
        
        /// <summary>
        /// Value of SizeX
        /// Private record - Stores XSD restricted value of SizeX
        /// </summary>
        protected int m_SizeX;
        
        /// <summary>
        /// Value of SizeY
        /// Private record - Stores XSD restricted value of SizeY
        /// </summary>
        protected int m_SizeY;
        
        /// <summary>
        /// Value of TopLeftX
        /// Private record - Stores XSD restricted value of TopLeftX
        /// </summary>
        protected int m_TopLeftX;
        
        /// <summary>
        /// Value of TopLeftY
        /// Private record - Stores XSD restricted value of TopLeftY
        /// </summary>
        protected int m_TopLeftY;
        
        /// <summary>
        /// Default Constructor; Default Element Name "SizeLocationType"
        /// </summary>
        public SizeLocationType() {
            this._elementName = "SizeLocationType";
            this.Init();
        }
        
        /// <summary>
        /// Constructor with element name override
        /// </summary>
        /// <param name="elementName">ElementName to be used for this type when serializing</param>
        public SizeLocationType(string elementName) {
            this._elementName = elementName;
            this.Init();
        }
        
        /// <summary>
        /// Initialise this instance of SizeLocationType
        /// </summary>
        protected override void Init() {
            Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
            // All four fields are plain ints with no validity flags, so each is always present and
            // starts at 0.
            this.m_SizeX = 0;
            this.m_SizeY = 0;
            this.m_TopLeftX = 0;
            this.m_TopLeftY = 0;
        }
        
        /// <summary>
        /// Clone this instance of SizeLocationType
        /// </summary>
        /// <returns>A new clone of SizeLocationType</returns>
        public override object Clone() {
            // The copy keeps the element name and copies the four values. There are no child
            // objects to deep-copy.
            Zalrevel.ScenarioFileLib.SizeLocationType tmp = new Zalrevel.ScenarioFileLib.SizeLocationType(this._elementName);
            tmp.m_SizeX = this.m_SizeX;
            tmp.m_SizeY = this.m_SizeY;
            tmp.m_TopLeftX = this.m_TopLeftX;
            tmp.m_TopLeftY = this.m_TopLeftY;
            return tmp;
        }
        
        protected override string TargetNamespace {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }
        
        /// <summary>
        /// Value of XML Attribute SizeX
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("SizeX", "", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_i4, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public int SizeX {
            get {
                return this.m_SizeX;
            }
            // Any int is accepted, including a negative or zero size. Only the int range is
            // enforced.
            set {
                this.m_SizeX = value;
                this.NotifyPropertyChanged("SizeX");
            }
        }
        
        /// <summary>
        /// Value of XML Attribute SizeY
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("SizeY", "", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_i4, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public int SizeY {
            get {
                return this.m_SizeY;
            }
            set {
                this.m_SizeY = value;
                this.NotifyPropertyChanged("SizeY");
            }
        }
        
        /// <summary>
        /// Value of XML Attribute TopLeftX
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("TopLeftX", "", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_i4, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public int TopLeftX {
            get {
                return this.m_TopLeftX;
            }
            set {
                this.m_TopLeftX = value;
                this.NotifyPropertyChanged("TopLeftX");
            }
        }
        
        /// <summary>
        /// Value of XML Attribute TopLeftY
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("TopLeftY", "", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_i4, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public int TopLeftY {
            get {
                return this.m_TopLeftY;
            }
            // Each setter raises a change notification with the property's name, even when the new
            // value equals the old one.
            set {
                this.m_TopLeftY = value;
                this.NotifyPropertyChanged("TopLeftY");
            }
        }
        
        /// <summary>
        /// Gets the namespace of this instance of SizeLocationType
        /// </summary>
        public override string Namespace {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }
        
        /// <summary>
        /// Gets the base XmlObjectInterface (i.e. base xs:complexType )
        /// </summary>
        /// <returns>The base XmlObjectInterface for this instance</returns>
        public override LiquidTechnologies.Runtime.Net40.XmlObjectBase GetBase() {
            return this;
        }
    }
}
#pragma warning restore 1591
