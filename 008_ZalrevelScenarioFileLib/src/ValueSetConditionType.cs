/*
 * Holds one value-set condition from a scenario file as an XML-bound object. Each field maps to an
 * XML attribute or child element, and the metadata attribute on its property describes that
 * mapping to the runtime base class. Optional attributes pair a value field with an m_IsValid
 * flag. Their getters throw LtInvalidStateException while the flag is false, and their setters
 * raise the flag and call NotifyPropertyChanged. Both constructors run Init, which puts every
 * field at its schema default. Clone builds a fresh instance that way, copies all state over and
 * deep-copies the two child elements.
 */
using System;
using System.ComponentModel;
using LiquidTechnologies.Runtime.Net40;

#pragma warning disable 1591

namespace Zalrevel.ScenarioFileLib
{
	/// <summary>
	/// Declares the type as a sequence-group element. The name given here matches the default
	/// constructor's element name; the string constructor lets the same type be used under a
	/// different element name.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ValueSetConditionType", "http://www.zalrevel.example/Scenario", true, true, Conversions.ConversionType.type_none, null, false)]
	public class ValueSetConditionType : Zalrevel.ScenarioFile.XmlCommonBase, ISimpleConditionType
	{
        /// <summary>
        /// A value field with an m_IsValid partner is an optional attribute. The flag, not the
        /// value, decides whether the attribute counts as set, and the metadata on each property
        /// names the validity property to consult.
        /// </summary>
        protected Enumerations.TransitionEnum m_Transition;
        protected bool m_IsValidTransition;

        protected bool m_IsValidNextExecutionElementStorageId;
        protected System.UInt32 m_NextExecutionElementStorageId;

        protected TranslatableStringType m_Description;
        protected ResponseGroupType m_Response;
        /// <summary>
        /// IdToTest, TrueWhen and StringValue have no validity flag, so their getters never throw.
        /// </summary>
        protected String m_IdToTest;

        protected Enumerations.TrueWhenEnum m_TrueWhen;

        protected bool m_IsValidMustBeTrueFor_Seconds;
        protected System.UInt32 m_MustBeTrueFor_Seconds;

        protected bool m_IsValidTimeout_Seconds;
        protected System.UInt32 m_Timeout_Seconds;

        protected Enumerations.TimeoutEnum m_TypeOfTimeout;
        protected bool m_IsValidTypeOfTimeout;

        protected bool m_IsValidTimerId;
        protected String m_TimerId;

        protected String m_StringValue;

        protected bool m_IsValidTestIfContains;
        protected bool m_TestIfContains;

        protected Enumerations.ConditionOperatorEnum m_TestOperator;
        protected bool m_IsValidTestOperator;

		public ValueSetConditionType()
		{
  			_elementName = "ValueSetConditionType";
			Init();
		}
		// "ValueSetConditionType" based constructor 
		public ValueSetConditionType(string elementName)
		{
  			_elementName = elementName;
			Init();
		}
		// Initializes the XmlObject 
		protected override void Init()
		{
			// This assigns a static member of Registration, not a field of this instance, and it
			// runs on every construction of this type.
			Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0x00000000;
  			m_Transition = Enumerations.TransitionEnum.NONE;
			m_IsValidTransition = true;
  			m_NextExecutionElementStorageId = 0;
			m_IsValidNextExecutionElementStorageId = true;
  			m_Description  = null;
  			m_Response  = null;
  			m_IdToTest = "";
  			m_TrueWhen = Enumerations.TrueWhenEnum.WHEN_TRUE;
  			m_MustBeTrueFor_Seconds = 0;
			m_IsValidMustBeTrueFor_Seconds = true;
  			m_Timeout_Seconds = 0;
			m_IsValidTimeout_Seconds = true;
  			m_TypeOfTimeout = Enumerations.TimeoutEnum.NONE;
			m_IsValidTypeOfTimeout = true;
  			m_TimerId = "";
			// TimerId is the only optional attribute that starts invalid. Reading TimerId throws
			// until it is assigned or IsValidTimerId is set to true.
			m_IsValidTimerId = false;
  			m_StringValue = "";
  			m_TestIfContains = true;
			m_IsValidTestIfContains = true;
  			m_TestOperator = Enumerations.ConditionOperatorEnum.EQUAL;
			m_IsValidTestOperator = true;
		}

