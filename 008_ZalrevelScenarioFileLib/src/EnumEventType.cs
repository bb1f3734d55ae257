/*
 * Models an EnumEventType node with five kinds of content: an Id attribute with no validity flag,
 * optional string and unsigned attributes each paired with an IsValid flag, two boolean attributes
 * that always carry a value, optional child objects such as Keywords, Roles and LogMessage, and
 * two string lists for enum values and preselected values. An optional attribute starts invalid
 * and becomes valid once it is assigned. Reading one while it is invalid throws
 * LtInvalidStateException. Child objects are renamed with SetElementName when assigned, and null
 * removes them. Clone writes every field directly, clones each child object, and copies both lists
 * item by item.
 */
using System;
using LiquidTechnologies.Runtime.Net40;
using Zalrevel.ScenarioFile;

namespace Zalrevel.ScenarioFileLib
{
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "EnumEventType", "http://www.zalrevel.com/Scenario", Valid=true, Nillable=true, Conversion=Conversions.ConversionType.type_none)]
    public  class EnumEventType : XmlCommonBase, IValueEventType
    {
        /// <summary>
        /// Id has no validity flag, so its getter never throws. Init sets it to an empty string.
        /// Unlike the other attributes, its attribute info names the scenario namespace rather than
        /// an empty one.
        /// </summary>
        protected string m_Id;
        #region IdAttribute Property
        [AttributeInfoPrimitive("Id", "http://www.zalrevel.com/Scenario", Conversions.ConversionType.type_string, WhitespaceRule=WhitespaceUtils.WhitespaceRule.Preserve)]
        public string Id
        {
            get
            {
                return m_Id;
            }
    
            set
            {
                // Strings pass through WhitespaceUtils.Preserve before storing, matching the
                // Preserve rule declared in the attribute info.
                m_Id = WhitespaceUtils.Preserve(value);
    
                NotifyPropertyChanged("Id");
            }
        } 
        #endregion

        /// <summary>
        /// Validity flag for Alias. False means the attribute is absent, and the getter then throws
        /// instead of returning the stored empty string.
        /// </summary>
        protected bool m_IsValidAlias;
        protected string m_Alias;
        #region AliasAttribute Property
        [AttributeInfoPrimitive("Alias", "", "IsValidAlias", Conversions.ConversionType.type_string, WhitespaceRule=WhitespaceUtils.WhitespaceRule.Preserve)]
        public string Alias
        {
            get
            {
                if(m_IsValidAlias==false) throw new LtInvalidStateException("The Property Alias is not valid. Set AliasValid = true");
                return m_Alias;
            }
    
            set
            {
                m_Alias = WhitespaceUtils.Preserve(value);
                // Any assignment, including an empty string, marks Alias as present.
                m_IsValidAlias = true;
    
                NotifyPropertyChanged("Alias");
            }
        }
        
        public bool IsValidAlias
        {
            get { return m_IsValidAlias; }
            set
            {
                // A change in the flag first resets the value to "" through the Alias setter,
                // which sets the flag true and raises a notification for Alias. The requested flag
                // is written afterwards. For example, setting false from true leaves Alias as ""
                // and the flag false. Setting true from false leaves Alias as "" and present.
                // Setting the flag to its current value does nothing.
                if (value != m_IsValidAlias)
                {
                    Alias = "";
                    m_IsValidAlias = value;
                }
            }
        } 
        #endregion

        protected bool m_IsValidLang;
        protected string m_Lang;
        #region LangAttribute Property
        [AttributeInfoPrimitive("Lang", "", "IsValidLang", Conversions.ConversionType.type_string, WhitespaceRule=WhitespaceUtils.WhitespaceRule.Preserve)]
        public string Lang
        {
            get
            {
                // Lang follows the same pattern as Alias: it starts invalid from Init, and reading
                // it before assignment throws.
                if(m_IsValidLang==false) throw new LtInvalidStateException("The Property Lang is not valid. Set LangValid = true");
                return m_Lang;
            }
    
            set
            {
                m_Lang = WhitespaceUtils.Preserve(value);
                m_IsValidLang = true;
    
                NotifyPropertyChanged("Lang");
            }
        }
        
        public bool IsValidLang
        {
            get { return m_IsValidLang; }
            set
            {
                // Clearing works as for Alias: Lang is reset to "" through its setter, then the
                // requested flag overrides the true that the setter left.
                if (value != m_IsValidLang)
                {
                    Lang = "";
                    m_IsValidLang = value;
                }
            }
        } 
        #endregion

        protected bool m_IsValidDescription;
        protected string m_Description;
        #region DescriptionAttribute Property
        [AttributeInfoPrimitive("Description", "", "IsValidDescription", Conversions.ConversionType.type_string, WhitespaceRule=WhitespaceUtils.WhitespaceRule.Preserve)]
        public string Description
        {
            get
            {
                if(m_IsValidDescription==false) throw new LtInvalidStateException("The Property Description is not valid. Set DescriptionValid = true");
                return m_Description;
            }
    
            set
            {
                m_Description = WhitespaceUtils.Preserve(value);
                m_IsValidDescription = true;
    
                NotifyPropertyChanged("Description");
            }
        }
        
        public bool IsValidDescription
        {
            get { return m_IsValidDescription; }
            set
            {
                // Toggling the flag resets Description to "" and raises a Description
                // notification, even when the attribute is being removed.
                if (value != m_IsValidDescription)
                {
                    Description = "";
                    m_IsValidDescription = value;
                }
            }
        } 
        #endregion

        protected bool m_IsValidKey;
        protected uint m_Key;
        #region KeyAttribute Property
        /// <summary>
        /// Key is parsed as an unsigned 32-bit value with the collapse rule. It has no default
        /// value, so it starts invalid like the string attributes.
        /// </summary>
        [AttributeInfoPrimitive("Key", "", "IsValidKey", Conversions.ConversionType.type_ui4, WhitespaceRule=WhitespaceUtils.WhitespaceRule.Collapse)]
        public uint Key
        {
            get
            {
                if(m_IsValidKey==false) throw new LtInvalidStateException("The Property Key is not valid. Set KeyValid = true");
                return m_Key;
            }
    
            set
            {
                m_Key = value;
                m_IsValidKey = true;
    
                NotifyPropertyChanged("Key");
            }
        }
        
        public bool IsValidKey
        {
            get { return m_IsValidKey; }
            set
            {
                // The reset goes through the Key setter with 0. After setting false, Key holds 0
                // but reads throw. After setting true, Key reads as 0.
                if (value != m_IsValidKey)
                {
                    Key = 0;
                    m_IsValidKey = value;
                }
            }
        } 
        #endregion

        protected KeywordsType m_Keywords;
        #region Keywords Property
		[ElementInfoSeqClsOptAttribute("Keywords", "", XmlObjectBase.XmlElementType.Element, typeof(KeywordsType))]
		public KeywordsType Keywords
		{
			get
			{
				return m_Keywords;
			}
			
			set
			{
				// Null clears the child without calling SetElementName. A non-null value is first
				// given the element name Keywords, matching the attribute on the property, and
				// then stored.
				if(value == null) m_Keywords = null;
				else 
				{
					// The assigned object is renamed to Keywords, whatever name it had before, so
					// an object taken from another property takes this element name.
					SetElementName(value, "Keywords");
			       	m_Keywords = value;
				}
				NotifyPropertyChanged("Keywords");
			}
		}
		#endregion

        protected RolesType m_Roles;
        #region Roles Property
		[ElementInfoSeqClsOptAttribute("Roles", "", XmlObjectBase.XmlElementType.Element, typeof(RolesType))]
		public RolesType Roles
		{
			get
			{
				return m_Roles;
			}
			
			set
			{
				if(value == null) m_Roles = null;
				else 
				{
					// Same assignment rule as Keywords, using the element name Roles.
					SetElementName(value, "Roles");
			       	m_Roles = value;
				}
				NotifyPropertyChanged("Roles");
			}
		}
		#endregion

        protected InstructorPropertiesType m_InstructorProperties;
        #region InstructorProperties Property
		[ElementInfoSeqClsOptAttribute("InstructorProperties", "", XmlObjectBase.XmlElementType.Element, typeof(InstructorPropertiesType))]
		public InstructorPropertiesType InstructorProperties
		{
			get
			{
				return m_InstructorProperties;
			}
			
			set
			{
				if(value == null) m_InstructorProperties = null;
				else 
				{
					// Same assignment rule, using the element name InstructorProperties.
					SetElementName(value, "InstructorProperties");
			       	m_InstructorProperties = value;
				}
				NotifyPropertyChanged("InstructorProperties");
			}
		}
		#endregion

        protected TranslatableStringType m_LogMessage;
        #region LogMessage Property
		[ElementInfoSeqClsOptAttribute("LogMessage", "", XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType))]
		public TranslatableStringType LogMessage
		{
			get
			{
				return m_LogMessage;
			}
			
			set
			{
				if(value == null) m_LogMessage = null;
				else 
				{
					// LogMessage holds a TranslatableStringType renamed to LogMessage on
					// assignment. Null removes the element.
					SetElementName(value, "LogMessage");
			       	m_LogMessage = value;
				}
				NotifyPropertyChanged("LogMessage");
			}
		}
		#endregion

        protected bool m_IsValidFilterTag;
        protected string m_FilterTag;
        #region FilterTagAttribute Property
        [AttributeInfoPrimitive("FilterTag", "", "IsValidFilterTag", Conversions.ConversionType.type_string, WhitespaceRule=WhitespaceUtils.WhitespaceRule.Preserve)]
        public string FilterTag
        {
            get
            {
                if(m_IsValidFilterTag==false) throw new LtInvalidStateException("The Property FilterTag is not valid. Set FilterTagValid = true");
                return m_FilterTag;
            }
    
            set
            {
                // FilterTag is an optional string attribute with the same validity and reset
                // behaviour as Alias.
                m_FilterTag = WhitespaceUtils.Preserve(value);
                m_IsValidFilterTag = true;
    
                NotifyPropertyChanged("FilterTag");
            }
        }
        
        public bool IsValidFilterTag
        {
            get { return m_IsValidFilterTag; }
            set
            {
                if (value != m_IsValidFilterTag)
                {
                    FilterTag = "";
                    m_IsValidFilterTag = value;
                }
            }
        } 
        #endregion

        protected bool m_IsValidAllowReportWithoutValue;
        /// <summary>
        /// AllowReportWithoutValue has the default "false". Init sets its flag true, so it is
        /// present from construction.
        /// </summary>
        protected bool m_AllowReportWithoutValue;
        #region AllowReportWithoutValueAttribute Property
        [AttributeInfoPrimitive("AllowReportWithoutValue", "", "IsValidAllowReportWithoutValue", Conversions.ConversionType.type_boolean, WhitespaceRule=WhitespaceUtils.WhitespaceRule.Collapse, DefaultValue="false")]
        public bool AllowReportWithoutValue
        {
            get
            {
                if(m_IsValidAllowReportWithoutValue==false) throw new LtInvalidStateException("The Property AllowReportWithoutValue is not valid. Set AllowReportWithoutValueValid = true");
                return m_AllowReportWithoutValue;
            }
    
            set
            {
                m_AllowReportWithoutValue = value;
                m_IsValidAllowReportWithoutValue = true;
    
                NotifyPropertyChanged("AllowReportWithoutValue");
            }
        }
        
        public bool IsValidAllowReportWithoutValue
        {
            get { return m_IsValidAllowReportWithoutValue; }
            set
            {
                // The flag cannot be cleared. Setting false throws, and setting true is a no-op,
                // so this flag stays true unless a subclass writes the field.
                if(value == false) 
                    throw new LtInvalidStateException("The Property AllowReportWithoutValue has a a default value, and is an attribute, because of this it can not be removed from the schema"); 
            }
        } 
        #endregion

        protected bool m_IsValidUnit;
        protected string m_Unit;
        #region UnitAttribute Property
        [AttributeInfoPrimitive("Unit", "", "IsValidUnit", Conversions.ConversionType.type_string, WhitespaceRule=WhitespaceUtils.WhitespaceRule.Preserve)]
        public string Unit
        {
            get
            {
                if(m_IsValidUnit==false) throw new LtInvalidStateException("The Property Unit is not valid. Set UnitValid = true");
                return m_Unit;
            }
    
            set
            {
                m_Unit = WhitespaceUtils.Preserve(value);
                m_IsValidUnit = true;
    
                NotifyPropertyChanged("Unit");
            }
        }
        
        public bool IsValidUnit
        {
            get { return m_IsValidUnit; }
            set
            {
                // Toggling the flag resets Unit to "" through its setter before applying the
                // requested state.
                if (value != m_IsValidUnit)
                {
                    Unit = "";
                    m_IsValidUnit = value;
                }
            }
        } 
        #endregion

        protected UnsetEventType m_UnsetEvent;
        #region UnsetEvent Property
		[ElementInfoSeqClsOptAttribute("UnsetEvent", "", XmlObjectBase.XmlElementType.Element, typeof(UnsetEventType))]
		public UnsetEventType UnsetEvent
		{
			get
			{
				return m_UnsetEvent;
			}
			
			set
			{
				if(value == null) m_UnsetEvent = null;
				else 
				{
					// UnsetEvent takes the element name UnsetEvent on assignment. Null removes it.
					SetElementName(value, "UnsetEvent");
			       	m_UnsetEvent = value;
				}
				NotifyPropertyChanged("UnsetEvent");
			}
		}
		#endregion

        protected bool m_IsValidAllowMultiple;
        protected bool m_AllowMultiple;
        #region AllowMultipleAttribute Property
        [AttributeInfoPrimitive("AllowMultiple", "", "IsValidAllowMultiple", Conversions.ConversionType.type_boolean, WhitespaceRule=WhitespaceUtils.WhitespaceRule.Collapse, DefaultValue="false")]
        public bool AllowMultiple
        {
            get
            {
                if(m_IsValidAllowMultiple==false) throw new LtInvalidStateException("The Property AllowMultiple is not valid. Set AllowMultipleValid = true");
                // Like AllowReportWithoutValue, this is always valid after Init. With no
                // assignment it reads as false, parsed from the default string.
                return m_AllowMultiple;
            }
    
            set
            {
                m_AllowMultiple = value;
                m_IsValidAllowMultiple = true;
    
                NotifyPropertyChanged("AllowMultiple");
            }
        }
        
        public bool IsValidAllowMultiple
        {
            get { return m_IsValidAllowMultiple; }
            set
            {
                // Removal is refused by throwing, as for the other attribute with a default value.
                if(value == false) 
                    throw new LtInvalidStateException("The Property AllowMultiple has a a default value, and is an attribute, because of this it can not be removed from the schema"); 
            }
        } 
        #endregion

        protected XmlSimpleTypeCollection<string> m_EnumValueCol;
        #region EnumValueCol Property
		[ElementInfoSeqPrimCol("EnumValue", "")]
		public XmlSimpleTypeCollection<string> EnumValueCol
		{
			get
			{
				// Read-only collection reference of EnumValue strings. Callers add to or remove
				// from it directly.
				return m_EnumValueCol;
			}
			
		}
		#endregion

        protected XmlSimpleTypeCollection<string> m_PreselectedValueCol;
        #region PreselectedValueCol Property
		[ElementInfoSeqPrimCol("PreselectedValue", "")]
		public XmlSimpleTypeCollection<string> PreselectedValueCol
		{
			get
			{
				// Read-only collection of PreselectedValue strings, built by Init like
				// EnumValueCol and copied the same way by Clone.
				return m_PreselectedValueCol;
			}
			
		}
		#endregion

        public EnumEventType() 
        {
        	_elementName = "EnumEventType";	
            Init();
        }
        
        public EnumEventType(string elementName) 
        {
        	_elementName = elementName;
            Init();
        }
        
        protected override void Init()
        {
        	// Init resets every field. It runs from both constructors, so a new instance has Id
        	// "", every optional attribute absent, both booleans present and false, no child
        	// objects, and two empty lists.
        	Registration.iRegistrationIndicator = 0;
            
            m_Id = ("");
            
            m_Alias = ("");
            m_IsValidAlias = false;
            
            m_Lang = ("");
            m_IsValidLang = false;
            
            m_Description = ("");
            m_IsValidDescription = false;
            
            m_Key = 0;
            m_IsValidKey = false;
            
            m_Keywords = null;
            
            m_Roles = null;
            
            m_InstructorProperties = null;
            
            m_LogMessage = null;
            
            m_FilterTag =  ("");
            m_IsValidFilterTag = false;
            
            
			// The boolean defaults are parsed from the same "false" strings given as DefaultValue
			// in the attribute info, so the two stay consistent.
			m_AllowReportWithoutValue = Conversions.booleanFromString("false", WhitespaceUtils.WhitespaceRule.Collapse);
			m_IsValidAllowReportWithoutValue = true;
			
            m_Unit = ("");
            m_IsValidUnit = false;
            
            m_UnsetEvent = null;
            
			m_AllowMultiple = Conversions.booleanFromString("false", WhitespaceUtils.WhitespaceRule.Collapse);
			m_IsValidAllowMultiple = true;
			
            // The EnumValue list uses the Preserve rule and a string conversion. Its numeric
            // arguments differ from the PreselectedValue list only in the fourth argument, 1 here
            // versus 0 below.
            m_EnumValueCol = new XmlSimpleTypeCollection<string>("EnumValue", "", Conversions.ConversionType.type_string, 1, -1, null, WhitespaceUtils.WhitespaceRule.Preserve, new PrimitiveRestrictions("", -1, -1, "", "", "", "", -1));
            
            // Same construction as EnumValueCol, with 0 as the fourth argument.
            m_PreselectedValueCol = new XmlSimpleTypeCollection<string>("PreselectedValue", "", Conversions.ConversionType.type_string, 0, -1, null, WhitespaceUtils.WhitespaceRule.Preserve, new PrimitiveRestrictions("", -1, -1, "", "", "", "", -1));
            
        }
        
        public override object Clone()
        {
        	// The copy gets the same element name, and its own Init supplies fresh empty lists for
        	// the loops below.
        	EnumEventType l = new EnumEventType(_elementName);
        	
        	// Strings and flags are copied field by field, bypassing setters, so no notifications
        	// fire and invalid attributes stay invalid in the copy.
        	l.m_Id = m_Id;
            l.m_Alias = m_Alias;
            l.m_IsValidAlias = m_IsValidAlias;
            l.m_Lang = m_Lang;
            l.m_IsValidLang = m_IsValidLang;
            l.m_Description = m_Description;
            l.m_IsValidDescription = m_IsValidDescription;
            l.m_Key = m_Key;
            l.m_IsValidKey = m_IsValidKey;
            // Each child reference is first nulled and then replaced by a clone only when the
            // source has one, so the copy does not share child objects through these fields.
            l.m_Keywords = null;
            if (m_Keywords != null) l.m_Keywords = ((KeywordsType)m_Keywords.Clone());
            l.m_Roles = null;
            if (m_Roles != null) l.m_Roles = ((RolesType)m_Roles.Clone());
            l.m_InstructorProperties = null;
            if (m_InstructorProperties != null) l.m_InstructorProperties = ((InstructorPropertiesType)m_InstructorProperties.Clone());
            l.m_LogMessage = null;
            if (m_LogMessage != null) l.m_LogMessage = ((TranslatableStringType)m_LogMessage.Clone());
            l.m_FilterTag = m_FilterTag;
            l.m_IsValidFilterTag = m_IsValidFilterTag;
            l.m_AllowReportWithoutValue = m_AllowReportWithoutValue;
            l.m_IsValidAllowReportWithoutValue = m_IsValidAllowReportWithoutValue;
            l.m_Unit = m_Unit;
            l.m_IsValidUnit = m_IsValidUnit;
            l.m_UnsetEvent = null;
            if (m_UnsetEvent != null) l.m_UnsetEvent = ((UnsetEventType)m_UnsetEvent.Clone());
            l.m_AllowMultiple = m_AllowMultiple;
            l.m_IsValidAllowMultiple = m_IsValidAllowMultiple;
            // Strings are appended one at a time into the clone's own collection, so the two
            // instances hold separate lists.
            foreach(string item in this.m_EnumValueCol)
            {
            	l.m_EnumValueCol.Add(item);
            }
            foreach(string item in this.m_PreselectedValueCol)
            {
            	// PreselectedValue items are copied in the same order as in the source.
            	l.m_PreselectedValueCol.Add(item);
            }
            return l;
        }

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zalrevel.com/Scenario";
			}
		}

		public override string Namespace
		{
			get
			{
				return "http://www.zalrevel.com/Scenario";
			}
		}

        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
