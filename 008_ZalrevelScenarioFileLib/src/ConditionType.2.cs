using System;
using LiquidTechnologies.Runtime.Net40;

namespace Zalrevel.ScenarioFileLib {
	/// <summary>
	/// Represents the XML complexType ConditionType
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ConditionType", "http://www.zalrevel.com/Scenario", true, true, Conversions.ConversionType.type_none, null, false)]
	public class ConditionType: global::Zalrevel.ScenarioFile.XmlCommonBase, IConditionType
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
		
		/// <summary>Initialisation of variables </summary>
		public ConditionType( ): base()
		{
			// The parameterless form names the element after the complex type, so the object
			// serializes as a ConditionType element unless a parent renames it.
			this._elementName = "ConditionType";
			Init();
		}
		
		/// <summary>Initialisation of variables </summary>
		/// <param name="elementName">The element name this definition defines</param>
		public ConditionType( string elementName): base()
		{
			this._elementName = elementName;
			Init();
		}
		
		/// <summary>Initialisation of variables </summary>
		protected override void Init()
		{
			// Touching this static field forces the Registration static constructor to run first,
			// so the type is registered before reading or writing XML.
			global::Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0; // This variable is needed to make sure the static constructor on the Regsitration class is run
			this.m_Transition= Enumerations.TransitionEnum.NONE;
			this.m_IsValidTransition = true; // Mandatory items are always valid

			// Initializing from the schema default "0" gives the same value, 0, that a document
			// without this attribute reads back as.
			this.m_NextExecutionElementStorageId = LiquidTechnologies.Runtime.Net40.Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
			this.m_IsValidNextExecutionElementStorageId = true; // Mandatory items are always valid


			this.m_Description= null;

			this.m_Response= null;
			
		}
		
		/// <summary>Performs a deep copy of all elements within an instance of this class tree</summary>
		/// <returns>An instance of object that is a member of the ConditionType tree</returns>
		public override object Clone()
		{
			// Create a new object for the deep copy
			ConditionType l = new ConditionType(_elementName);
			
			// Copy the attributes
			l.m_Transition= m_Transition;
			// The validity flags are copied with the values so the clone writes the same
			// attributes as the source.
			l.m_IsValidTransition= m_IsValidTransition;
			l.m_NextExecutionElementStorageId= m_NextExecutionElementStorageId;
			l.m_IsValidNextExecutionElementStorageId= m_IsValidNextExecutionElementStorageId;
			
			// Copy the elements
			l.m_Description= null; 
			// Null optional elements stay null in the clone, and present ones are deep-copied so
			// the two objects share no children.
			if ( m_Description != null )
			{
				l.m_Description = (TranslatableStringType)m_Description.Clone();
			}

			l.m_Response= null; 
			if ( m_Response != null )
			{
				l.m_Response = (ResponseGroupType)m_Response.Clone();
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
				// An attribute marked invalid throws on read rather than returning its stored
				// value.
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
				// Toggling validity first resets the value to NONE via the setter, then stores the
				// new flag, so disabling does leave the attribute invalid.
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
				// False is refused because an attribute with a default cannot be left out of the
				// document; true changes nothing.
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
					// The child is renamed to Response so it is written under this element name
					// regardless of how it was created.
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
