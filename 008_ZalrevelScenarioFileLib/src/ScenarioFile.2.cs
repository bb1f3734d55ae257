namespace Zalrevel.ScenarioFileLib
{
	using LiquidTechnologies.Runtime.Net40;
	using Zalrevel.ScenarioFile;
	
	
	/// <summary>
	/// Class representing the XML Schema Complex Type 'HandlerResponseType'.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "HandlerResponseType", "http://www.zalrevel.com/Scenario", true, false, Conversions.ConversionType.type_none, null, false)]
	public class HandlerResponseType : XmlCommonBase
	{
		/// <summary>
		/// Initializes a new instance of the 'HandlerResponseType' class.
		/// </summary>
		public HandlerResponseType() : base()
		{
			this._elementName = "HandlerResponseType";
			Init();
		}
		
		/// <summary>
		/// Initializes a new instance of the 'HandlerResponseType' class using the specified element name.
		/// </summary>
		public HandlerResponseType(string elementName)
		{
			this._elementName = elementName;
			Init();
		}
		
		// Instance initilization
		protected override void Init()
		{
			// Every Init in this file does this same reset before it sets any fields.
			Registration.iRegistrationIndicator = 0;
			// The default is parsed from the same "false" text that the attribute metadata
			// declares, so Init and the schema default stay in step. Because of this the attribute
			// is valid, and is written out, from the moment the object is built.
			this.m_StopAllOther = Conversions.booleanFromString("false", WhitespaceUtils.WhitespaceRule.Collapse);
			// This stays true for the life of the object; IsValidStopAllOther cannot be set to
			// false.
			this.m_IsValidStopAllOther = true;
			// The bounds are 0 to -1, so any number of Handler elements is allowed, including
			// none.
			this.m_HandlerCol = new XmlObjectCollection<HandlerType>("Handler", "", 0, -1, false);
		}
		
		/// <summary>
		/// Clone this instance
		/// </summary>
		public override object Clone()
		{
			// The clone keeps this element name, so it serialises under the same tag as the
			// original, for example "Handler" inside a parent, rather than the type name.
			HandlerResponseType l_Clone = new HandlerResponseType(this._elementName);
			l_Clone.m_StopAllOther = this.m_StopAllOther;
			l_Clone.m_IsValidStopAllOther = this.m_IsValidStopAllOther;
			// Every handler is cloned on its own, so changes to the copy's handlers never reach
			// the original.
			foreach (HandlerType l_HandlerTypeItem in m_HandlerCol)
			{
				l_Clone.m_HandlerCol.Add(((HandlerType)(l_HandlerTypeItem.Clone())));
			}
			return l_Clone;
		}
		
		/// <summary>
		/// The XML target namespace of this class.
		/// </summary>
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zalrevel.com/Scenario";
			}
		}
		
		// Attribute StopAllOther
		protected bool m_IsValidStopAllOther;
		
		protected bool m_StopAllOther;
		
		/// <summary>
		/// Gets or sets whether the Attribute 'StopAllOther' is valid. A non-Valid attribute does not get serialised. Whether an Attribute is 'Valid' is automatically managed when an Attribute is read from, or assigned, an XML document.
		/// </summary>
		[ AttributeInfoPrimitive("StopAllOther", "", "IsValidStopAllOther", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, "false", "", -1, -1, "", "", "", "", -1) ]
		public bool StopAllOther
		{
			get
			{
				if (m_IsValidStopAllOther == false)
				{
					// Reading an attribute that has no value set throws instead of returning a
					// value. For StopAllOther this cannot happen, because Init sets the flag.
					throw new LtInvalidStateException("The Property StopAllOther is not valid. Set StopAllOtherValid = true");
				}
				return m_StopAllOther;
			}
			set
			{
				m_IsValidStopAllOther = true;
				m_StopAllOther = value;
				NotifyPropertyChanged("StopAllOther");
			}
		}
		
		/// <summary>
		/// Attribute 'StopAllOther's implementation
		/// </summary>
		public bool IsValidStopAllOther
		{
			get
			{
				return m_IsValidStopAllOther;
			}
			set
			{
				// Only true is accepted, and it is ignored because the attribute is valid from the
				// start. False throws, so StopAllOther can never be left out of the output.
				if (value == false)
				{
					throw new LtInvalidStateException("The Property StopAllOther has a a default value, and is an attribute, because of this it can not be removed from the schema");
				}
			}
		}
		
		/// <summary>
		/// Collection for member 'HandlerCol'
		/// </summary>
		protected XmlObjectCollection<HandlerType> m_HandlerCol;
		
		/// <summary>
		/// Gets the 'HandlerCol' member.
		/// </summary>
		[ ElementInfoSeqClsCol("Handler", "", XmlObjectBase.XmlElementType.Element) ]
		public XmlObjectCollection<HandlerType> HandlerCol
		{
			get
			{
				return this.m_HandlerCol;
			}
		}
		
		/// <summary>
		/// The XML namespace to which this class belongs.
		/// </summary>
		public override string Namespace
		{
			get
			{
				return "http://www.zalrevel.com/Scenario";
			}
		}
		
		/// <summary>
		/// Get the Base object of the binding object model.
		/// </summary>
		/// <returns>The Base object of the binding object model.</returns>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	
	/// <summary>
	/// Class representing the XML Schema Complex Type 'DrugEventType'.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "DrugEventType", "http://www.zalrevel.com/Scenario", true, true, Conversions.ConversionType.type_none, null, false)]
	public class DrugEventType : XmlCommonBase, IEventType, IViewItemType
	{
		/// <summary>
		/// Initializes a new instance of the 'DrugEventType' class.
		/// </summary>
		public DrugEventType() : base()
		{
			this._elementName = "DrugEventType";
			Init();
		}
		
		/// <summary>
		/// Initializes a new instance of the 'DrugEventType' class using the specified element name.
		/// </summary>
		public DrugEventType(string elementName)
		{
			this._elementName = elementName;
			Init();
		}
		
		// Instance initilization
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			// Id has no validity flag. It starts as "" and is always readable, unlike the optional
			// attributes below.
			this.m_Id = "";
			this.m_Alias = "";
			this.m_IsValidAlias = false;
			this.m_Lang = "";
			this.m_IsValidLang = false;
			this.m_Description = "";
			this.m_IsValidDescription = false;
			this.m_Key = 0;
			this.m_IsValidKey = false;
			// The four optional child elements start as null, which means they are absent from the
			// output. Clone keeps null as null.
			this.m_Keywords = null;
			this.m_Roles = null;
			this.m_InstructorProperties = null;
			this.m_LogMessage = null;
			this.m_PreselectedRouteEnumId = "";
			this.m_IsValidPreselectedRouteEnumId = false;
			// The default comes from the "0" declared on the attribute, so PreselectedDose reads
			// as 0 and is written out even if it was never assigned.
			this.m_PreselectedDose = Conversions.r8FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
			this.m_IsValidPreselectedDose = true;
			// The default comes from the "false" declared on the attribute, so StopAdmin is valid
			// from the start.
			this.m_StopAdmin = Conversions.booleanFromString("false", WhitespaceUtils.WhitespaceRule.Collapse);
			this.m_IsValidStopAdmin = true;
			// The bounds are 0 to -1, so any number of AllowedRouteEnumId strings is allowed.
			// Whitespace is kept as written.
			this.m_AllowedRouteEnumIdCol = new XmlSimpleTypeCollection<string>("AllowedRouteEnumId", "", Conversions.ConversionType.type_string, 0, -1, null, WhitespaceUtils.WhitespaceRule.Preserve, new PrimitiveRestrictions("", -1, -1, "", "", "", "", -1));
		}
		
		/// <summary>
		/// Clone this instance
		/// </summary>
		public override object Clone()
		{
			DrugEventType l_Clone = new DrugEventType(this._elementName);
			l_Clone.m_Id = this.m_Id;
			l_Clone.m_Alias = this.m_Alias;
			l_Clone.m_IsValidAlias = this.m_IsValidAlias;
			l_Clone.m_Lang = this.m_Lang;
			l_Clone.m_IsValidLang = this.m_IsValidLang;
			l_Clone.m_Description = this.m_Description;
			l_Clone.m_IsValidDescription = this.m_IsValidDescription;
			l_Clone.m_Key = this.m_Key;
			l_Clone.m_IsValidKey = this.m_IsValidKey;
			// Each child element is cloned deeply when it is present. Copying only the reference
			// would let two parents share, and rename, one child.
			if ((this.m_Keywords != null))
			{
				l_Clone.m_Keywords = ((KeywordsType)(this.m_Keywords.Clone()));
			}
			else
			{
				l_Clone.m_Keywords = null;
			}
			if ((this.m_Roles != null))
			{
				l_Clone.m_Roles = ((RolesType)(this.m_Roles.Clone()));
			}
			else
			{
				l_Clone.m_Roles = null;
			}
			if ((this.m_InstructorProperties != null))
			{
				l_Clone.m_InstructorProperties = ((InstructorPropertiesType)(this.m_InstructorProperties.Clone()));
			}
			else
			{
				l_Clone.m_InstructorProperties = null;
			}
			if ((this.m_LogMessage != null))
			{
				l_Clone.m_LogMessage = ((TranslatableStringType)(this.m_LogMessage.Clone()));
			}
			else
			{
				l_Clone.m_LogMessage = null;
			}
			l_Clone.m_PreselectedRouteEnumId = this.m_PreselectedRouteEnumId;
			l_Clone.m_IsValidPreselectedRouteEnumId = this.m_IsValidPreselectedRouteEnumId;
			l_Clone.m_PreselectedDose = this.m_PreselectedDose;
			l_Clone.m_IsValidPreselectedDose = this.m_IsValidPreselectedDose;
			l_Clone.m_StopAdmin = this.m_StopAdmin;
			l_Clone.m_IsValidStopAdmin = this.m_IsValidStopAdmin;
			// Strings cannot be changed, so adding the same items to the clone's own collection is
			// enough to separate the two lists.
			foreach (string l_StringItem in m_AllowedRouteEnumIdCol)
			{
				l_Clone.m_AllowedRouteEnumIdCol.Add(l_StringItem);
			}
			return l_Clone;
		}
		
		/// <summary>
		/// The XML target namespace of this class.
		/// </summary>
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zalrevel.com/Scenario";
			}
		}
		
		// Attribute Id
		protected string m_Id;
		
		/// <summary>
		/// Gets or sets the 'Id' attribute.
		/// </summary>
		[ AttributeInfoPrimitive("Id", "http://www.zalrevel.com/Scenario", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1) ]
		public string Id
		{
			get
			{
				return m_Id;
			}
			set
			{
				value = WhitespaceUtils.Preserve(value);
				m_Id = value;
				NotifyPropertyChanged("Id");
			}
		}
		
		// Attribute Alias
		protected bool m_IsValidAlias;
		
		protected string m_Alias;
		
		/// <summary>
		/// Gets or sets whether the Attribute 'Alias' is valid. A non-Valid attribute does not get serialised. Whether an Attribute is 'Valid' is automatically managed when an Attribute is read from, or assigned, an XML document.
		/// </summary>
		[ AttributeInfoPrimitive("Alias", "", "IsValidAlias", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1) ]
		public string Alias
		{
			get
			{
				// Alias is optional, so check IsValidAlias before reading it; while it is unset,
				// this getter throws.
				if (m_IsValidAlias == false)
				{
					throw new LtInvalidStateException("The Property Alias is not valid. Set AliasValid = true");
				}
				return m_Alias;
			}
			set
			{
				value = WhitespaceUtils.Preserve(value);
				// Any assignment, including "", marks the attribute as present, so it will be
				// written out.
				m_IsValidAlias = true;
				m_Alias = value;
				NotifyPropertyChanged("Alias");
			}
		}
		
		/// <summary>
		/// Attribute 'Alias's implementation
		/// </summary>
		public bool IsValidAlias
		{
			get
			{
				return m_IsValidAlias;
			}
			set
			{
				if ((value != m_IsValidAlias))
				{
					// Turning the flag either way first assigns "" through the Alias setter, which
					// also raises a change notice and sets the flag to true; the flag is written
					// only after that, so the stored value is always "" after a toggle and the
					// flag ends up as requested. Setting the flag to its current value changes
					// nothing.
					Alias = "";
					m_IsValidAlias = value;
				}
			}
		}
		
		// Attribute Lang
		protected bool m_IsValidLang;
		
		protected string m_Lang;
		
		/// <summary>
		/// Gets or sets whether the Attribute 'Lang' is valid. A non-Valid attribute does not get serialised. Whether an Attribute is 'Valid' is automatically managed when an Attribute is read from, or assigned, an XML document.
		/// </summary>
		[ AttributeInfoPrimitive("Lang", "", "IsValidLang", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1) ]
		public string Lang
		{
			get
			{
				if (m_IsValidLang == false)
				{
					throw new LtInvalidStateException("The Property Lang is not valid. Set LangValid = true");
				}
				return m_Lang;
			}
			set
			{
				value = WhitespaceUtils.Preserve(value);
				m_IsValidLang = true;
				m_Lang = value;
				NotifyPropertyChanged("Lang");
			}
		}
		
		/// <summary>
		/// Attribute 'Lang's implementation
		/// </summary>
		public bool IsValidLang
		{
			get
			{
				return m_IsValidLang;
			}
			set
			{
				if ((value != m_IsValidLang))
				{
					// Same order as for Alias: Lang is reset to "" through the setter, which
					// raises a change notice, and only then is the flag set. Reversing these two
					// lines would leave the flag always true, because the setter marks the
					// attribute valid.
					Lang = "";
					m_IsValidLang = value;
				}
			}
		}
		
		// Attribute Description
		protected bool m_IsValidDescription;
		
		protected string m_Description;
		
		/// <summary>
		/// Gets or sets whether the Attribute 'Description' is valid. A non-Valid attribute does not get serialised. Whether an Attribute is 'Valid' is automatically managed when an Attribute is read from, or assigned, an XML document.
		/// </summary>
		[ AttributeInfoPrimitive("Description", "", "IsValidDescription", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1) ]
		public string Description
		{
			get
			{
				if (m_IsValidDescription == false)
				{
					throw new LtInvalidStateException("The Property Description is not valid. Set DescriptionValid = true");
				}
				return m_Description;
			}
			set
			{
				value = WhitespaceUtils.Preserve(value);
				m_IsValidDescription = true;
				m_Description = value;
				NotifyPropertyChanged("Description");
			}
		}
		
		/// <summary>
		/// Attribute 'Description's implementation
		/// </summary>
		public bool IsValidDescription
		{
			get
			{
				return m_IsValidDescription;
			}
			set
			{
				if ((value != m_IsValidDescription))
				{
					// Same order as for Alias: Description is reset to "" and then the flag is
					// set. Turning the flag on therefore gives an empty Description, not whatever
					// value was stored before.
					Description = "";
					m_IsValidDescription = value;
				}
			}
		}
		
		// Attribute Key
		protected bool m_IsValidKey;
		
		protected uint m_Key;
		
		/// <summary>
		/// Gets or sets whether the Attribute 'Key' is valid. A non-Valid attribute does not get serialised. Whether an Attribute is 'Valid' is automatically managed when an Attribute is read from, or assigned, an XML document.
		/// </summary>
		[ AttributeInfoPrimitive("Key", "", "IsValidKey", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1) ]
		public uint Key
		{
			get
			{
				if (m_IsValidKey == false)
				{
					throw new LtInvalidStateException("The Property Key is not valid. Set KeyValid = true");
				}
				return m_Key;
			}
			set
			{
				// Assigning any value, including 0, marks Key as present.
				m_IsValidKey = true;
				m_Key = value;
				NotifyPropertyChanged("Key");
			}
		}
		
		/// <summary>
		/// Attribute 'Key's implementation
		/// </summary>
		public bool IsValidKey
		{
			get
			{
				return m_IsValidKey;
			}
			set
			{
				if ((value != m_IsValidKey))
				{
					// Same order as for Alias: Key is reset to 0 through the setter before the
					// flag is written. Turning the flag on therefore makes Key read as 0, and
					// turning it off also leaves 0 behind.
					Key = 0;
					m_IsValidKey = value;
				}
			}
		}
		
		/// <summary>
		/// Member 'Keywords'
		/// </summary>
		protected KeywordsType m_Keywords;
		
		/// <summary>
		/// Gets and sets the 'Keywords' Member
		/// </summary>
		[ ElementInfoSeqClsOpt("Keywords", "", XmlObjectBase.XmlElementType.Element, typeof(KeywordsType)) ]
		public KeywordsType Keywords
		{
			get
			{
				return this.m_Keywords;
			}
			set
			{
				// Assigning null removes the element. A value that is not null is renamed to
				// "Keywords" first, so it serialises under this member's tag whatever name it was
				// built with. The object itself is stored, not a copy.
				if ((value == null))
				{
					this.m_Keywords = null;
				}
				else
				{
					this.SetElementName(((XmlObjectBase)(value)), "Keywords");
					this.m_Keywords = value;
				}
				NotifyPropertyChanged("Keywords");
			}
		}
		/// <summary>
		/// Member 'Roles'
		/// </summary>
		protected RolesType m_Roles;
		
		/// <summary>
		/// Gets and sets the 'Roles' Member
		/// </summary>
		[ ElementInfoSeqClsOpt("Roles", "", XmlObjectBase.XmlElementType.Element, typeof(RolesType)) ]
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
					// As with Keywords, the value is renamed to "Roles" and stored as it is.
					this.SetElementName(((XmlObjectBase)(value)), "Roles");
					this.m_Roles = value;
				}
				NotifyPropertyChanged("Roles");
			}
		}
		/// <summary>
		/// Member 'InstructorProperties'
		/// </summary>
		protected InstructorPropertiesType m_InstructorProperties;
		
		/// <summary>
		/// Gets and sets the 'InstructorProperties' Member
		/// </summary>
		[ ElementInfoSeqClsOpt("InstructorProperties", "", XmlObjectBase.XmlElementType.Element, typeof(InstructorPropertiesType)) ]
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
					// As with Keywords, the value is renamed to "InstructorProperties" and stored
					// as it is.
					this.SetElementName(((XmlObjectBase)(value)), "InstructorProperties");
					this.m_InstructorProperties = value;
				}
				NotifyPropertyChanged("InstructorProperties");
			}
		}
		/// <summary>
		/// Member 'LogMessage'
		/// </summary>
		protected TranslatableStringType m_LogMessage;
		
		/// <summary>
		/// Gets and sets the 'LogMessage' Member
		/// </summary>
		[ ElementInfoSeqClsOpt("LogMessage", "", XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType)) ]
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
					// As with Keywords, the value is renamed to "LogMessage" and stored as it is.
					this.SetElementName(((XmlObjectBase)(value)), "LogMessage");
					this.m_LogMessage = value;
				}
				NotifyPropertyChanged("LogMessage");
			}
		}
		
		// Attribute PreselectedRouteEnumId
		protected bool m_IsValidPreselectedRouteEnumId;
		
		protected string m_PreselectedRouteEnumId;
		
		/// <summary>
		/// Gets or sets whether the Attribute 'PreselectedRouteEnumId' is valid. A non-Valid attribute does not get serialised. Whether an Attribute is 'Valid' is automatically managed when an Attribute is read from, or assigned, an XML document.
		/// </summary>
		[ AttributeInfoPrimitive("PreselectedRouteEnumId", "", "IsValidPreselectedRouteEnumId", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1) ]
		public string PreselectedRouteEnumId
		{
			get
			{
				if (m_IsValidPreselectedRouteEnumId == false)
				{
					throw new LtInvalidStateException("The Property PreselectedRouteEnumId is not valid. Set PreselectedRouteEnumIdValid = true");
				}
				return m_PreselectedRouteEnumId;
			}
			set
			{
				value = WhitespaceUtils.Preserve(value);
				m_IsValidPreselectedRouteEnumId = true;
				m_PreselectedRouteEnumId = value;
				NotifyPropertyChanged("PreselectedRouteEnumId");
			}
		}
		
		/// <summary>
		/// Attribute 'PreselectedRouteEnumId's implementation
		/// </summary>
		public bool IsValidPreselectedRouteEnumId
		{
			get
			{
				return m_IsValidPreselectedRouteEnumId;
			}
			set
			{
				if ((value != m_IsValidPreselectedRouteEnumId))
				{
					// Same order as for Alias: the route id is reset to "" through the setter,
					// which forces the flag to true, so the flag is written last.
					PreselectedRouteEnumId = "";
					m_IsValidPreselectedRouteEnumId = value;
				}
			}
		}
		
		// Attribute PreselectedDose
		protected bool m_IsValidPreselectedDose;
		
		protected double m_PreselectedDose;
		
		/// <summary>
		/// Gets or sets whether the Attribute 'PreselectedDose' is valid. A non-Valid attribute does not get serialised. Whether an Attribute is 'Valid' is automatically managed when an Attribute is read from, or assigned, an XML document.
		/// </summary>
		[ AttributeInfoPrimitive("PreselectedDose", "", "IsValidPreselectedDose", Conversions.ConversionType.type_r8, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1) ]
		public double PreselectedDose
		{
			get
			{
				if (m_IsValidPreselectedDose == false)
				{
					throw new LtInvalidStateException("The Property PreselectedDose is not valid. Set PreselectedDoseValid = true");
				}
				return m_PreselectedDose;
			}
			set
			{
				m_IsValidPreselectedDose = true;
				m_PreselectedDose = value;
				NotifyPropertyChanged("PreselectedDose");
			}
		}
		
		/// <summary>
		/// Attribute 'PreselectedDose's implementation
		/// </summary>
		public bool IsValidPreselectedDose
		{
			get
			{
				return m_IsValidPreselectedDose;
			}
			set
			{
				// Only true is accepted, and it does nothing. False throws, because
				// PreselectedDose has a default and always stays valid.
				if (value == false)
				{
					throw new LtInvalidStateException("The Property PreselectedDose has a a default value, and is an attribute, because of this it can not be removed from the schema");
				}
			}
		}
		
		// Attribute StopAdmin
		protected bool m_IsValidStopAdmin;
		
		protected bool m_StopAdmin;
		
		/// <summary>
		/// Gets or sets whether the Attribute 'StopAdmin' is valid. A non-Valid attribute does not get serialised. Whether an Attribute is 'Valid' is automatically managed when an Attribute is read from, or assigned, an XML document.
		/// </summary>
		[ AttributeInfoPrimitive("StopAdmin", "", "IsValidStopAdmin", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, "false", "", -1, -1, "", "", "", "", -1) ]
		public bool StopAdmin
		{
			get
			{
				if (m_IsValidStopAdmin == false)
				{
					throw new LtInvalidStateException("The Property StopAdmin is not valid. Set StopAdminValid = true");
				}
				return m_StopAdmin;
			}
			set
			{
				m_IsValidStopAdmin = true;
				m_StopAdmin = value;
				NotifyPropertyChanged("StopAdmin");
			}
		}
		
		/// <summary>
		/// Attribute 'StopAdmin's implementation
		/// </summary>
		public bool IsValidStopAdmin
		{
			get
			{
				return m_IsValidStopAdmin;
			}
			set
			{
				// Only true is accepted, and it does nothing. False throws, because StopAdmin has
				// a default and always stays valid.
				if (value == false)
				{
					throw new LtInvalidStateException("The Property StopAdmin has a a default value, and is an attribute, because of this it can not be removed from the schema");
				}
			}
		}
		
		/// <summary>
		/// Collection for member 'AllowedRouteEnumIdCol'
		/// </summary>
		protected XmlSimpleTypeCollection<string> m_AllowedRouteEnumIdCol;
		
		/// <summary>
		/// Gets the 'AllowedRouteEnumIdCol' member.
		/// </summary>
		[ ElementInfoSeqPrimCol("AllowedRouteEnumId", "") ]
		public XmlSimpleTypeCollection<string> AllowedRouteEnumIdCol
		{
			get
			{
				return this.m_AllowedRouteEnumIdCol;
			}
		}
		
		/// <summary>
		/// The XML namespace to which this class belongs.
		/// </summary>
		public override string Namespace
		{
			get
			{
				return "http://www.zalrevel.com/Scenario";
			}
		}
		
		/// <summary>
		/// Get the Base object of the binding object model.
		/// </summary>
		/// <returns>The Base object of the binding object model.</returns>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
	
	
	/// <summary>
	/// Class representing the XML Schema Complex Type 'TranslatableStringType'.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "TranslatableStringType", "http://www.zalrevel.com/Scenario", true, false, Conversions.ConversionType.type_string, null, false)]
	public class TranslatableStringType : XmlCommonBase
	{
		/// <summary>
		/// Initializes a new instance of the 'TranslatableStringType' class.
		/// </summary>
		public TranslatableStringType() : base()
		{
			this._elementName = "TranslatableStringType";
			Init();
		}
		
		/// <summary>
		/// Initializes a new instance of the 'TranslatableStringType' class using the specified element name.
		/// </summary>
		public TranslatableStringType(string elementName)
		{
			this._elementName = elementName;
			Init();
		}
		
		// Instance initilization
		protected override void Init()
		{
			Registration.iRegistrationIndicator = 0;
			this.m_Lang = "";
			// Both the text content and Lang start as "", so a new instance has empty text rather
			// than null.
			this._primitiveValue = "";
		}
		
		/// <summary>
		/// Clone this instance
		/// </summary>
		public override object Clone()
		{
			TranslatableStringType l_Clone = new TranslatableStringType(this._elementName);
			l_Clone.m_Lang = this.m_Lang;
			l_Clone._primitiveValue = this._primitiveValue;
			return l_Clone;
		}
		
		/// <summary>
		/// The XML target namespace of this class.
		/// </summary>
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zalrevel.com/Scenario";
			}
		}
		
		// Attribute Lang
		protected string m_Lang;
		
		/// <summary>
		/// Gets or sets the 'Lang' attribute.
		/// </summary>
		[ AttributeInfoPrimitive("Lang", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1) ]
		public string Lang
		{
			get
			{
				return m_Lang;
			}
			set
			{
				value = WhitespaceUtils.Preserve(value);
				m_Lang = value;
				NotifyPropertyChanged("Lang");
			}
		}
		
		/// <summary>
		/// The text value of this XML element.
		/// </summary>
		protected string _primitiveValue;
		
		/// <summary>
		/// Gets or sets the text value for this XML element.
		/// </summary>
		public string PrimitiveValue
		{
			get
			{
				return this._primitiveValue;
			}
			set
			{
				// The text is kept exactly as given, whitespace included, following the Preserve
				// rule.
				this._primitiveValue = WhitespaceUtils.Preserve(value);
				this.NotifyPropertyChanged("PrimitiveValue");
			}
		}
		
		/// <summary>
		/// The XML namespace to which this class belongs.
		/// </summary>
		public override string Namespace
		{
			get
			{
				return "http://www.zalrevel.com/Scenario";
			}
		}
		
		/// <summary>
		/// Get the Base object of the binding object model.
		/// </summary>
		/// <returns>The Base object of the binding object model.</returns>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
}
