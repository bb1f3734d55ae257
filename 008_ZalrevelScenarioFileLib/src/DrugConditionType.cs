/*
 * Holds a scenario condition as XML-bound data in the Scenario namespace. DrugConditionType stores
 * the condition's attributes plus optional Description and Response child elements, and
 * AllowedValuesType stores a list of AllowedValue strings. Most attributes pair a value field with
 * an m_IsValid flag: Init sets defaults, setters store a value, mark it present and raise a
 * property-changed notification, and flagged getters throw LtInvalidStateException while the flag
 * is false. Clone builds a new instance through the element-name constructor, so Init runs first,
 * then copies each field over it, cloning child objects rather than sharing them.
 */
namespace Zalrevel.ScenarioFileLib{
	using System;
	using LiquidTechnologies.Runtime.Net40;
	using Zalrevel.ScenarioFile;
	
		
/// <summary>
/// Class-level metadata maps this class to the DrugConditionType element in the Scenario namespace
/// with sequence content. The attributes on each property below describe how that property maps to
/// an XML attribute or child element.
/// </summary>
[LiquidTechnologies.Runtime.Net40.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, "DrugConditionType", "http://www.zalrevel.example/Scenario", true, true, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_none, null, false)]
	public class DrugConditionType: XmlCommonBase, IDrugConditionType, ISimpleConditionType, IConditionType, XmlObjectInterface, System.ICloneable
	{	
		//------------------------------------------------
		// Member Field Declarations
		//------------------------------------------------
		protected Enumerations.TransitionEnum m_Transition;
		/// <summary>
		/// Each m_IsValid flag tracks whether its paired attribute is present. The value field
		/// keeps its contents even while the flag is false, but the public getter refuses to return
		/// it.
		/// </summary>
		protected bool m_IsValidTransition;
		protected bool m_IsValidNextExecutionElementStorageId;
		protected uint m_NextExecutionElementStorageId;
		/// <summary>
		/// Optional child elements are held as object references. Null means the child is absent,
		/// so these need no separate validity flag.
		/// </summary>
		protected TranslatableStringType m_Description;
		protected ResponseGroupType m_Response;
		/// <summary>
		/// IdToTest and TrueWhen have no flag, so their getters always return the stored value.
		/// </summary>
		protected string m_IdToTest;
		protected Enumerations.TrueWhenEnum m_TrueWhen;
		protected bool m_IsValidMustBeTrueFor_Seconds;
		protected uint m_MustBeTrueFor_Seconds;
		protected bool m_IsValidTimeout_Seconds;
		protected uint m_Timeout_Seconds;
		protected Enumerations.TimeoutEnum m_TypeOfTimeout;
		protected bool m_IsValidTypeOfTimeout;
		protected bool m_IsValidTimerId;
		protected string m_TimerId;
		protected bool m_IsValidRouteEnumId;
		protected string m_RouteEnumId;


		//------------------------------------------------
		// Constructors and initialisation
		//------------------------------------------------

		public DrugConditionType()   
		{ 
			// The parameterless constructor uses the schema type name as the element name. The
			// overload lets a caller give the instance the name it appears under, and Clone uses
			// that overload to keep the same name.
			_elementName = "DrugConditionType";
			Init();
		}
		public DrugConditionType(string elementName)   
		{ 
			_elementName = elementName;
			Init();
		}

		/// <summary>
		/// Resets every field to its schema default. Transition, TypeOfTimeout and the three
		/// numeric attributes start present (NONE or 0), while TimerId and RouteEnumId start absent
		/// with empty strings, so reading either of those before setting it throws.
		/// </summary>
		protected override void Init()  
		{
			// Register namespace prefixes
			Registration.iRegistrationIndicator = 0;
						
			m_Transition = Enumerations.TransitionEnum.NONE;  
			m_IsValidTransition = true;
			// The numeric default comes from parsing the text "0" with the collapse rule, the same
			// text the property metadata gives as its default, so the stored value is 0.
			m_NextExecutionElementStorageId = Conversions.ui4FromString("0", LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse);
			m_IsValidNextExecutionElementStorageId = true;
			m_Description = null;  
			m_Response = null;  
			m_IdToTest = "";  
			m_TrueWhen = Enumerations.TrueWhenEnum.WHEN_TRUE;  
			m_MustBeTrueFor_Seconds = Conversions.ui4FromString("0", LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse);
			m_IsValidMustBeTrueFor_Seconds = true;
			m_Timeout_Seconds = Conversions.ui4FromString("0", LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse);
			m_IsValidTimeout_Seconds = true;
			m_TypeOfTimeout = Enumerations.TimeoutEnum.NONE;  
			m_IsValidTypeOfTimeout = true;
			m_TimerId = "";  
			m_IsValidTimerId = false;
			m_RouteEnumId = "";  
			m_IsValidRouteEnumId = false;
		}


		//------------------------------------------------
		// Cloning methods
		//------------------------------------------------

		public override object Clone()   
		{
			// The new instance is built under the same element name, and Init sets its defaults
			// before each field is overwritten below.
			DrugConditionType retVal = new DrugConditionType(_elementName) ;
			retVal.m_Transition = m_Transition;
			retVal.m_IsValidTransition = m_IsValidTransition;
			retVal.m_NextExecutionElementStorageId = m_NextExecutionElementStorageId;
			retVal.m_IsValidNextExecutionElementStorageId = m_IsValidNextExecutionElementStorageId;
			// Children are cloned, not shared, so editing the copy's Description or Response
			// leaves the original untouched. A null child stays null in the copy.
			retVal.m_Description = null;  
			if(m_Description != null)
				retVal.m_Description = (TranslatableStringType)m_Description.Clone();
			retVal.m_Response = null;  
			if(m_Response != null)
				retVal.m_Response = (ResponseGroupType)m_Response.Clone();
			// Strings, enums and numbers are assigned directly. The validity flags are copied too,
			// so an attribute that is absent in the original stays absent in the copy.
			retVal.m_IdToTest = m_IdToTest;
			retVal.m_TrueWhen = m_TrueWhen;
			retVal.m_MustBeTrueFor_Seconds = m_MustBeTrueFor_Seconds;
			retVal.m_IsValidMustBeTrueFor_Seconds = m_IsValidMustBeTrueFor_Seconds;
			retVal.m_Timeout_Seconds = m_Timeout_Seconds;
			retVal.m_IsValidTimeout_Seconds = m_IsValidTimeout_Seconds;
			retVal.m_TypeOfTimeout = m_TypeOfTimeout;
			retVal.m_IsValidTypeOfTimeout = m_IsValidTypeOfTimeout;
			retVal.m_TimerId = m_TimerId;
			retVal.m_IsValidTimerId = m_IsValidTimerId;
			retVal.m_RouteEnumId = m_RouteEnumId;
			retVal.m_IsValidRouteEnumId = m_IsValidRouteEnumId;
			return retVal;
		}
  
		//------------------------------------------------
		// Getter accessors, setter modifiers and other properties
		//------------------------------------------------
		
		protected override string TargetNamespace { get { return "http://www.zalrevel.example/Scenario";} }

		/// <summary>
		/// Partial Property: Transition
		/// </summary>
		[LiquidTechnologies.Runtime.Net40.AttributeInfoEnumAttribute("Transition", "", "IsValidTransition", typeof(Enumerations), "TransitionEnumFromString", "TransitionEnumToString", "NONE")]
		public Enumerations.TransitionEnum Transition
		{ 	
			get 
			{
				// Reading while the flag is false throws, instead of returning the NONE that
				// IsValidTransition leaves behind.
				if(!m_IsValidTransition)
				{ 
					throw new LtInvalidStateException("The Property Transition is not valid. Set TransitionValid = true");
				}
				return m_Transition; 
			}
			set 
			{ 
				m_Transition = value;
				
				// Assigning any value, including NONE, marks the attribute present.
				m_IsValidTransition = true;
				NotifyPropertyChanged("Transition");
			}
		}
		/// <summary>
		/// Checks or sets if the Transition property is valid
		/// </summary>
		public bool IsValidTransition
		{ 
			get
			{
				return m_IsValidTransition;
			}
			set
			{
				// Only a real change does any work. The value is reset to NONE through the
				// property setter, which forces the flag true and raises a notification, and then
				// the flag is overwritten with the requested value. The flag must be written after
				// that setter call, or the setter would undo it. For example, setting false on a
				// present Transition leaves m_Transition at NONE with the flag false.
				if(value != m_IsValidTransition)
				{
					Transition = Enumerations.TransitionEnum.NONE;
					m_IsValidTransition = value;
				}
			}
		}
		
		/// <summary>
		/// Property: NextExecutionElementStorageId
		/// </summary>
		[LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("NextExecutionElementStorageId", "", "IsValidNextExecutionElementStorageId", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_ui4, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, "0" , "", -1, -1, "", "", "", "", -1)]
		public uint NextExecutionElementStorageId
		{ 	
			get 
			{
				if(!m_IsValidNextExecutionElementStorageId)
				{ 
					throw new LtInvalidStateException("The Property NextExecutionElementStorageId is not valid. Set NextExecutionElementStorageIdValid = true");
				}
				return m_NextExecutionElementStorageId; 
			}
			set 
			{ 
				// Here the flag is set before the value, and both happen before the notification,
				// so listeners see a consistent state.
				m_IsValidNextExecutionElementStorageId = true;
				m_NextExecutionElementStorageId = value;
				NotifyPropertyChanged("NextExecutionElementStorageId");
			}
		}
		/// <summary> 
		/// Method to enable/disable the NextExecutionElementStorageId property,
		/// on getting the property, true if enabled else false,
		/// on setting the property, if true then it enables the property,
		/// if it is false then it disables the property
		/// </summary>
		public bool IsValidNextExecutionElementStorageId
		{ 
			get
			{
				return m_IsValidNextExecutionElementStorageId;
			}
			set
			{
				// This attribute has a default of "0", so it cannot be made absent. Setting false
				// throws, and setting true changes nothing, because Init and every setter leave
				// the flag true.
				if(!value) 
					throw new LtInvalidStateException("The Property NextExecutionElementStorageId has a a default value, and is an attribute, because of this it can not be removed from the schema");
			}
		}
		
		/// <summary>
		/// Class: Description of type: TranslatableStringType
		/// </summary>
		[LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOptAttribute("Description", "", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType))]
		public TranslatableStringType Description
		{ 	
			get 
			{
				return m_Description; 
			}
			set 
			{ 
				// A null value clears the child and renames nothing. A non-null value is first
				// renamed to Description, so it is written under this element name whatever name
				// it was built with.
				if(value == null)
					m_Description = null;
				else
				{
					SetElementName(value, "Description");
					m_Description = value;
				}
				NotifyPropertyChanged("Description");
			}
		}
		/// <summary>
		/// Class: Response of type: ResponseGroupType
		/// </summary>
		[LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOptAttribute("Response", "", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(ResponseGroupType))]
		public ResponseGroupType Response
		{ 	
			get 
			{
				return m_Response; 
			}
			set 
			{ 
				if(value == null)
					m_Response = null;
				else
				{
					// Works like Description: a non-null object is renamed to Response before it
					// is stored, and the notification is raised in both branches.
					SetElementName(value, "Response");
					m_Response = value;
				}
				NotifyPropertyChanged("Response");
			}
		}
		
		/// <summary>
		/// Property: IdToTest
		/// </summary>
		[LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("IdToTest", "", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, null , "", -1, -1, "", "", "", "", -1)]
		public string IdToTest
		{ 	
			get 
			{
				return m_IdToTest; 
			}
			set 
			{ 
				// The incoming string passes through the Preserve whitespace rule before it is
				// stored, matching the Preserve rule in the attribute metadata.
				value = LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
				m_IdToTest = value;
				NotifyPropertyChanged("IdToTest");
			}
		}
		
		/// <summary>
		/// Property: TrueWhen
		/// </summary>
		[LiquidTechnologies.Runtime.Net40.AttributeInfoEnumAttribute("TrueWhen", "", typeof(Enumerations), "TrueWhenEnumFromString", "TrueWhenEnumToString", null)]
		public Enumerations.TrueWhenEnum TrueWhen
		{ 	
			get 
			{
				return m_TrueWhen; 
			}
			set 
			{ 
				// TrueWhen has no validity flag; it is always present and starts as WHEN_TRUE from
				// Init.
				m_TrueWhen = value;
				NotifyPropertyChanged("TrueWhen");
			}
		}
		
		/// <summary>
		/// Property: MustBeTrueFor_Seconds
		/// </summary>
		[LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("MustBeTrueFor_Seconds", "", "IsValidMustBeTrueFor_Seconds", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_ui4, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, "0" , "", -1, -1, "", "", "", "", -1)]
		public uint MustBeTrueFor_Seconds
		{ 	
			get 
			{
				// Follows the same pattern as NextExecutionElementStorageId: the getter checks the
				// flag, and the setter marks it true before storing.
				if(!m_IsValidMustBeTrueFor_Seconds)
				{ 
					throw new LtInvalidStateException("The Property MustBeTrueFor_Seconds is not valid. Set MustBeTrueFor_SecondsValid = true");
				}
				return m_MustBeTrueFor_Seconds; 
			}
			set 
			{ 
				m_IsValidMustBeTrueFor_Seconds = true;
				m_MustBeTrueFor_Seconds = value;
				NotifyPropertyChanged("MustBeTrueFor_Seconds");
			}
		}
		/// <summary> 
		/// Method to enable/disable the MustBeTrueFor_Seconds property,
		/// on getting the property, true if enabled else false,
		/// on setting the property, if true then it enables the property,
		/// if it is false then it disables the property
		/// </summary>
		public bool IsValidMustBeTrueFor_Seconds
		{ 
			get
			{
				return m_IsValidMustBeTrueFor_Seconds;
			}
			set
			{
				// Same rule as NextExecutionElementStorageId: false throws, and true is a no-op.
				if(!value) 
					throw new LtInvalidStateException("The Property MustBeTrueFor_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
			}
		}
		
		/// <summary>
		/// Property: Timeout_Seconds
		/// </summary>
		[LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("Timeout_Seconds", "", "IsValidTimeout_Seconds", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_ui4, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, "0" , "", -1, -1, "", "", "", "", -1)]
		public uint Timeout_Seconds
		{ 	
			get 
			{
				// Timeout_Seconds starts present at 0, so this check only fails if the flag has
				// been cleared some other way.
				if(!m_IsValidTimeout_Seconds)
				{ 
					throw new LtInvalidStateException("The Property Timeout_Seconds is not valid. Set Timeout_SecondsValid = true");
				}
				return m_Timeout_Seconds; 
			}
			set 
			{ 
				m_IsValidTimeout_Seconds = true;
				m_Timeout_Seconds = value;
				NotifyPropertyChanged("Timeout_Seconds");
			}
		}
		/// <summary> 
		/// Method to enable/disable the Timeout_Seconds property,
		/// on getting the property, true if enabled else false,
		/// on setting the property, if true then it enables the property,
		/// if it is false then it disables the property
		/// </summary>
		public bool IsValidTimeout_Seconds
		{ 
			get
			{
				return m_IsValidTimeout_Seconds;
			}
			set
			{
				// Same rule again: the attribute has a default, so it cannot be made absent, and
				// false throws.
				if(!value) 
					throw new LtInvalidStateException("The Property Timeout_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
			}
		}
		
		/// <summary>
		/// Property: TypeOfTimeout
		/// </summary>
		[LiquidTechnologies.Runtime.Net40.AttributeInfoEnumAttribute("TypeOfTimeout", "", "IsValidTypeOfTimeout", typeof(Enumerations), "TimeoutEnumFromString", "TimeoutEnumToString", "NONE")]
		public Enumerations.TimeoutEnum TypeOfTimeout
		{ 	
			get 
			{
				// Throws after IsValidTypeOfTimeout is set false, even though NONE is still stored
				// in the field.
				if(!m_IsValidTypeOfTimeout)
				{ 
					throw new LtInvalidStateException("The Property TypeOfTimeout is not valid. Set TypeOfTimeoutValid = true");
				}
				return m_TypeOfTimeout; 
			}
			set 
			{ 
				m_TypeOfTimeout = value;
				
				m_IsValidTypeOfTimeout = true;
				NotifyPropertyChanged("TypeOfTimeout");
			}
		}
		/// <summary>
		/// Checks or sets if the TypeOfTimeout property is valid
		/// </summary>
		public bool IsValidTypeOfTimeout
		{ 
			get
			{
				return m_IsValidTypeOfTimeout;
			}
			set
			{
				// Works like IsValidTransition. The reset to NONE goes through the setter, which
				// sets the flag true, so the requested flag value has to be written last.
				if(value != m_IsValidTypeOfTimeout)
				{
					TypeOfTimeout = Enumerations.TimeoutEnum.NONE;
					m_IsValidTypeOfTimeout = value;
				}
			}
		}
		
		/// <summary>
		/// Property: TimerId
		/// </summary>
		[LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("TimerId", "", "IsValidTimerId", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, null , "", -1, -1, "", "", "", "", -1)]
		public string TimerId
		{ 	
			get 
			{
				// TimerId starts absent after Init, so this throws until a value is set or
				// IsValidTimerId is set true.
				if(!m_IsValidTimerId)
				{ 
					throw new LtInvalidStateException("The Property TimerId is not valid. Set TimerIdValid = true");
				}
				return m_TimerId; 
			}
			set 
			{ 
				// Setting any string, including an empty one, makes TimerId present.
				value = LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
				m_IsValidTimerId = true;
				m_TimerId = value;
				NotifyPropertyChanged("TimerId");
			}
		}
		/// <summary>
		/// Checks or sets if the TimerId property is valid
		/// </summary>
		public bool IsValidTimerId
		{ 
			get
			{
				return m_IsValidTimerId;
			}
			set
			{
				// Toggling resets the text to an empty string through the setter, which marks it
				// present, and then stores the requested flag. Setting true therefore gives a
				// present, empty TimerId.
				if(value != m_IsValidTimerId)
				{
					TimerId = "";
					m_IsValidTimerId = value;
				}
			}
		}
		
		/// <summary>
		/// Property: RouteEnumId
		/// </summary>
		[LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("RouteEnumId", "", "IsValidRouteEnumId", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, null , "", -1, -1, "", "", "", "", -1)]
		public string RouteEnumId
		{ 	
			get 
			{
				// RouteEnumId is absent by default, like TimerId, so this throws until a value is
				// assigned.
				if(!m_IsValidRouteEnumId)
				{ 
					throw new LtInvalidStateException("The Property RouteEnumId is not valid. Set RouteEnumIdValid = true");
				}
				return m_RouteEnumId; 
			}
			set 
			{ 
				value = LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
				m_IsValidRouteEnumId = true;
				m_RouteEnumId = value;
				NotifyPropertyChanged("RouteEnumId");
			}
		}
		/// <summary>
		/// Checks or sets if the RouteEnumId property is valid
		/// </summary>
		public bool IsValidRouteEnumId
		{ 
			get
			{
				return m_IsValidRouteEnumId;
			}
			set
			{
				// Uses the same order as IsValidTimerId: reset the text through the setter, then
				// write the requested flag.
				if(value != m_IsValidRouteEnumId)
				{
					RouteEnumId = "";
					m_IsValidRouteEnumId = value;
				}
			}
		}
		/// <summary>
		/// Property: The schema URI namespace that this object belongs to
		/// </summary>
		public override string Namespace
		{
			get
			{
				// Returns the same URI as TargetNamespace.
				return "http://www.zalrevel.example/Scenario";
			}
		}
		/// <summary>
		/// Method: Gets the Base Object for the XmlObjectInterface
		/// </summary>
		public override XmlObjectBase GetBase()
		{ 
			// The object serves as its own base object.
			return this;
		}
	}
		
/// <summary>
/// Maps this class to the AllowedValuesType element. It has no attributes, only a sequence of
/// AllowedValue strings, and unlike DrugConditionType it implements none of the condition
/// interfaces.
/// </summary>
[LiquidTechnologies.Runtime.Net40.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, "AllowedValuesType", "http://www.zalrevel.example/Scenario", true, false, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_none, null, false)]
	public class AllowedValuesType: XmlCommonBase
	{	
		//------------------------------------------------
		// Member Field Declarations
		//------------------------------------------------
		protected XmlSimpleTypeCollection<string> m_AllowedValueCol;


		//------------------------------------------------
		// Constructors and initialisation
		//------------------------------------------------

		public AllowedValuesType()   
		{ 
			_elementName = "AllowedValuesType";
			Init();
		}
		public AllowedValuesType(string elementName)   
		{ 
			_elementName = elementName;
			Init();
		}

		protected override void Init()  
		{
			// Register namespace prefixes
			Registration.iRegistrationIndicator = 0;
			
			// The collection is created only here, with its element name, string conversion,
			// Preserve whitespace rule and restrictions. The property exposes only a getter, so
			// callers fill this same instance rather than replacing it.
			m_AllowedValueCol = new XmlSimpleTypeCollection<string>("AllowedValue", "", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, 1, -1, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, new LiquidTechnologies.Runtime.Net40.PrimitiveRestrictions("", -1, -1, "", "", "", "", -1));
		}


		//------------------------------------------------
		// Cloning methods
		//------------------------------------------------

		public override object Clone()   
		{
			// The new instance's Init creates its own empty collection, and each string is added
			// to it. The two collections can then be changed independently.
			AllowedValuesType retVal = new AllowedValuesType(_elementName) ;
			foreach (string oItem in m_AllowedValueCol)
				retVal.m_AllowedValueCol.Add(oItem);
			return retVal;
		}
  
		//------------------------------------------------
		// Getter accessors, setter modifiers and other properties
		//------------------------------------------------
		
		protected override string TargetNamespace { get { return "http://www.zalrevel.example/Scenario";} }

		/// <summary>
		/// Controlled Collection: AllowedValue 
		/// </summary>
		[LiquidTechnologies.Runtime.Net40.ElementInfoSeqPrimColAttribute("AllowedValue", "")]
		public XmlSimpleTypeCollection<string> AllowedValueCol
		{ 	
			// The reference is read-only; items are added or removed through the collection's own
			// methods.
			get { return m_AllowedValueCol; }
		}
		/// <summary>
		/// Property: The schema URI namespace that this object belongs to
		/// </summary>
		public override string Namespace
		{
			get
			{
				// Returns the same URI as TargetNamespace.
				return "http://www.zalrevel.example/Scenario";
			}
		}
		/// <summary>
		/// Method: Gets the Base Object for the XmlObjectInterface
		/// </summary>
		public override XmlObjectBase GetBase()
		{ 
			// The object serves as its own base object.
			return this;
		}
	}
}//End Namespace
