/*
 * Holds one timer-variable response as a set of XML attributes, each mapped by the metadata
 * attribute on its property. Optional attributes pair a value field with an IsValid flag. The
 * value setter turns the flag on, the getter throws LtInvalidStateException while the flag is off,
 * and the IsValid setter resets the value to its default before storing the new flag. Id and
 * RunningStatus carry no flag and are always readable. Both constructors run Init, which sets
 * every field, and Clone relies on that before copying state across.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using LiquidTechnologies.Runtime.Net40;
using Zalrevel.ScenarioFile;

namespace Zalrevel.ScenarioFileLib
{
/// <summary>
/// Class to manipulate: &lt;TimerVariableResponseType&gt;
/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "TimerVariableResponseType", "http://www.zalrevel.com/Scenario", true, true, Conversions.ConversionType.type_none, null, false)]
	public class TimerVariableResponseType : XmlCommonBase, IResponseType
	{
		/// <summary>
		/// Starts true in Init, and its property setter rejects false, so Delay_Seconds stays
		/// readable unless a subclass writes this field directly.
		/// </summary>
		protected bool m_IsValidDelay_Seconds;
		protected uint m_Delay_Seconds;
		protected string m_Id;
		protected bool m_IsValidNewSecondsValue;
		protected double m_NewSecondsValue;
		protected Enumerations.SetTypeEnum m_SetType;
		protected bool m_IsValidSetType;
		protected Enumerations.TimerStatusEnum m_RunningStatus;  // Required

		/// <summary>
		/// Object constructor
		/// </summary>
		public TimerVariableResponseType() {
			_elementName = "TimerVariableResponseType";
			Init();
		}
		public TimerVariableResponseType(string elementName) {
			_elementName = elementName;
			Init();
		}

		protected override void Init() {
			Registration.iRegistrationIndicator = 0;
			// Parsed from the default text "0" with whitespace collapsed, matching the default
			// listed in the property's metadata.
			m_Delay_Seconds = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
			m_IsValidDelay_Seconds = true;
			m_Id = "";
			m_NewSecondsValue = 0;
			// NewSecondsValue is the only flagged attribute here that starts absent, so reading it
			// before a set throws.
			m_IsValidNewSecondsValue = false;
			m_SetType = Enumerations.SetTypeEnum.SET_ABSOLUTE;
			m_IsValidSetType = true;
			// RunningStatus is required and has no flag, so START stands as its value until it is
			// set.
			m_RunningStatus = Enumerations.TimerStatusEnum.START;
		}

		/// <summary>
		/// The element-name constructor runs Init first, and each field is then overwritten; every
		/// field is a value type or a string, so nothing mutable is shared with the source.
		/// </summary>
		public override object Clone() {
			TimerVariableResponseType theClone = new TimerVariableResponseType(_elementName);
			theClone.m_Delay_Seconds = this.m_Delay_Seconds;
			theClone.m_IsValidDelay_Seconds = this.m_IsValidDelay_Seconds;
			theClone.m_Id = this.m_Id;
			theClone.m_NewSecondsValue = this.m_NewSecondsValue;
			theClone.m_IsValidNewSecondsValue = this.m_IsValidNewSecondsValue;
			theClone.m_SetType = this.m_SetType;
			theClone.m_IsValidSetType = this.m_IsValidSetType;
			theClone.m_RunningStatus = this.m_RunningStatus;

 			return theClone;
		}
		protected override string TargetNamespace {
			get
			{
				return @"http://www.zalrevel.com/Scenario";
			}
		}
		/// <summary>
		///  Sets/Gets the value of Delay_Seconds
		/// </summary>
		[AttributeInfoPrimitive(@"Delay_Seconds", @"", "IsValidDelay_Seconds", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, @"0", "", -1, -1, "", "", "", "", -1)]
		public uint Delay_Seconds
		{
			set {
				m_IsValidDelay_Seconds = true;
				m_Delay_Seconds = value; 
				NotifyPropertyChanged("Delay_Seconds");
			}
			get
			{
				// A false flag marks the attribute absent, and the throw keeps callers from
				// mistaking the stored default for a set value.
				if (!m_IsValidDelay_Seconds) {
					throw new LtInvalidStateException("The Property Delay_Seconds is not valid. Set Delay_SecondsValid = true");
				}
				return m_Delay_Seconds;
			}
		}
		/// <summary>
		///  Sets/Gets the value of IsValidDelay_Seconds
		/// </summary>
		public bool IsValidDelay_Seconds
		{
			set
			{
				// Only false is rejected; setting true is accepted but changes nothing.
				if (value == false)
				{
					throw new LtInvalidStateException("The Property Delay_Seconds has a a default value, and is " +
						"an attribute, because of this it can not be removed from the schema");
				}
			}
			get
			{
				return m_IsValidDelay_Seconds;
			}
		}
		/// <summary>
		///  Sets/Gets the value of Id
		/// </summary>
		[AttributeInfoPrimitive(@"Id", @"http://www.zalrevel.com/Scenario", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public string Id
		{
			set {
				value = WhitespaceUtils.Preserve(value);
				m_Id = value; 
				NotifyPropertyChanged("Id");
			}
			get
			{
				return m_Id;
			}
		}
		/// <summary>
		///  Sets/Gets the value of NewSecondsValue
		/// </summary>
		[AttributeInfoPrimitive(@"NewSecondsValue", @"", "IsValidNewSecondsValue", Conversions.ConversionType.type_r8, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public double NewSecondsValue
		{
			set {
				m_IsValidNewSecondsValue = true;
				m_NewSecondsValue = value; 
				NotifyPropertyChanged("NewSecondsValue");
			}
			get
			{
				if (!m_IsValidNewSecondsValue) {
					throw new LtInvalidStateException("The Property NewSecondsValue is not valid. Set NewSecondsValueValid = true");
				}
				return m_NewSecondsValue;
			}
		}
		/// <summary>
		///  Sets/Gets the value of IsValidNewSecondsValue
		/// </summary>
		public bool IsValidNewSecondsValue
		{
			set
			{
				// Nothing happens unless the state changes. Clearing a valid value first assigns 0
				// through the setter, which notifies and forces the flag on, and then stores
				// false, so the getter throws afterwards. Setting true on an absent value leaves
				// it readable as 0.
				if (value != m_IsValidNewSecondsValue) {
					NewSecondsValue = 0;
					// Must come after the setter call above, which forces the flag to true and
					// would otherwise undo a request to clear it.
					m_IsValidNewSecondsValue = value;
				}
			}
			get
			{
				return m_IsValidNewSecondsValue;
			}
		}
		/// <summary>
		///  Sets/Gets the value of SetType
		/// </summary>
		[AttributeInfoEnum(@"SetType", @"", "IsValidSetType", typeof(Enumerations), "SetTypeEnumFromString", "SetTypeEnumToString", "SET_ABSOLUTE")]
		public Enumerations.SetTypeEnum SetType
		{
			set {
				m_SetType = value;
				m_IsValidSetType = true;
				NotifyPropertyChanged("SetType");
			}
			get
			{
				if (!m_IsValidSetType) {
					throw new LtInvalidStateException("The Property SetType is not valid. Set SetTypeValid = true");
				}
				return m_SetType;
			}
		}
		/// <summary>
		///  Sets/Gets the value of IsValidSetType
		/// </summary>
		public bool IsValidSetType
		{
			set
			{
				// Same reset rule as IsValidNewSecondsValue, with SET_ABSOLUTE as the value
				// restored on either change.
				if (value != m_IsValidSetType) {
					SetType = Enumerations.SetTypeEnum.SET_ABSOLUTE;
					m_IsValidSetType = value;
				}
			}
			get
			{
				return m_IsValidSetType;
			}
		}
		/// <summary>
		///  Sets/Gets the value of RunningStatus
		/// </summary>
		[AttributeInfoEnum(@"RunningStatus", @"", typeof(Enumerations), "TimerStatusEnumFromString", "TimerStatusEnumToString", null)]
		public Enumerations.TimerStatusEnum RunningStatus
		{
			// There is no flag to set, because this attribute is required and its value is always
			// readable.
			set {
				m_RunningStatus = value;
				NotifyPropertyChanged("RunningStatus");
			}
			get
			{
				return m_RunningStatus;
			}
		}
		public override string Namespace {
			get
			{
				return "http://www.zalrevel.com/Scenario";
			}
		}
		public override XmlObjectBase GetBase() { return this; }
	}
}
