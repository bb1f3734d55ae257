using System;
using LiquidTechnologies.Runtime.Net40;

namespace Zalrevel.ScenarioFileLib {
	/// <summary>
	/// Represents the XML complexType CommentResponseType
	/// </summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "CommentResponseType", "http://www.zalrevel.com/Scenario", true, true, Conversions.ConversionType.type_none, null, false)]
	public class CommentResponseType: global::Zalrevel.ScenarioFile.XmlCommonBase, IResponseType
	{
		// Member Declarations		
		/// <summary>This field contains the attribute Delay_Seconds </summary>
		protected System.UInt32 m_Delay_Seconds;
		/// <summary>This field contains a flag indicating whether the attribute Delay_Seconds is valid. Attributes that are marked as isMandatory="true" are always valid </summary>
		protected bool m_IsValidDelay_Seconds;

		/// <summary>This field contains the attribute CommentType </summary>
		protected global::Zalrevel.ScenarioFileLib.Enumerations.CorrectnessEnum m_CommentType;
		/// <summary>This field contains a flag indicating whether the attribute CommentType is valid. Attributes that are marked as isMandatory="true" are always valid </summary>
		protected bool m_IsValidCommentType;

		/// <summary>This field contains the element Comment </summary>
		protected global::Zalrevel.ScenarioFileLib.TranslatableStringType m_Comment;
		/// <summary>This field contains the element Grade </summary>
		protected global::Zalrevel.ScenarioFileLib.TranslatableStringType m_Grade;
		/// <summary>This field contains the element GradeLogMessage </summary>
		protected global::Zalrevel.ScenarioFileLib.TranslatableStringType m_GradeLogMessage;
		
		/// <summary>Initialisation of variables </summary>
		public CommentResponseType( ): base()
		{
			// The parameterless form uses the type name as the element name, so a parent normally
			// renames the object when it is assigned.
			this._elementName = "CommentResponseType";
			Init();
		}
		
		/// <summary>Initialisation of variables </summary>
		/// <param name="elementName">The element name this definition defines</param>
		public CommentResponseType( string elementName): base()
		{
			this._elementName = elementName;
			Init();
		}
		
		/// <summary>Initialisation of variables </summary>
		protected override void Init()
		{
			// Assigning this static field makes sure the Registration static constructor has run
			// before the type is used for XML.
			global::Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0; // This variable is needed to make sure the static constructor on the Regsitration class is run
			// The initial value is parsed from the schema default "0", so a new object matches a
			// document that omits Delay_Seconds.
			this.m_Delay_Seconds = LiquidTechnologies.Runtime.Net40.Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
			this.m_IsValidDelay_Seconds = true; // Mandatory items are always valid

			// NOT_APPLICABLE is the schema default for CommentType, matching the default named in
			// the attribute metadata above the property.
			this.m_CommentType= Enumerations.CorrectnessEnum.NOT_APPLICABLE;
			this.m_IsValidCommentType = true; // Mandatory items are always valid


			this.m_Comment= null;

			this.m_Grade= null;

			this.m_GradeLogMessage= null;
			
		}
		
