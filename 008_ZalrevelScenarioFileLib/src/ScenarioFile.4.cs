/*
 * Five classes map schema complex types to objects that a base class reads and writes through the
 * attributes on each field and property. Each constructor stores an element name and calls Init,
 * which sets every field's default, so a new object can be read at once. Three classes wrap a
 * single repeated child: Keyword strings, feedback responses or conditions.
 * InstructorFeedbackResponseType and HandlerType hold attribute values, some paired with an
 * IsValid flag that their getters check. Clone rebuilds each object through the element-name
 * constructor, then copies field values and deep-copies any nested objects.
 */
namespace Zalrevel.ScenarioFileLib
{
	using System;
	using System.Xml.Schema;
	using System.Xml.XPath;
	using LiquidTechnologies.Runtime.Net40;

	/// <summary>
	///  complexType KeywordsType
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "KeywordsType", "http://www.zalrevel.com/Scenario", true, false, Conversions.ConversionType.type_none, null, false)]
	public class KeywordsType : Zalrevel.ScenarioFile.XmlCommonBase
	{
		/// <summary>
		/// Created in Init and never replaced, so the KeywordCol getter always hands out this same
		/// live collection and callers edit it in place.
		/// </summary>
		protected  Zalrevel.ScenarioFile.XmlSimpleTypeCollection<string> m_KeywordCol;

		/// <summary>
		/// The parameterless form uses the type name as the element name; the other constructor
		/// lets a parent use this type under a different child element name.
		/// </summary>
		public  KeywordsType ()
		{
			_elementName = "KeywordsType";
			Init();
		}

		public  KeywordsType (string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0; // Make sure the types are registered

			// The collection is built with the child name Keyword, string conversion and
			// whitespace preserved, so keyword text is kept exactly as written.
			m_KeywordCol= new Zalrevel.ScenarioFile.XmlSimpleTypeCollection<string>("Keyword", "", Conversions.ConversionType.type_string, 1, -1, null, WhitespaceUtils.WhitespaceRule.Preserve,  new PrimitiveRestrictions("" , -1 ,-1 , "","","","" , -1  ));
		}

		public override object Clone ()
		{
			// Passing _elementName keeps the copy under the same element name; Init has already
			// given it an empty collection to fill.
			KeywordsType ret = new KeywordsType(_elementName);

			// Strings cannot be changed, so adding the same references gives an independent copy
			// of the list.
			foreach (string m_KeywordColItem in this.m_KeywordCol)
			{
				ret.m_KeywordCol.Add(m_KeywordColItem);
			}

			return ret;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zalrevel.com/Scenario";
			}
		}


		/// <summary>
		/// This attribute ties the property to the Keyword elements in the sequence; removing it
		/// would hide the collection from the base class's reflection-driven serialization.
		/// </summary>
		[ElementInfoSeqPrimColAttribute("Keyword", "")]
		public  Zalrevel.ScenarioFile.XmlSimpleTypeCollection<string> KeywordCol
		{
			get { return this.m_KeywordCol; }
		}
		public override string Namespace
		{
			get
			{
				return "http://www.zalrevel.com/Scenario";
			}
		}

		/// <summary>
		/// Returns the object itself, because each of these classes is its own XmlObjectBase.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}


	/// <summary>
	///  complexType InstructorFeedbackResponsesType
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "InstructorFeedbackResponsesType", "http://www.zalrevel.com/Scenario", true, false, Conversions.ConversionType.type_none, null, false)]
	public class InstructorFeedbackResponsesType : Zalrevel.ScenarioFile.XmlCommonBase
	{
		protected  Zalrevel.ScenarioFile.XmlObjectCollection<InstructorFeedbackResponseType> m_InstructorFeedbackResponseCol;

		public  InstructorFeedbackResponsesType ()
		{
			_elementName = "InstructorFeedbackResponsesType";
			Init();
		}

		public  InstructorFeedbackResponsesType (string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0; // Make sure the types are registered

			// The element type argument decides which class each InstructorFeedbackResponse child
			// becomes when the collection is filled.
			m_InstructorFeedbackResponseCol= new Zalrevel.ScenarioFile.XmlObjectCollection<InstructorFeedbackResponseType>("InstructorFeedbackResponse", "", 1 , -1, false);
		}

		public override object Clone ()
		{
			InstructorFeedbackResponsesType ret = new InstructorFeedbackResponsesType(_elementName);

			foreach (InstructorFeedbackResponseType m_InstructorFeedbackResponseColItem in this.m_InstructorFeedbackResponseCol)
			{
				// Each response is cloned through XmlObjectBase.Clone, so changing the copy never
				// changes the source's responses.
				ret.m_InstructorFeedbackResponseCol.Add((InstructorFeedbackResponseType)((XmlObjectBase)m_InstructorFeedbackResponseColItem).Clone());
			}

			return ret;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zalrevel.com/Scenario";
			}
		}


		[ElementInfoSeqClsColAttribute("InstructorFeedbackResponse", "", XmlObjectBase.XmlElementType.Element)]
		public  Zalrevel.ScenarioFile.XmlObjectCollection<InstructorFeedbackResponseType> InstructorFeedbackResponseCol
		{
			get { return this.m_InstructorFeedbackResponseCol; }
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


	/// <summary>
	///  complexType ConditionsType
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ConditionsType", "http://www.zalrevel.com/Scenario", true, false, Conversions.ConversionType.type_none, null, false)]
	public class ConditionsType : Zalrevel.ScenarioFile.XmlCommonBase
	{
		protected  Zalrevel.ScenarioFile.XmlObjectCollection<AnyConditionType> m_ConditionCol;

		public  ConditionsType ()
		{
			_elementName = "ConditionsType";
			Init();
		}

		public  ConditionsType (string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0; // Make sure the types are registered

			// Items are typed as AnyConditionType, so any object of that type or a derived type
			// can sit under a Condition element.
			m_ConditionCol= new Zalrevel.ScenarioFile.XmlObjectCollection<AnyConditionType>("Condition", "", 1 , -1, false);
		}

		public override object Clone ()
		{
			ConditionsType ret = new ConditionsType(_elementName);

			foreach (AnyConditionType m_ConditionColItem in this.m_ConditionCol)
			{
				// Deep copy as in the other collection classes: each condition is cloned, not
				// shared.
				ret.m_ConditionCol.Add((AnyConditionType)((XmlObjectBase)m_ConditionColItem).Clone());
			}

			return ret;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zalrevel.com/Scenario";
			}
		}


		[ElementInfoSeqClsColAttribute("Condition", "", XmlObjectBase.XmlElementType.Element)]
		public  Zalrevel.ScenarioFile.XmlObjectCollection<AnyConditionType> ConditionCol
		{
			get { return this.m_ConditionCol; }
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


	/// <summary>
	///  complexType InstructorFeedbackResponseType
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "InstructorFeedbackResponseType", "http://www.zalrevel.com/Scenario", true, true, Conversions.ConversionType.type_none, null, false)]
	public class InstructorFeedbackResponseType : Zalrevel.ScenarioFile.XmlCommonBase, IResponseType
	{
		/// <summary>
		/// Delay_Seconds and FeedbackType each pair a value with a validity flag; Feedback needs no
		/// flag because it is an element object.
		/// </summary>
		protected bool m_IsValidDelay_Seconds;
		protected UInt32 m_Delay_Seconds;
		protected Enumerations.FeedbackEnum m_FeedbackType;
		protected bool m_IsValidFeedbackType;
		protected TranslatableStringType m_Feedback;

		public  InstructorFeedbackResponseType ()
		{
			_elementName = "InstructorFeedbackResponseType";
			Init();
		}

		public  InstructorFeedbackResponseType (string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0; // Make sure the types are registered

			// Parsing "0" under the Collapse rule gives 0, the same default given in the
			// Delay_Seconds attribute, so a new response has no delay and is valid.
			m_Delay_Seconds = Conversions.ui4FromString ("0" ,  WhitespaceUtils.WhitespaceRule.Collapse);
			m_IsValidDelay_Seconds = true;
			m_FeedbackType = Zalrevel.ScenarioFileLib.Enumerations.FeedbackEnum.LOG_ONLY;
			// FeedbackType starts invalid, so its getter throws until a value is assigned or read
			// in.
			m_IsValidFeedbackType = false;
			// Init creates an empty Feedback object at once, so the getter returns an object even
			// before anything is assigned.
			m_Feedback  = new TranslatableStringType("Feedback");
		}

		public override object Clone ()
		{
			InstructorFeedbackResponseType ret = new InstructorFeedbackResponseType(_elementName);

			ret.m_Delay_Seconds = this.m_Delay_Seconds;
			ret.m_IsValidDelay_Seconds = this.m_IsValidDelay_Seconds;
			ret.m_FeedbackType = this.m_FeedbackType;
			ret.m_IsValidFeedbackType = this.m_IsValidFeedbackType;
	
			// Clone the Feedback field 
			ret.m_Feedback = null;
			// A null Feedback stays null in the copy; otherwise the copy gets its own cloned
			// TranslatableStringType.
			if (this.m_Feedback != null)
			{	
				ret.m_Feedback = (TranslatableStringType)((XmlObjectBase)this.m_Feedback).Clone();
			}

			return ret;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zalrevel.com/Scenario";
			}
		}


		/// <summary>
		/// The third argument names IsValidDelay_Seconds, tying this attribute's presence to that
		/// flag; "0" is its default value.
		/// </summary>
		[AttributeInfoPrimitive( "Delay_Seconds", "", "IsValidDelay_Seconds",  Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0" , "" , -1 , -1 , "" , "" , "" , "" , -1 )]
		public UInt32 Delay_Seconds
		{
			get
			{
				// The flag starts true and the IsValidDelay_Seconds setter rejects false, so this
				// class's own members never make this check fail.
				if (!m_IsValidDelay_Seconds) 
				{
					throw new LtInvalidStateException("The Property Delay_Seconds is not valid. Set Delay_SecondsValid = true");
				}
				return this.m_Delay_Seconds;
			}
			set
			{
				this.m_IsValidDelay_Seconds = true;
				this.m_Delay_Seconds = value;
				NotifyPropertyChanged("Delay_Seconds");
			}
		}

		public bool IsValidDelay_Seconds
		{
			get
			{
				return this.m_IsValidDelay_Seconds;
			}
			set
			{
				// Setting true does nothing, since the attribute is always present; setting false
				// throws.
				if(value == false)
				{
					throw new LtInvalidStateException("The Property Delay_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
				}
			}
		}

		/// <summary>
		/// The FromString and ToString names point to the Enumerations methods that convert between
		/// the enum and its attribute text.
		/// </summary>
		[AttributeInfoEnum("FeedbackType", "", "IsValidFeedbackType", typeof(Enumerations), "FeedbackEnumFromString", "FeedbackEnumToString",  null)]
		public Enumerations.FeedbackEnum FeedbackType
		{
			get
			{
				if (!m_IsValidFeedbackType) 
				{
					throw new LtInvalidStateException("The Property FeedbackType is not valid. Set FeedbackTypeValid = true");
				}
				return this.m_FeedbackType;
			}
			set
			{
				this.m_FeedbackType = value;
				this.m_IsValidFeedbackType = true;
				base.NotifyPropertyChanged("FeedbackType");

			}
		}

		public bool IsValidFeedbackType
		{
			get
			{
				return this.m_IsValidFeedbackType;
			}
			// Changing the flag first assigns LOG_ONLY through the FeedbackType setter, which sets
			// the flag to true and raises FeedbackType. The flag is then set to the requested
			// value. Setting false on a valid FEEDBACK-typed entry therefore leaves LOG_ONLY with
			// the flag false, so the getter throws again. Setting true on an invalid entry makes
			// it readable as LOG_ONLY. Assigning the flag's current value changes nothing.
			set
			{
				if (value != m_IsValidFeedbackType)
				{
					FeedbackType = Enumerations.FeedbackEnum.LOG_ONLY;
					m_IsValidFeedbackType = value;
				}
			}
		}

		/// <summary>
		/// The trailing false goes with the mandatory element marker; the setter below rejects null
		/// to match it.
		/// </summary>
		[ElementInfoSeqClsMndAttribute("Feedback", "", XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType) , false)]
		public TranslatableStringType Feedback
		{			
			get
			{
				return this.m_Feedback;
			}				
			set
			{
				// Called before any field changes, so if it throws the old Feedback object stays
				// in place.
				Throw_IfPropertyIsNull(value, "Feedback");
				// Gives the assigned object the element name Feedback, which it uses from then on
				// whatever name it was built with.
				if (value != null)
					SetElementName(value, "Feedback");
				this.m_Feedback = value;
				base.NotifyPropertyChanged("Feedback");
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


	/// <summary>
	///  complexType HandlerType
	/// </summary>
	[XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "HandlerType", "http://www.zalrevel.com/Scenario", true, true, Conversions.ConversionType.type_none, null, false)]
	public class HandlerType : Zalrevel.ScenarioFile.XmlCommonBase, IResponseType
	{
		/// <summary>
		/// Only Delay_Seconds has a validity flag; Name and NewState can always be read.
		/// </summary>
		protected bool m_IsValidDelay_Seconds;
		protected UInt32 m_Delay_Seconds;
		protected string m_Name;
		protected Enumerations.OnOffEnum m_NewState;

		public  HandlerType ()
		{
			_elementName = "HandlerType";
			Init();
		}

		public  HandlerType (string elementName)
		{
			_elementName = elementName;
			Init();
		}

		protected override void Init()
		{
			Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0; // Make sure the types are registered

			m_Delay_Seconds = Conversions.ui4FromString ("0" ,  WhitespaceUtils.WhitespaceRule.Collapse);
			m_IsValidDelay_Seconds = true;
			m_Name = ""; 
			// NewState defaults to ON whenever the attribute is not set otherwise.
			m_NewState = Zalrevel.ScenarioFileLib.Enumerations.OnOffEnum.ON;
		}

		/// <summary>
		/// Every field is a value type or an immutable string, so copying each field is enough;
		/// there are no nested objects to clone.
		/// </summary>
		public override object Clone ()
		{
			HandlerType ret = new HandlerType(_elementName);

			ret.m_Delay_Seconds = this.m_Delay_Seconds;
			ret.m_IsValidDelay_Seconds = this.m_IsValidDelay_Seconds;
			ret.m_Name = this.m_Name;
			ret.m_NewState = this.m_NewState;

			return ret;
		}

		protected override string TargetNamespace
		{
			get
			{
				return "http://www.zalrevel.com/Scenario";
			}
		}


		[AttributeInfoPrimitive( "Delay_Seconds", "", "IsValidDelay_Seconds",  Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0" , "" , -1 , -1 , "" , "" , "" , "" , -1 )]
		public UInt32 Delay_Seconds
		{
			get
			{
				if (!m_IsValidDelay_Seconds) 
				{
					throw new LtInvalidStateException("The Property Delay_Seconds is not valid. Set Delay_SecondsValid = true");
				}
				return this.m_Delay_Seconds;
			}
			set
			{
				this.m_IsValidDelay_Seconds = true;
				this.m_Delay_Seconds = value;
				NotifyPropertyChanged("Delay_Seconds");
			}
		}

		public bool IsValidDelay_Seconds
		{
			get
			{
				return this.m_IsValidDelay_Seconds;
			}
			set
			{
				if(value == false)
				{
					throw new LtInvalidStateException("The Property Delay_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
				}
			}
		}


		/// <summary>
		/// This attribute has no validity property name, unlike Delay_Seconds, so Name is read
		/// without any check; Init sets it to an empty string.
		/// </summary>
		[AttributeInfoPrimitive("Name", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public string Name
		{
			get
			{
				return this.m_Name;
			}
			set
			{
				// The value goes through the Preserve whitespace rule before it is stored,
				// matching the rule in the attribute above.
				value = WhitespaceUtils.Preserve(value);
				this.m_Name = value;
				NotifyPropertyChanged("Name");
			}
		}

		/// <summary>
		/// As with Name, no validity flag is listed, so NewState always has a readable value, ON or
		/// the last one assigned.
		/// </summary>
		[AttributeInfoEnum("NewState", "", typeof(Enumerations), "OnOffEnumFromString", "OnOffEnumToString",  null)]
		public Enumerations.OnOffEnum NewState
		{
			get
			{
				return this.m_NewState;
			}
			set
			{
				this.m_NewState = value;
				base.NotifyPropertyChanged("NewState");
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
		/// Same as the other classes: the instance is its own base object.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}
	}
}
