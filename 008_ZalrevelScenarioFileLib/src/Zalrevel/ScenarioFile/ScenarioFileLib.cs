/*
 * Models two XML-bound object types in a scenario namespace, both built on a shared abstract base:
 * a list of vocal sound responses, and an event count condition made of attributes plus two
 * optional child elements. Each object runs Init from both constructors to set its defaults. Its
 * properties then raise NotifyPropertyChanged when they are assigned. Clone builds a fresh
 * instance with the same element name, so Init runs first, and then copies or deep-clones each
 * field over. Optional attributes pair a value field with a validity flag: reading an invalid one
 * throws LtInvalidStateException, and assigning a value marks it valid.
 */
using LiquidTechnologies.Runtime.Net40;
namespace Zalrevel.ScenarioFile {
	/// <summary>
	/// Abstract base for both types below; it adds nothing to XmlGeneratedClass beyond a protected
	/// constructor, so only subclasses can be built.
	/// </summary>
	public abstract class XmlCommonBase : XmlGeneratedClass {
		protected XmlCommonBase()
		{
		}
	}
}

namespace Zalrevel.ScenarioFileLib {
	/// <summary>
	/// Holds a sequence of VocalSoundResponse child elements and no attributes; the element name
	/// defaults to the type name but can be passed in so the same class serves under another
	/// element name.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "VocalSoundResponsesType", "http://www.zalrevel.com/Scenario", true, false, Conversions.ConversionType.type_none, null, false)]
	public class VocalSoundResponsesType : Zalrevel.ScenarioFile.XmlCommonBase
	{
		/// <summary>
		/// Created in Init, so it is not null after construction; the property exposes this same
		/// instance, and callers change its items rather than replacing it.
		/// </summary>
		protected Zalrevel.ScenarioFile.XmlObjectCollection<VocalSoundResponseType> m_VocalSoundResponseCol;
		/// <summary>
		/// Runs from both constructors; before building the empty collection it writes zero to a
		/// static field that every instance shares.
		/// </summary>
		protected override void Init()
		{
			Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
			m_VocalSoundResponseCol = new Zalrevel.ScenarioFile.XmlObjectCollection<VocalSoundResponseType>("VocalSoundResponse", "", 1, -1, false);
		}
		/// <summary>
		/// Deep copy: the new object gets its own empty collection from Init, then receives a Clone
		/// of each item in order, so editing the copy's items leaves the source untouched.
		/// </summary>
		public override object Clone()
		{
			// Passing _elementName keeps the copy under the same element name as the source, e.g.
			// an instance named "Responses" clones to another "Responses".
			VocalSoundResponsesType newObj = new VocalSoundResponsesType(_elementName);
			foreach (VocalSoundResponseType obj in m_VocalSoundResponseCol)
			{
				newObj.m_VocalSoundResponseCol.Add((VocalSoundResponseType)obj.Clone());
			}
			return newObj;
		}
		public VocalSoundResponsesType()
     {
         _elementName = "VocalSoundResponsesType";
         Init();
	      }
      /// <summary>
      /// Used when the element name differs from the type name; Clone also goes through here.
      /// </summary>
      public VocalSoundResponsesType(string elementName)
     {
         _elementName = elementName;
         Init();
	      }
		/// <summary>
		/// Returns the same namespace string as Namespace and as the XmlObjectInfo attribute on the
		/// class.
		/// </summary>
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zalrevel.com/Scenario";
			}
		}
		/// <summary>
		/// There is no setter, so the collection reference stays fixed for the object's life.
		/// </summary>
		[ElementInfoSeqClsCol("VocalSoundResponse", "", XmlObjectBase.XmlElementType.Element)]
		public Zalrevel.ScenarioFile.XmlObjectCollection<VocalSoundResponseType> VocalSoundResponseCol
		{
			get
			{
				return m_VocalSoundResponseCol;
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
		/// Returns the object itself rather than a separate base object.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}

	/// <summary>
	/// Condition object implementing ISimpleConditionType; its values are attributes plus two
	/// optional child elements, Description and Response, either of which may be null.
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "EventCountConditionType", "http://www.zalrevel.com/Scenario", true, true, Conversions.ConversionType.type_none, null, false)]
	public class EventCountConditionType : Zalrevel.ScenarioFile.XmlCommonBase, Zalrevel.ScenarioFileLib.ISimpleConditionType
	{
		protected Enumerations.TransitionEnum m_Transition;
		/// <summary>
		/// Each m_IsValid flag tells whether its paired value is present; getters check it, setters
		/// set it, and Clone copies both halves of each pair.
		/// </summary>
		protected bool m_IsValidTransition;
		protected bool m_IsValidNextExecutionElementStorageId;
		protected uint m_NextExecutionElementStorageId;
		protected TranslatableStringType m_Description;
		protected ResponseGroupType m_Response;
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
		protected int m_Limit;
		protected Enumerations.ConditionOperatorEnum m_TestOperator;
		/// <summary>
		/// NextExecutionElementStorageId, MustBeTrueFor_Seconds and Timeout_Seconds parse "0" to
		/// zero and start valid; Transition and TypeOfTimeout start valid at NONE; the child
		/// elements start null.
		/// </summary>
		protected override void Init()
		{
			Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
			m_Transition = Enumerations.TransitionEnum.NONE;
			m_IsValidTransition = true;
			m_NextExecutionElementStorageId = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
			m_IsValidNextExecutionElementStorageId = true;
			m_Description = null;
			m_Response = null;
			m_IdToTest = "";
			m_TrueWhen = Enumerations.TrueWhenEnum.WHEN_TRUE;
			m_MustBeTrueFor_Seconds = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
			m_IsValidMustBeTrueFor_Seconds = true;
			m_Timeout_Seconds = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
			m_IsValidTimeout_Seconds = true;
			m_TypeOfTimeout = Enumerations.TimeoutEnum.NONE;
			m_IsValidTypeOfTimeout = true;
			m_TimerId = "";
			// TimerId is the only flagged value that starts invalid, so reading it on a fresh
			// object throws until it is assigned or IsValidTimerId is set true.
			m_IsValidTimerId = false;
			m_Limit = 0;
			m_TestOperator = Enumerations.ConditionOperatorEnum.EQUAL;
		}
		/// <summary>
		/// Enums, numbers and strings are copied directly, while Description and Response are
		/// cloned, so the copy shares no child objects with the source.
		/// </summary>
		public override object Clone()
		{
			EventCountConditionType newObj = new EventCountConditionType(_elementName);
			newObj.m_Transition = m_Transition;
			newObj.m_IsValidTransition = m_IsValidTransition;
			newObj.m_NextExecutionElementStorageId = m_NextExecutionElementStorageId;
			newObj.m_IsValidNextExecutionElementStorageId = m_IsValidNextExecutionElementStorageId;
			// Nulling first keeps an absent child absent in the copy.
			newObj.m_Description = null;
			if (m_Description != null)
			{
				newObj.m_Description = (TranslatableStringType)m_Description.Clone();
			}
			newObj.m_Response = null;
			if (m_Response != null)
			{
				newObj.m_Response = (ResponseGroupType)m_Response.Clone();
			}
			newObj.m_IdToTest = m_IdToTest;
			newObj.m_TrueWhen = m_TrueWhen;
			newObj.m_MustBeTrueFor_Seconds = m_MustBeTrueFor_Seconds;
			newObj.m_IsValidMustBeTrueFor_Seconds = m_IsValidMustBeTrueFor_Seconds;
			newObj.m_Timeout_Seconds = m_Timeout_Seconds;
			newObj.m_IsValidTimeout_Seconds = m_IsValidTimeout_Seconds;
			newObj.m_TypeOfTimeout = m_TypeOfTimeout;
			newObj.m_IsValidTypeOfTimeout = m_IsValidTypeOfTimeout;
			newObj.m_TimerId = m_TimerId;
			newObj.m_IsValidTimerId = m_IsValidTimerId;
			newObj.m_Limit = m_Limit;
			newObj.m_TestOperator = m_TestOperator;
			return newObj;
		}
		public EventCountConditionType()
     {
         _elementName = "EventCountConditionType";
         Init();
	      }
      public EventCountConditionType(string elementName)
     {
         _elementName = elementName;
         Init();
	      }
		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zalrevel.com/Scenario";
			}
		}
		/// <summary>
		/// Assigning any value, NONE included, marks the attribute valid; reading while invalid
		/// throws instead of returning the stored NONE.
		/// </summary>
		[AttributeInfoEnum("Transition", "", "IsValidTransition", typeof(Zalrevel.ScenarioFileLib.Enumerations), "TransitionEnumFromString", "TransitionEnumToString", "NONE")]
		public Enumerations.TransitionEnum Transition
		{
			get
			{
				if (!m_IsValidTransition)
				{
					throw new LtInvalidStateException("The Property Transition is not valid. Set TransitionValid = true");
				}
				return m_Transition;
			}
			set
			{
				m_Transition = value;
				m_IsValidTransition = true;
				NotifyPropertyChanged("Transition");
			}
		}
		public bool IsValidTransition
		{
			get
			{
				return m_IsValidTransition;
			}
			set
			{
				// Only a change of flag acts. Turning it off from true: the Transition setter
				// stores NONE, sets the flag true and notifies, then the flag becomes false, so
				// later reads throw. Turning it on from false gives a valid NONE.
				if (value != m_IsValidTransition)
				{
					Transition = Enumerations.TransitionEnum.NONE;
					m_IsValidTransition = value;
				}
			}
		}
		[AttributeInfoPrimitive("NextExecutionElementStorageId", "", "IsValidNextExecutionElementStorageId", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
		public uint NextExecutionElementStorageId
		{
			get
			{
				if (!m_IsValidNextExecutionElementStorageId)
				{
					throw new LtInvalidStateException("The Property NextExecutionElementStorageId is not valid. Set NextExecutionElementStorageIdValid = true");
				}
				return m_NextExecutionElementStorageId;
			}
			set
			{
				m_IsValidNextExecutionElementStorageId = true;
				m_NextExecutionElementStorageId = value;
				NotifyPropertyChanged("NextExecutionElementStorageId");
			}
		}
		/// <summary>
		/// Setting true does nothing and setting false throws, because this attribute carries a
		/// default of "0"; MustBeTrueFor_Seconds and Timeout_Seconds below follow the same rule.
		/// </summary>
		public bool IsValidNextExecutionElementStorageId
		{
			get
			{
				return m_IsValidNextExecutionElementStorageId;
			}
			set
			{
				if (!value)
				{
					throw new LtInvalidStateException("The Property NextExecutionElementStorageId has a a default value, and is an attribute, because of this it can not be removed from the schema");
				}
			}
		}
		/// <summary>
		/// Optional child element; assigning null removes it.
		/// </summary>
		[ElementInfoSeqClsOpt("Description", "", XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType))]
		public TranslatableStringType Description
		{
			get
			{
				return m_Description;
			}
			set
			{
				if (value == null)
				{
					m_Description = null;
				}
				else
				{
					// The child is passed to SetElementName with "Description", the name it holds
					// under this element, before it is stored.
					SetElementName(value, "Description");
					m_Description = value;
				}
				NotifyPropertyChanged("Description");
			}
		}
		[ElementInfoSeqClsOpt("Response", "", XmlObjectBase.XmlElementType.Element, typeof(ResponseGroupType))]
		public ResponseGroupType Response
		{
			get
			{
				return m_Response;
			}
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
		/// <summary>
		/// No validity flag: it starts as an empty string and is always readable; each assignment
		/// goes through WhitespaceUtils.Preserve, matching the Preserve rule in the attribute info.
		/// </summary>
		[AttributeInfoPrimitive("IdToTest", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public string IdToTest
		{
			get
			{
				return m_IdToTest;
			}
			set
			{
				value = WhitespaceUtils.Preserve(value);
				m_IdToTest = value;
				NotifyPropertyChanged("IdToTest");
			}
		}
		/// <summary>
		/// Always present, with no flag; Init sets it to WHEN_TRUE.
		/// </summary>
		[AttributeInfoEnum("TrueWhen", "", typeof(Zalrevel.ScenarioFileLib.Enumerations), "TrueWhenEnumFromString", "TrueWhenEnumToString", null)]
		public Enumerations.TrueWhenEnum TrueWhen
		{
			get
			{
				return m_TrueWhen;
			}
			set
			{
				m_TrueWhen = value;
				NotifyPropertyChanged("TrueWhen");
			}
		}
		/// <summary>
		/// Same pattern as NextExecutionElementStorageId: flagged, zero by default, and its flag
		/// cannot be cleared.
		/// </summary>
		[AttributeInfoPrimitive("MustBeTrueFor_Seconds", "", "IsValidMustBeTrueFor_Seconds", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
		public uint MustBeTrueFor_Seconds
		{
			get
			{
				if (!m_IsValidMustBeTrueFor_Seconds)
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
		public bool IsValidMustBeTrueFor_Seconds
		{
			get
			{
				return m_IsValidMustBeTrueFor_Seconds;
			}
			set
			{
				if (!value)
				{
					throw new LtInvalidStateException("The Property MustBeTrueFor_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
				}
			}
		}
		[AttributeInfoPrimitive("Timeout_Seconds", "", "IsValidTimeout_Seconds", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
		public uint Timeout_Seconds
		{
			get
			{
				if (!m_IsValidTimeout_Seconds)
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
		public bool IsValidTimeout_Seconds
		{
			get
			{
				return m_IsValidTimeout_Seconds;
			}
			set
			{
				if (!value)
				{
					throw new LtInvalidStateException("The Property Timeout_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
				}
			}
		}
		[AttributeInfoEnum("TypeOfTimeout", "", "IsValidTypeOfTimeout", typeof(Zalrevel.ScenarioFileLib.Enumerations), "TimeoutEnumFromString", "TimeoutEnumToString", "NONE")]
		public Enumerations.TimeoutEnum TypeOfTimeout
		{
			get
			{
				if (!m_IsValidTypeOfTimeout)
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
		/// Mirrors IsValidTransition: a change of flag first stores NONE through the TypeOfTimeout
		/// setter, which notifies, and then the flag takes the requested value.
		/// </summary>
		public bool IsValidTypeOfTimeout
		{
			get
			{
				return m_IsValidTypeOfTimeout;
			}
			set
			{
				if (value != m_IsValidTypeOfTimeout)
				{
					TypeOfTimeout = Enumerations.TimeoutEnum.NONE;
					m_IsValidTypeOfTimeout = value;
				}
			}
		}
		/// <summary>
		/// The flag turns true on every assignment, so assigning an empty string still makes
		/// TimerId present.
		/// </summary>
		[AttributeInfoPrimitive("TimerId", "", "IsValidTimerId", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public string TimerId
		{
			get
			{
				if (!m_IsValidTimerId)
				{
					throw new LtInvalidStateException("The Property TimerId is not valid. Set TimerIdValid = true");
				}
				return m_TimerId;
			}
			set
			{
				value = WhitespaceUtils.Preserve(value);
				m_IsValidTimerId = true;
				m_TimerId = value;
				NotifyPropertyChanged("TimerId");
			}
		}
		public bool IsValidTimerId
		{
			get
			{
				return m_IsValidTimerId;
			}
			set
			{
				if (value != m_IsValidTimerId)
				{
					// Goes through the TimerId setter, so the value becomes an empty string and a
					// notification fires before the flag takes the requested value; turning it on
					// thus yields a valid empty TimerId.
					TimerId = "";
					m_IsValidTimerId = value;
				}
			}
		}
		/// <summary>
		/// Signed integer attribute with no flag; Init sets it to 0.
		/// </summary>
		[AttributeInfoPrimitive("Limit", "", Conversions.ConversionType.type_i4, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public int Limit
		{
			get
			{
				return m_Limit;
			}
			set
			{
				m_Limit = value;
				NotifyPropertyChanged("Limit");
			}
		}
		/// <summary>
		/// No flag; Init sets it to EQUAL, and the conversion methods named in the attribute read
		/// and write it.
		/// </summary>
		[AttributeInfoEnum("TestOperator", "", typeof(Zalrevel.ScenarioFileLib.Enumerations), "ConditionOperatorEnumFromString", "ConditionOperatorEnumToString", null)]
		public Enumerations.ConditionOperatorEnum TestOperator
		{
			get
			{
				return m_TestOperator;
			}
			set
			{
				m_TestOperator = value;
				NotifyPropertyChanged("TestOperator");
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
		/// Returns the object itself, as in VocalSoundResponsesType.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
}
