using System;
using LiquidTechnologies.Runtime.Net40;

namespace Zalrevel.ScenarioFileLib {
	/// <summary>
	/// Represents the XML complexType VocalSoundResponseType
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "VocalSoundResponseType", "http://www.zalrevel.com/Scenario", true, true, Conversions.ConversionType.type_none, null, false)]
	public class VocalSoundResponseType: global::Zalrevel.ScenarioFile.XmlCommonBase, IResponseType
	{
		// Member Declarations		
		/// <summary>This field contains the attribute Delay_Seconds </summary>
		protected System.UInt32 m_Delay_Seconds;
		/// <summary>This field contains a flag indicating whether the attribute Delay_Seconds is valid. Attributes that are marked as isMandatory="true" are always valid </summary>
		protected bool m_IsValidDelay_Seconds;

		/// <summary>This field contains the attribute FileName </summary>
		protected System.String m_FileName;
		/// <summary>This field contains a flag indicating whether the attribute FileName is valid. Attributes that are marked as isMandatory="true" are always valid </summary>
		protected bool m_IsValidFileName;

		/// <summary>This field contains the attribute Repeat </summary>
		protected System.Int32 m_Repeat;

		/// <summary>This field contains the attribute Interval_Seconds </summary>
		protected System.UInt32 m_Interval_Seconds;
		/// <summary>This field contains a flag indicating whether the attribute Interval_Seconds is valid. Attributes that are marked as isMandatory="true" are always valid </summary>
		protected bool m_IsValidInterval_Seconds;
		
		/// <summary>Initialisation of variables </summary>
		public VocalSoundResponseType( ): base()
		{
			// The parameterless form names the element after the type; a parent usually renames it
			// on assignment.
			this._elementName = "VocalSoundResponseType";
			Init();
		}
		
		/// <summary>Initialisation of variables </summary>
		/// <param name="elementName">The element name this definition defines</param>
		public VocalSoundResponseType( string elementName): base()
		{
			this._elementName = elementName;
			Init();
		}
		
		/// <summary>Initialisation of variables </summary>
		protected override void Init()
		{
			// Touching this static field ensures the Registration static constructor runs before
			// the type is used for XML.
			global::Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0; // This variable is needed to make sure the static constructor on the Regsitration class is run
			this.m_Delay_Seconds = LiquidTechnologies.Runtime.Net40.Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
			this.m_IsValidDelay_Seconds = true; // Mandatory items are always valid

			// FileName is optional, so it starts invalid and is left out of the output until a
			// value is assigned.
			this.m_FileName=  "";
			this.m_IsValidFileName = false; // Optional items default to invalid

			// Repeat has no validity flag, so it is always present and reads back 0 unless set.
			this.m_Repeat=  0;

			// Initializing from the schema default "0" gives a new object the same value as a
			// document without Interval_Seconds.
			this.m_Interval_Seconds = LiquidTechnologies.Runtime.Net40.Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
			this.m_IsValidInterval_Seconds = true; // Mandatory items are always valid

			
		}
		
		/// <summary>Performs a deep copy of all elements within an instance of this class tree</summary>
		/// <returns>An instance of object that is a member of the VocalSoundResponseType tree</returns>
		public override object Clone()
		{
			// Create a new object for the deep copy
			VocalSoundResponseType l = new VocalSoundResponseType(_elementName);
			
			// Copy the attributes
			l.m_Delay_Seconds= m_Delay_Seconds;
			l.m_IsValidDelay_Seconds= m_IsValidDelay_Seconds;
			// Every field here is a value or a string, so plain assignment is enough for the clone
			// to be independent of the source.
			l.m_FileName= m_FileName;
			l.m_IsValidFileName= m_IsValidFileName;
			l.m_Repeat= m_Repeat;
			l.m_Interval_Seconds= m_Interval_Seconds;
			l.m_IsValidInterval_Seconds= m_IsValidInterval_Seconds;
			
			return l;
		}
		
		/// <summary>The target namespace of the XML document set by the user</summary>
		protected override string TargetNamespace
		{
			get { return "http://www.zalrevel.com/Scenario"; }
		}

		/// <summary>Get/Set the attribute <Delay_Seconds> of type System.UInt32</summary>
		[AttributeInfoPrimitive("Delay_Seconds", "", "IsValidDelay_Seconds", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
		public System.UInt32 Delay_Seconds
		{
			get 
			{ 
				if (! m_IsValidDelay_Seconds  )
				{
					throw new LtInvalidStateException("The Property Delay_Seconds is not valid. Set Delay_SecondsValid = true");
				}
				
				return m_Delay_Seconds; 
			}
			set 
			{ 
				// This field is defined to have a default value, therefore once it is set to a value then it must be serialized
				m_IsValidDelay_Seconds = true; 

				m_Delay_Seconds = value; 
				NotifyPropertyChanged("Delay_Seconds"); 
			}
		}

		/// <summary>Set this property to true/false to mark this property to be serialized. <see cref="M:Delay_Seconds" /></summary>
		public bool IsValidDelay_Seconds
		{
			get { return m_IsValidDelay_Seconds; }
			set 
			{
				if (! value) 
				{
					throw new LtInvalidStateException("The Property Delay_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
				}
			}
		}
		/// <summary>Get/Set the attribute <FileName> of type System.String</summary>
		[AttributeInfoPrimitive("FileName", "", "IsValidFileName", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public System.String FileName
		{
			get 
			{ 
				// An unset FileName throws on read rather than returning the empty string stored
				// by Init.
				if (! m_IsValidFileName  )
				{
					throw new LtInvalidStateException("The Property FileName is not valid. Set FileNameValid = true");
				}
				
				return m_FileName; 
			}
			set 
			{ 
				// Whitespace is kept as given, matching the PRESERVE rule in the attribute
				// metadata, unlike the collapsed numeric attributes.
				value = WhitespaceUtils.Preserve(value);
				
				m_IsValidFileName = true;
				m_FileName = value; 
				
				NotifyPropertyChanged("FileName"); 
			}
		}

		/// <summary>Set this property to true/false to mark this property to be serialized. <see cref="M:FileName" /></summary>
		public bool IsValidFileName
		{
			get { return m_IsValidFileName; }
			set 
			{
				// Changing validity clears the name to an empty string through the setter, then
				// stores the flag, so disabling leaves FileName invalid and empty.
				if ( value != m_IsValidFileName ) 
				{
					FileName = "";
					m_IsValidFileName = value;
				}
			}
		}
		/// <summary>Get/Set the attribute <Repeat> of type System.Int32</summary>
		[AttributeInfoPrimitive("Repeat", "", Conversions.ConversionType.type_i4, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
		public System.Int32 Repeat
		{ 
			get { return m_Repeat; }
			set 
			{ 
				m_Repeat = value; 
				NotifyPropertyChanged("Repeat"); 
			}
		}

		/// <summary>Get/Set the attribute <Interval_Seconds> of type System.UInt32</summary>
		[AttributeInfoPrimitive("Interval_Seconds", "", "IsValidInterval_Seconds", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
		public System.UInt32 Interval_Seconds
		{
			get 
			{ 
				if (! m_IsValidInterval_Seconds  )
				{
					throw new LtInvalidStateException("The Property Interval_Seconds is not valid. Set Interval_SecondsValid = true");
				}
				
				return m_Interval_Seconds; 
			}
			set 
			{ 
				// This field is defined to have a default value, therefore once it is set to a value then it must be serialized
				m_IsValidInterval_Seconds = true; 

				m_Interval_Seconds = value; 
				NotifyPropertyChanged("Interval_Seconds"); 
			}
		}

		/// <summary>Set this property to true/false to mark this property to be serialized. <see cref="M:Interval_Seconds" /></summary>
		public bool IsValidInterval_Seconds
		{
			get { return m_IsValidInterval_Seconds; }
			set 
			{
				// Interval_Seconds has a default and cannot be removed, so false is refused and
				// true changes nothing.
				if (! value) 
				{
					throw new LtInvalidStateException("The Property Interval_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
				}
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