		// Returns a deep clone of this XmlObject 
		public override object Clone()
		{
			// The constructor runs Init, so every field starts at its default before being
			// overwritten below. Passing _elementName keeps the clone under the same element name
			// as the source.
			Zalrevel.ScenarioFileLib.ValueSetConditionType _Clone = new Zalrevel.ScenarioFileLib.ValueSetConditionType(_elementName);
  			_Clone.m_Transition = m_Transition;
			_Clone.m_IsValidTransition = m_IsValidTransition; 
  			_Clone.m_NextExecutionElementStorageId = m_NextExecutionElementStorageId;
			_Clone.m_IsValidNextExecutionElementStorageId = m_IsValidNextExecutionElementStorageId; 
  			// The child elements are cloned rather than shared, so edits to the clone's
  			// Description or Response do not reach this object; a null child stays null.
  			_Clone.m_Description  = null;
			if(m_Description != null)
			{
 				_Clone.m_Description = (Zalrevel.ScenarioFileLib.TranslatableStringType)m_Description.Clone();
			}
  			_Clone.m_Response  = null;
			if(m_Response != null)
			{
 				_Clone.m_Response = (Zalrevel.ScenarioFileLib.ResponseGroupType)m_Response.Clone();
			}
  			// Strings are immutable, so copying the reference is enough for the string fields.
  			_Clone.m_IdToTest = m_IdToTest;
  			_Clone.m_TrueWhen = m_TrueWhen;
  			_Clone.m_MustBeTrueFor_Seconds = m_MustBeTrueFor_Seconds;
			_Clone.m_IsValidMustBeTrueFor_Seconds = m_IsValidMustBeTrueFor_Seconds; 
  			_Clone.m_Timeout_Seconds = m_Timeout_Seconds;
			_Clone.m_IsValidTimeout_Seconds = m_IsValidTimeout_Seconds; 
  			_Clone.m_TypeOfTimeout = m_TypeOfTimeout;
			_Clone.m_IsValidTypeOfTimeout = m_IsValidTypeOfTimeout; 
  			_Clone.m_TimerId = m_TimerId;
			_Clone.m_IsValidTimerId = m_IsValidTimerId; 
  			_Clone.m_StringValue = m_StringValue;
  			_Clone.m_TestIfContains = m_TestIfContains;
			_Clone.m_IsValidTestIfContains = m_IsValidTestIfContains; 
  			_Clone.m_TestOperator = m_TestOperator;
			_Clone.m_IsValidTestOperator = m_IsValidTestOperator; 

			return _Clone;
		}

		protected override string TargetNamespace
		{
			get{return "http://www.zalrevel.example/Scenario";}
		}

		[AttributeInfoEnum("Transition", "", "IsValidTransition", typeof(Enumerations), "TransitionEnumFromString", "TransitionEnumToString", "NONE")]
		public Zalrevel.ScenarioFileLib.Enumerations.TransitionEnum Transition
		{
			// While the flag is false this throws instead of returning whatever value was left in
			// the field.
			get { if(!m_IsValidTransition)
                {
                    throw new LtInvalidStateException("The Property Transition is not valid. Set TransitionValid = true"); 
                }
                return m_Transition;
            }
			// Assigning any value, NONE included, marks the attribute as set.
			set { m_Transition = value;
			    m_IsValidTransition = true;
				NotifyPropertyChanged("Transition"); }
		}

