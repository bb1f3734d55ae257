namespace Zalrevel.ScenarioFileLib{
using LiquidTechnologies.Runtime.Net40;
using Zalrevel.ScenarioFile;


	/// <summary>
	/// Implements class ResponseGroupType
	///	<para>
	///  XSD Annotation:
	///</para>
	///<para>
	///  Describes a group of actions performed by the instructor for either reacting to events triggered at run-time, or reacting to the completion of this particular teaching point
	///</para>
	///<para>
	/// Class declaration in XSD:
	///<para> &lt;xs:complexType name="ResponseGroupType"&gt; </para>
	///</para>
	///</summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ResponseGroupType", "http://www.zalrevel.com/Scenario", true, false, Conversions.ConversionType.type_none, null, false)]
	public class ResponseGroupType : XmlCommonBase
	{
		/// <summary>
		/// Create an instance of ResponseGroupType with the default element name
		/// </summary>
		public ResponseGroupType()
		{
			// The default name matches the complexType name in XmlObjectInfo. When this type is
			// nested, a parent normally renames it through the other constructor or
			// SetElementName.
			this._elementName = "ResponseGroupType";
			Init();
		}

		/// <summary>
		/// Create an instance of ResponseGroupType a non standard element name
		/// </summary>
		///<param name="elementName">The element name to assign to the XML</param> 
		public ResponseGroupType(string elementName)
		{
			this._elementName = elementName;
			Init();
		}

		/// <summary>
		/// Creates the required collections and initialises any fields
		/// </summary>
		protected override void Init()
		{
			// This must run before fields are set, so the registration assembly is loaded.
			Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0; // Forces the DLL loader to load the other assembly
			// Both children are optional. Null means the element is omitted, and a fresh group has
			// neither a trend nor responses.
			m_Trend = null;
			m_Responses = null;
		}

		 /// <summary>
		/// Copies all the value of all the attributes and sub-elements of this object into a new object
		/// </summary>
		/// <returns>Reference to the new clone of this object</returns>
		public override object Clone()
		{
			// The clone keeps the source element name and deep-copies each non-null child, so the
			// two groups share no child objects.
			ResponseGroupType theClone = new ResponseGroupType(_elementName);

			theClone.m_Trend = null; 
			if (this.m_Trend != null)
			{
				theClone.m_Trend = (InstantTrendType) ((XmlObjectBase) m_Trend).Clone();
			}
			theClone.m_Responses = null; 
			if (this.m_Responses != null)
			{
				theClone.m_Responses = (ResponsesType) ((XmlObjectBase) m_Responses).Clone();
			}
			return theClone;
		}



		/// <summary>
		/// This must match Namespace and the XmlObjectInfo namespace.
		/// </summary>
		protected override string TargetNamespace
		{
			get { return "http://www.zalrevel.com/Scenario"; }
		}

		protected InstantTrendType m_Trend;
		/// <summary>
		/// Gets/Sets the value of InstantTrendType: Trend<para/>
		/// <para>
		///  XSD Annotation:
		/// </para>
		///<para>
		///  If the trend is specified, its latest value is used for any and all of the triggers specified within this element
		/// </para>
		/// </summary>
		[ElementInfoSeqClsOpt("Trend", "", XmlObjectBase.XmlElementType.Element, typeof(InstantTrendType))]
		public InstantTrendType Trend
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.m_Trend; } 
			[System.Diagnostics.DebuggerStepThrough]
			set { 
				// Assigning null removes Trend. Responses then triggers without a trend supplying
				// the value.
				if (value == null) m_Trend = null;   
				else
				{ 
					// The passed object is renamed in place to "Trend" so it serializes under this
					// element. The caller's instance is changed.
					SetElementName(value, "Trend");
					m_Trend = value; 
				}

				NotifyPropertyChanged("Trend");
			}
		}

		protected ResponsesType m_Responses;
		/// <summary>
		/// Gets/Sets the value of ResponsesType: Responses<para/>
		/// <para>
		///  XSD Annotation:
		/// </para>
		///<para>
		///  Each response is triggered according the specification, and when triggered, the System carries out the specified action
		/// </para>
		/// </summary>
		[ElementInfoSeqClsOpt("Responses", "", XmlObjectBase.XmlElementType.Element, typeof(ResponsesType))]
		public ResponsesType Responses
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.m_Responses; } 
			[System.Diagnostics.DebuggerStepThrough]
			set { 
				// Assigning null removes the Responses element.
				if (value == null) m_Responses = null;   
				else
				{ 
					// The passed object is renamed in place to "Responses" so it serializes under
					// this element.
					SetElementName(value, "Responses");
					m_Responses = value; 
				}

				NotifyPropertyChanged("Responses");
			}
		}

		public override string Namespace
		{
			get { return "http://www.zalrevel.com/Scenario"; }
		}

		public override XmlObjectBase GetBase()
		{
			return this;
		}


	}
}