		/// <summary>Performs a deep copy of all elements within an instance of this class tree</summary>
		/// <returns>An instance of object that is a member of the CommentResponseType tree</returns>
		public override object Clone()
		{
			// Create a new object for the deep copy
			CommentResponseType l = new CommentResponseType(_elementName);
			
			// Copy the attributes
			l.m_Delay_Seconds= m_Delay_Seconds;
			// Validity flags travel with the values so the clone serializes the same attributes.
			l.m_IsValidDelay_Seconds= m_IsValidDelay_Seconds;
			l.m_CommentType= m_CommentType;
			l.m_IsValidCommentType= m_IsValidCommentType;
			
			// Copy the elements
			l.m_Comment= null; 
			// Each optional text element is deep-copied only when present; absent ones remain null
			// in the clone.
			if ( m_Comment != null )
			{
				l.m_Comment = (TranslatableStringType)m_Comment.Clone();
			}

			l.m_Grade= null; 
			if ( m_Grade != null )
			{
				l.m_Grade = (TranslatableStringType)m_Grade.Clone();
			}

			l.m_GradeLogMessage= null; 
			if ( m_GradeLogMessage != null )
			{
				l.m_GradeLogMessage = (TranslatableStringType)m_GradeLogMessage.Clone();
			}
			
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
				// Reading while the flag is false throws, so callers that may meet an unset
				// attribute must test IsValidDelay_Seconds first.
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
				// Setting false throws because a defaulted attribute must always be written;
				// setting true does nothing.
				if (! value) 
				{
					throw new LtInvalidStateException("The Property Delay_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
				}
			}
		}
		/// <summary>Get/Set the attribute <CommentType> of type CorrectnessEnum</summary>
		[AttributeInfoEnum("CommentType", "", "IsValidCommentType", typeof(global::Zalrevel.ScenarioFileLib.Enumerations), "CorrectnessEnumFromString", "CorrectnessEnumToString", "NOT_APPLICABLE")]
		public global::Zalrevel.ScenarioFileLib.Enumerations.CorrectnessEnum CommentType
		{
			get 
			{ 
				if (! m_IsValidCommentType  )
				{
					throw new LtInvalidStateException("The Property CommentType is not valid. Set CommentTypeValid = true");
				}
				
				return m_CommentType; 
			}
			set 
			{ 
				m_CommentType = value; 

				// This field is defined to have a default value, therefore once it is set to a value then it must be serialized
				m_IsValidCommentType = true; 
				NotifyPropertyChanged("CommentType"); 
			}
		}

		/// <summary>Set this property to true/false to mark this property to be serialized. <see cref="M:CommentType" /></summary>
		public bool IsValidCommentType
		{
			get { return m_IsValidCommentType; }
			set 
			{
				// A change of validity resets CommentType to NOT_APPLICABLE through its setter
				// before the new flag is stored, so the final flag is the one passed in.
				if ( value != m_IsValidCommentType ) 
				{
					CommentType = Enumerations.CorrectnessEnum.NOT_APPLICABLE;
					m_IsValidCommentType = value;
				}
			}
		}

		/// <summary>Get/Set the element <Comment> of type TranslatableStringType</summary>
		[ElementInfoSeqClsOpt("Comment", "", XmlObjectBase.XmlElementType.Element, typeof(global::Zalrevel.ScenarioFileLib.TranslatableStringType))]
		public global::Zalrevel.ScenarioFileLib.TranslatableStringType Comment
		{
			get { return m_Comment; }
			set 
			{            
				if (value == null) 
				{
					m_Comment = null;
				}
				else
				{
					// Renaming the child makes it serialize as Comment whatever element name it
					// carried before.
					SetElementName(value, "Comment");
					m_Comment = value; 
				}
				NotifyPropertyChanged("Comment");
			}
		}

		/// <summary>Get/Set the element <Grade> of type TranslatableStringType</summary>
		[ElementInfoSeqClsOpt("Grade", "", XmlObjectBase.XmlElementType.Element, typeof(global::Zalrevel.ScenarioFileLib.TranslatableStringType))]
		public global::Zalrevel.ScenarioFileLib.TranslatableStringType Grade
		{
			get { return m_Grade; }
			set 
			{            
				if (value == null) 
				{
					m_Grade = null;
				}
				else
				{
					SetElementName(value, "Grade");
					m_Grade = value; 
				}
				NotifyPropertyChanged("Grade");
			}
		}

		/// <summary>Get/Set the element <GradeLogMessage> of type TranslatableStringType</summary>
		[ElementInfoSeqClsOpt("GradeLogMessage", "", XmlObjectBase.XmlElementType.Element, typeof(global::Zalrevel.ScenarioFileLib.TranslatableStringType))]
		public global::Zalrevel.ScenarioFileLib.TranslatableStringType GradeLogMessage
		{
			get { return m_GradeLogMessage; }
			set 
			{            
				if (value == null) 
				{
					m_GradeLogMessage = null;
				}
				else
				{
					SetElementName(value, "GradeLogMessage");
					m_GradeLogMessage = value; 
				}
				NotifyPropertyChanged("GradeLogMessage");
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