		// Property to indicate if the Transition is valid
		public bool IsValidTransition
		{
			get { return m_IsValidTransition; }
			// Only a change of flag does anything. The default goes through the Transition setter,
			// which forces the flag true and raises a change, and then the flag takes the
			// requested value. Turning the flag off therefore leaves NONE in the field, and
			// turning it back on also yields NONE rather than the earlier value.
			set { if (value != m_IsValidTransition)
					{
						// Set the value to its default     
						Transition = Enumerations.TransitionEnum.NONE;
						m_IsValidTransition = value;
					}
			}
		}

		[AttributeInfoPrimitive("NextExecutionElementStorageId", "", "IsValidNextExecutionElementStorageId", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
		public System.UInt32 NextExecutionElementStorageId
		{
			get { if(!m_IsValidNextExecutionElementStorageId)
                {
                    throw new LtInvalidStateException("The Property NextExecutionElementStorageId is not valid. Set NextExecutionElementStorageIdValid = true"); 
                }
                return m_NextExecutionElementStorageId;
            }
			// The flag is raised before the value is stored, the reverse of the Transition setter;
			// neither step can fail, so the result is the same.
			set { m_IsValidNextExecutionElementStorageId = true;
			 m_NextExecutionElementStorageId = value;
				NotifyPropertyChanged("NextExecutionElementStorageId"); }
		}

		// Property to indicate if the NextExecutionElementStorageId is valid
		public bool IsValidNextExecutionElementStorageId
		{
			get 
			{ 
				return m_IsValidNextExecutionElementStorageId; 
			}
			set
			{ 
                // This attribute has a schema default of 0 and cannot be made absent. Passing
                // false throws, and passing true is accepted but changes nothing.
                if(!value)
                {
                    throw new LtInvalidStateException("The Property NextExecutionElementStorageId has a a default value, and is an attribute, because of this it can not be removed from the schema");
                }
        	}
		}

		[ElementInfoSeqClsOpt("Description", "", XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType))]
		public Zalrevel.ScenarioFileLib.TranslatableStringType Description
		{
			get { return m_Description; }
			set {
					// Null removes the optional child element; the change notification is raised
					// in both branches.
					if (value == null)
					{
						m_Description = null;
					}
					else
					{
						// Renames the assigned object's element so that it is written as
						// Description, whatever element name it carried before.
						SetElementName(value, "Description");	// Update the element name
					 	m_Description = value;
					}
				NotifyPropertyChanged("Description"); }
		}

		[ElementInfoSeqClsOpt("Response", "", XmlObjectBase.XmlElementType.Element, typeof(ResponseGroupType))]
		public Zalrevel.ScenarioFileLib.ResponseGroupType Response
		{
			get { return m_Response; }
			set {
					if (value == null)
					{
						m_Response = null;
					}
					else
					{
						// As with Description, the assigned object is renamed so it serializes as
						// Response.
						SetElementName(value, "Response");	// Update the element name
					 	m_Response = value;
					}
				NotifyPropertyChanged("Response"); }
		}

		[AttributeInfoPrimitive("IdToTest", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public System.String IdToTest
		{
			get { return m_IdToTest; }
			// The value passes through WhitespaceUtils.Preserve, matching the Preserve rule in the
			// metadata, before it is stored and the change is raised.
			set { value = WhitespaceUtils.Preserve(value); 
			 m_IdToTest = value;
				NotifyPropertyChanged("IdToTest"); }
		}

		/// <summary>
		/// No validity property is named, so unlike Transition this attribute has no unset state;
		/// Init starts it at WHEN_TRUE.
		/// </summary>
		[AttributeInfoEnum("TrueWhen", "", typeof(Enumerations), "TrueWhenEnumFromString", "TrueWhenEnumToString", null)]
		public Zalrevel.ScenarioFileLib.Enumerations.TrueWhenEnum TrueWhen
		{
			get { return m_TrueWhen; }
			set { m_TrueWhen = value;
				NotifyPropertyChanged("TrueWhen"); }
		}

		/// <summary>
		/// Declares an unsigned 32-bit conversion, collapsed whitespace and a default of "0", which
		/// matches the value Init assigns.
		/// </summary>
		[AttributeInfoPrimitive("MustBeTrueFor_Seconds", "", "IsValidMustBeTrueFor_Seconds", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
		public System.UInt32 MustBeTrueFor_Seconds
		{
			get { if(!m_IsValidMustBeTrueFor_Seconds)
                {
                    throw new LtInvalidStateException("The Property MustBeTrueFor_Seconds is not valid. Set MustBeTrueFor_SecondsValid = true"); 
                }
                return m_MustBeTrueFor_Seconds;
            }
			set { m_IsValidMustBeTrueFor_Seconds = true;
			 m_MustBeTrueFor_Seconds = value;
				NotifyPropertyChanged("MustBeTrueFor_Seconds"); }
		}

		// Property to indicate if the MustBeTrueFor_Seconds is valid
		public bool IsValidMustBeTrueFor_Seconds
		{
			get 
			{ 
				return m_IsValidMustBeTrueFor_Seconds; 
			}
			set
			{ 
                // Same rule as IsValidNextExecutionElementStorageId: false throws, and true leaves
                // the value untouched.
                if(!value)
                {
                    throw new LtInvalidStateException("The Property MustBeTrueFor_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
                }
        	}
		}

		[AttributeInfoPrimitive("Timeout_Seconds", "", "IsValidTimeout_Seconds", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
		public System.UInt32 Timeout_Seconds
		{
			get { if(!m_IsValidTimeout_Seconds)
                {
                    throw new LtInvalidStateException("The Property Timeout_Seconds is not valid. Set Timeout_SecondsValid = true"); 
                }
                return m_Timeout_Seconds;
            }
			// Any assignment, including 0, marks the attribute as set and raises a change.
			set { m_IsValidTimeout_Seconds = true;
			 m_Timeout_Seconds = value;
				NotifyPropertyChanged("Timeout_Seconds"); }
		}

		// Property to indicate if the Timeout_Seconds is valid
		public bool IsValidTimeout_Seconds
		{
			get 
			{ 
				return m_IsValidTimeout_Seconds; 
			}
			set
			{ 
                // Because of the schema default this flag can only stay true; false throws.
                if(!value)
                {
                    throw new LtInvalidStateException("The Property Timeout_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
                }
        	}
		}

		[AttributeInfoEnum("TypeOfTimeout", "", "IsValidTypeOfTimeout", typeof(Enumerations), "TimeoutEnumFromString", "TimeoutEnumToString", "NONE")]
		public Zalrevel.ScenarioFileLib.Enumerations.TimeoutEnum TypeOfTimeout
		{
			get { if(!m_IsValidTypeOfTimeout)
                {
                    throw new LtInvalidStateException("The Property TypeOfTimeout is not valid. Set TypeOfTimeoutValid = true"); 
                }
                return m_TypeOfTimeout;
            }
			set { m_TypeOfTimeout = value;
			    m_IsValidTypeOfTimeout = true;
				NotifyPropertyChanged("TypeOfTimeout"); }
		}

		// Property to indicate if the TypeOfTimeout is valid
		public bool IsValidTypeOfTimeout
		{
			get { return m_IsValidTypeOfTimeout; }
			// This follows the same reset pattern as IsValidTransition. Any change of flag leaves
			// TypeOfTimeout at NONE, so an earlier timeout type is lost.
			set { if (value != m_IsValidTypeOfTimeout)
					{
						// Set the value to its default     
						TypeOfTimeout = Enumerations.TimeoutEnum.NONE;
						m_IsValidTypeOfTimeout = value;
					}
			}
		}

		[AttributeInfoPrimitive("TimerId", "", "IsValidTimerId", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public System.String TimerId
		{
			get { if(!m_IsValidTimerId)
                {
                    throw new LtInvalidStateException("The Property TimerId is not valid. Set TimerIdValid = true"); 
                }
                return m_TimerId;
            }
			// Setting a value, even an empty string, makes TimerId readable from then on.
			set { value = WhitespaceUtils.Preserve(value); 
			m_IsValidTimerId = true;
			 m_TimerId = value;
				NotifyPropertyChanged("TimerId"); }
		}

		// Property to indicate if the TimerId is valid
		public bool IsValidTimerId
		{
			get { return m_IsValidTimerId; }
			// Any change of flag first stores an empty TimerId through the setter, which also
			// clears any earlier value. Turning the flag on gives an empty but readable TimerId;
			// turning it off leaves the empty string behind a throwing getter.
			set { if (value != m_IsValidTimerId)
					{
						// Set the value to its default     
						TimerId = "";
						m_IsValidTimerId = value;
					}
			}
		}

		[AttributeInfoPrimitive("StringValue", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public System.String StringValue
		{
			get { return m_StringValue; }
			// StringValue is stored after the Preserve whitespace step, the same way as IdToTest.
			set { value = WhitespaceUtils.Preserve(value); 
			 m_StringValue = value;
				NotifyPropertyChanged("StringValue"); }
		}

		/// <summary>
		/// The default is true both here and in Init, so a new instance reads true until it is set
		/// otherwise.
		/// </summary>
		[AttributeInfoPrimitive("TestIfContains", "", "IsValidTestIfContains", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, "true", "", -1, -1, "", "", "", "", -1)]
		public System.Boolean TestIfContains
		{
			get { if(!m_IsValidTestIfContains)
                {
                    throw new LtInvalidStateException("The Property TestIfContains is not valid. Set TestIfContainsValid = true"); 
                }
                return m_TestIfContains;
            }
			// The flag is raised before storing, so assigning false still counts as a set
			// attribute.
			set { m_IsValidTestIfContains = true;
			 m_TestIfContains = value;
				NotifyPropertyChanged("TestIfContains"); }
		}

		// Property to indicate if the TestIfContains is valid
		public bool IsValidTestIfContains
		{
			get 
			{ 
				return m_IsValidTestIfContains; 
			}
			set
			{ 
                // TestIfContains has a default and cannot be removed; false throws.
                if(!value)
                {
                    throw new LtInvalidStateException("The Property TestIfContains has a a default value, and is an attribute, because of this it can not be removed from the schema");
                }
        	}
		}

		[AttributeInfoEnum("TestOperator", "", "IsValidTestOperator", typeof(Enumerations), "ConditionOperatorEnumFromString", "ConditionOperatorEnumToString", "EQUAL")]
		public Zalrevel.ScenarioFileLib.Enumerations.ConditionOperatorEnum TestOperator
		{
			get { if(!m_IsValidTestOperator)
                {
                    throw new LtInvalidStateException("The Property TestOperator is not valid. Set TestOperatorValid = true"); 
                }
                return m_TestOperator;
            }
			// Assigning EQUAL explicitly still marks the attribute as set.
			set { m_TestOperator = value;
			    m_IsValidTestOperator = true;
				NotifyPropertyChanged("TestOperator"); }
		}

		// Property to indicate if the TestOperator is valid
		public bool IsValidTestOperator
		{
			get { return m_IsValidTestOperator; }
			// Any change of flag resets TestOperator to EQUAL, its schema default, before the
			// requested flag value is stored.
			set { if (value != m_IsValidTestOperator)
					{
						// Set the value to its default     
						TestOperator = Enumerations.ConditionOperatorEnum.EQUAL;
						m_IsValidTestOperator = value;
					}
			}
		}

		/// <summary>
		/// Returns the same fixed namespace string as TargetNamespace, identical for every
		/// instance.
		/// </summary>
		public override string Namespace
		{
			get { return "http://www.zalrevel.example/Scenario"; }
		}

		/// <summary>
		/// Returns this object itself, so the runtime works on this instance directly.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	} // End of ValueSetConditionType class
} // End of namespace
