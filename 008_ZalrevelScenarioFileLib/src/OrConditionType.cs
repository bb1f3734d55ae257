using System;
using LiquidTechnologies.Runtime.Net40;

namespace Zalrevel.ScenarioFileLib {
	/// <summary>
	/// Represents the XML complexType OrConditionType
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "OrConditionType", "http://www.zalrevel.com/Scenario", true, true, Conversions.ConversionType.type_none, null, false)]
	public class OrConditionType: global::Zalrevel.ScenarioFile.XmlCommonBase, IConditionType
	{
		// Member Declarations		
		/// <summary>This field contains the attribute Transition </summary>
		protected global::Zalrevel.ScenarioFileLib.Enumerations.TransitionEnum m_Transition;
		/// <summary>This field contains a flag indicating whether the attribute Transition is valid. Attributes that are marked as isMandatory="true" are always valid </summary>
		protected bool m_IsValidTransition;

		/// <summary>This field contains the attribute NextExecutionElementStorageId </summary>
		protected System.UInt32 m_NextExecutionElementStorageId;
		/// <summary>This field contains a flag indicating whether the attribute NextExecutionElementStorageId is valid. Attributes that are marked as isMandatory="true" are always valid </summary>
		protected bool m_IsValidNextExecutionElementStorageId;

		/// <summary>This field contains the element Description </summary>
		protected global::Zalrevel.ScenarioFileLib.TranslatableStringType m_Description;
		/// <summary>This field contains the element Response </summary>
		protected global::Zalrevel.ScenarioFileLib.ResponseGroupType m_Response;

		/// <summary>This field contains the element LeftTerm </summary>
		protected global::Zalrevel.ScenarioFileLib.AnyConditionType m_LeftTerm;
		
		/// <summary>This field contains the element RightTerm </summary>
		protected global::Zalrevel.ScenarioFileLib.AnyConditionType m_RightTerm;
		
		/// <summary>Initialisation of variables </summary>
		public OrConditionType( ): base()
		{
			// The parameterless form names the element after the complex type itself, so an
			// instance built this way serializes as an OrConditionType element unless a parent
			// property renames it.
			this._elementName = "OrConditionType";
			Init();
		}
		
		/// <summary>Initialisation of variables </summary>
		/// <param name="elementName">The element name this definition defines</param>
		public OrConditionType( string elementName): base()
		{
			// Parents pass the element name they hold this object under, so one type can appear as
			// differently named elements.
			this._elementName = elementName;
			Init();
		}
		
		/// <summary>Initialisation of variables </summary>
		protected override void Init()
		{
			// Touching this static field forces the Registration class's static constructor to run
			// before any instance is used, so the type is known to the runtime when reading or
			// writing XML.
			global::Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0; // This variable is needed to make sure the static constructor on the Regsitration class is run
			this.m_Transition= Enumerations.TransitionEnum.NONE;
			this.m_IsValidTransition = true; // Mandatory items are always valid

			// Parsing the schema default "0" through the runtime's conversion keeps the initial
			// value identical to what a document omitting the attribute would read back as, which
			// is 0.
			this.m_NextExecutionElementStorageId = LiquidTechnologies.Runtime.Net40.Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
			this.m_IsValidNextExecutionElementStorageId = true; // Mandatory items are always valid


			this.m_Description= null;

			this.m_Response= null;

			// LeftTerm and RightTerm are mandatory elements, so they start as empty terms rather
			// than null and a fresh object can be written without first assigning them.
			this.m_LeftTerm= new global::Zalrevel.ScenarioFileLib.AnyConditionType("LeftTerm");
			
			this.m_RightTerm= new global::Zalrevel.ScenarioFileLib.AnyConditionType("RightTerm");
			
		}
		
		/// <summary>Performs a deep copy of all elements within an instance of this class tree</summary>
		/// <returns>An instance of object that is a member of the OrConditionType tree</returns>
		public override object Clone()
		{
			// Create a new object for the deep copy
			OrConditionType l = new OrConditionType(_elementName);
			
			// Copy the attributes
			l.m_Transition= m_Transition;
			// The validity flags are copied along with the values so that the clone serializes
			// exactly the same set of attributes as the source.
			l.m_IsValidTransition= m_IsValidTransition;
			l.m_NextExecutionElementStorageId= m_NextExecutionElementStorageId;
			l.m_IsValidNextExecutionElementStorageId= m_IsValidNextExecutionElementStorageId;
			
			// Copy the elements
			l.m_Description= null; 
			// Optional elements left null in the source stay null in the clone; present ones are
			// cloned so the copy shares no child objects with the source.
			if ( m_Description != null )
			{
				l.m_Description = (TranslatableStringType)m_Description.Clone();
			}

			l.m_Response= null; 
			if ( m_Response != null )
			{
				l.m_Response = (ResponseGroupType)m_Response.Clone();
			}

			l.m_LeftTerm= null; 
			// The null check guards against a term that was left null after construction, since
			// Init always creates both terms.
			if ( m_LeftTerm != null )
			{
				l.m_LeftTerm = (AnyConditionType)m_LeftTerm.Clone();
			}

			l.m_RightTerm= null; 
			if ( m_RightTerm != null )
			{
				l.m_RightTerm = (AnyConditionType)m_RightTerm.Clone();
			}
			
			return l;
		}
		
		/// <summary>The target namespace of the XML document set by the user</summary>
		protected override string TargetNamespace
		{
			get { return "http://www.zalrevel.com/Scenario"; }
		}

		/// <summary>Get/Set the attribute <Transition> of type TransitionEnum</summary>
		[AttributeInfoEnum("Transition", "", "IsValidTransition", typeof(global::Zalrevel.ScenarioFileLib.Enumerations), "TransitionEnumFromString", "TransitionEnumToString", "NONE")]
		public global::Zalrevel.ScenarioFileLib.Enumerations.TransitionEnum Transition
		{
			get 
			{ 
				// Reading an attribute marked invalid throws instead of returning the stored
				// value, so callers must check IsValidTransition first when it may be unset.
				if (! m_IsValidTransition  )
				{
					throw new LtInvalidStateException("The Property Transition is not valid. Set TransitionValid = true");
				}
				
				return m_Transition; 
			}
			set 
			{ 
				m_Transition = value; 

				// This field is defined to have a default value, therefore once it is set to a value then it must be serialized
				m_IsValidTransition = true; 
				NotifyPropertyChanged("Transition"); 
			}
		}

		/// <summary>Set this property to true/false to mark this property to be serialized. <see cref="M:Transition" /></summary>
		public bool IsValidTransition
		{
			get { return m_IsValidTransition; }
			set 
			{
				// Changing validity resets the value to NONE through the Transition setter, which
				// also raises a change notification; the flag is assigned afterwards so turning it
				// off still takes effect even though the setter just marked it valid.
				if ( value != m_IsValidTransition ) 
				{
					Transition = Enumerations.TransitionEnum.NONE;
					m_IsValidTransition = value;
				}
			}
		}
		/// <summary>Get/Set the attribute <NextExecutionElementStorageId> of type System.UInt32</summary>
		[AttributeInfoPrimitive("NextExecutionElementStorageId", "", "IsValidNextExecutionElementStorageId", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
		public System.UInt32 NextExecutionElementStorageId
		{
			get 
			{ 
				if (! m_IsValidNextExecutionElementStorageId  )
				{
					throw new LtInvalidStateException("The Property NextExecutionElementStorageId is not valid. Set NextExecutionElementStorageIdValid = true");
				}
				
				return m_NextExecutionElementStorageId; 
			}
			set 
			{ 
				// This field is defined to have a default value, therefore once it is set to a value then it must be serialized
				m_IsValidNextExecutionElementStorageId = true; 

				m_NextExecutionElementStorageId = value; 
				NotifyPropertyChanged("NextExecutionElementStorageId"); 
			}
		}

		/// <summary>Set this property to true/false to mark this property to be serialized. <see cref="M:NextExecutionElementStorageId" /></summary>
		public bool IsValidNextExecutionElementStorageId
		{
			get { return m_IsValidNextExecutionElementStorageId; }
			set 
			{
				// Setting true is a no-op and setting false throws, so this attribute is always
				// serialized.
				if (! value) 
				{
					throw new LtInvalidStateException("The Property NextExecutionElementStorageId has a a default value, and is an attribute, because of this it can not be removed from the schema");
				}
			}
		}

		/// <summary>Get/Set the element <Description> of type TranslatableStringType</summary>
		[ElementInfoSeqClsOpt("Description", "", XmlObjectBase.XmlElementType.Element, typeof(global::Zalrevel.ScenarioFileLib.TranslatableStringType))]
		public global::Zalrevel.ScenarioFileLib.TranslatableStringType Description
		{
			get { return m_Description; }
			set 
			{            
				if (value == null) 
				{
					m_Description = null;
				}
				else
				{
					// Renaming the assigned child makes it serialize as Description whatever name
					// it was constructed with.
					SetElementName(value, "Description");
					m_Description = value; 
				}
				NotifyPropertyChanged("Description");
			}
		}

		/// <summary>Get/Set the element <Response> of type ResponseGroupType</summary>
		[ElementInfoSeqClsOpt("Response", "", XmlObjectBase.XmlElementType.Element, typeof(global::Zalrevel.ScenarioFileLib.ResponseGroupType))]
		public global::Zalrevel.ScenarioFileLib.ResponseGroupType Response
		{
			get { return m_Response; }
			set 
			{            
				if (value == null) 
				{
					m_Response = null;
				}
				else
				{
					SetElementName(value, "Response");
					m_Response = value; 
				}
				NotifyPropertyChanged("Response");
			}
		}

		/// <summary>Get/Set the element <LeftTerm> of type AnyConditionType</summary>
		[ElementInfoSeqClsMnd("LeftTerm", "", XmlObjectBase.XmlElementType.Element, typeof(global::Zalrevel.ScenarioFileLib.AnyConditionType), false)]
		public global::Zalrevel.ScenarioFileLib.AnyConditionType LeftTerm
		{
			get { return m_LeftTerm; }
			set 
			{            
				// Null is rejected for a mandatory element before anything is stored, so LeftTerm
				// can never become null through this setter.
				Throw_IfPropertyIsNull(value, "LeftTerm");
				if (value != null)
				{
					SetElementName(value, "LeftTerm");
				}
				m_LeftTerm = value;
				NotifyPropertyChanged("LeftTerm");
			}
		}
		
		/// <summary>Get/Set the element <RightTerm> of type AnyConditionType</summary>
		[ElementInfoSeqClsMnd("RightTerm", "", XmlObjectBase.XmlElementType.Element, typeof(global::Zalrevel.ScenarioFileLib.AnyConditionType), false)]
		public global::Zalrevel.ScenarioFileLib.AnyConditionType RightTerm
		{
			get { return m_RightTerm; }
			set 
			{            
				Throw_IfPropertyIsNull(value, "RightTerm");
				if (value != null)
				{
					SetElementName(value, "RightTerm");
				}
				m_RightTerm = value;
				NotifyPropertyChanged("RightTerm");
			}
		}

		/// <summary>This is the namespace in which the element is defined</summary>
		public override string Namespace
		{
			get { return "http://www.zalrevel.com/Scenario"; }
		}

		/// <summary>This is the base object for the current object</summary>
		/// <returns>Returns the XmlObjectBase of the current object</returns>
		public override XmlObjectBase GetBase()
		{
			return this;
		}

	}
}
