namespace Zalrevel.ScenarioFileLib{
using System;
using LiquidTechnologies.Runtime.Net40;
using Zalrevel.ScenarioFile;


	/// <summary>
	/// Implements class InitialEventValueType
	///<para>
	/// Class declaration in XSD:
	///<para> &lt;xs:complexType name="InitialEventValueType"&gt; </para>
	///</para>
	///</summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "InitialEventValueType", "http://www.zalrevel.com/Scenario", true, false, Conversions.ConversionType.type_none, null, false)]
	public class InitialEventValueType : XmlCommonBase
	{
		/// <summary>
		/// Create an instance of InitialEventValueType with the default element name
		/// </summary>
		public InitialEventValueType()
		{
			// The default name matches the complexType name in XmlObjectInfo.
			this._elementName = "InitialEventValueType";
			Init();
		}

		/// <summary>
		/// Create an instance of InitialEventValueType a non standard element name
		/// </summary>
		///<param name="elementName">The element name to assign to the XML</param> 
		public InitialEventValueType(string elementName)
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
			m_Id = "";
			// The collection is created empty, so a new instance holds no InitialValue items until
			// some are added. Items are kept as plain strings under the PRESERVE rule.
			m_InitialValueCol = new XmlSimpleTypeCollection<string>("InitialValue", "", Conversions.ConversionType.type_string, 1, -1, null, WhitespaceUtils.WhitespaceRule.Preserve, new LiquidTechnologies.Runtime.Net40.PrimitiveRestrictions("", -1, -1, "", "", "", "", -1));
		}

		 /// <summary>
		/// Copies all the value of all the attributes and sub-elements of this object into a new object
		/// </summary>
		/// <returns>Reference to the new clone of this object</returns>
		public override object Clone()
		{
			// The clone gets its own collection built in Init and filled item by item, so adding
			// to or removing from one list does not affect the other.
			InitialEventValueType theClone = new InitialEventValueType(_elementName);

			theClone.m_Id = this.m_Id;
			foreach(string cloneItem in this.m_InitialValueCol)
			{
				theClone.m_InitialValueCol.Add(cloneItem);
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

		protected string m_Id;
		/// <summary>
		/// Gets/Sets the value of Id<para/>
		/// </summary>
		[AttributeInfoPrimitive("Id", "http://www.zalrevel.com/Scenario", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
		public string Id
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.m_Id; } 
			[System.Diagnostics.DebuggerStepThrough]
			set { 
				// The value is stored as given, with no null or uniqueness check.
				value = WhitespaceUtils.Preserve(value); 
				m_Id = value;
				NotifyPropertyChanged("Id");
			}
		}

		protected XmlSimpleTypeCollection<string> m_InitialValueCol;
		/// <summary>
		/// Provides access to the collection InitialValue.<br/>
		/// <para>
		///  XSD Annotation:
		/// </para>
		///<para>
		///  Often, this value will have been declared in the initial system status (e.g., the current pulse value); in these cases, the value takes precedence
		/// </para>
		/// </summary>
		[ElementInfoSeqPrimCol("InitialValue", "")]
		public XmlSimpleTypeCollection<string> InitialValueCol
		{
			// This is get-only: callers edit the list in place, and it cannot be replaced or set
			// to null.
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return  m_InitialValueCol;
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
