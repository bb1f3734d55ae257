namespace Zalrevel.ScenarioFileLib{
using System;
using LiquidTechnologies.Runtime.Net40;
using Zalrevel.ScenarioFile;


	/// <summary>
	/// Implements class ScenarioPatient
	///<para>
	/// Class declaration in XSD:
	///<para> &lt;xs:element name="ScenarioPatient" type="tns:ScenarioPatient"&gt; </para>
	///</para>
	///</summary>
	[XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ScenarioPatient", "http://www.zalrevel.com/Scenario", true, false, Conversions.ConversionType.type_none, null, false)]
	public class ScenarioPatient : XmlCommonBase
	{
		/// <summary>
		/// Create an instance of ScenarioPatient with the default element name
		/// </summary>
		public ScenarioPatient()
		{
			// The default constructor names the element "ScenarioPatient", matching the name
			// declared in XmlObjectInfo, so a default instance serializes as the root element of
			// this type.
			this._elementName = "ScenarioPatient";
			Init();
		}

		/// <summary>
		/// Create an instance of ScenarioPatient a non standard element name
		/// </summary>
		///<param name="elementName">The element name to assign to the XML</param> 
		public ScenarioPatient(string elementName)
		{
			// The caller's name replaces the default, so the same class can be written under a
			// different element name when it is nested inside a parent.
			this._elementName = elementName;
			Init();
		}

		/// <summary>
		/// Creates the required collections and initialises any fields
		/// </summary>
		protected override void Init()
		{
			// This must run before any field is set, so the registration class in the other
			// assembly is loaded before this object is used for reading or writing.
			Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0; // Forces the DLL loader to load the other assembly
			// The six Show flags start as true and valid. That matches the "true" default in their
			// AttributeInfoPrimitive declarations, and their IsValid setters reject false, so
			// these flags stay valid for the life of the object.
			m_ShowNameInLearnerBrief = Conversions.booleanFromString("true", WhitespaceUtils.WhitespaceRule.Collapse);
			m_IsValidShowNameInLearnerBrief = true;
			m_ShowAgeInLearnerBrief = Conversions.booleanFromString("true", WhitespaceUtils.WhitespaceRule.Collapse);
			m_IsValidShowAgeInLearnerBrief = true;
			m_ShowWeightInLearnerBrief = Conversions.booleanFromString("true", WhitespaceUtils.WhitespaceRule.Collapse);
			m_IsValidShowWeightInLearnerBrief = true;
			m_ShowHeightInLearnerBrief = Conversions.booleanFromString("true", WhitespaceUtils.WhitespaceRule.Collapse);
			m_IsValidShowHeightInLearnerBrief = true;
			m_ShowSexInLearnerBrief = Conversions.booleanFromString("true", WhitespaceUtils.WhitespaceRule.Collapse);
			m_IsValidShowSexInLearnerBrief = true;
			m_ShowPictureInLearnerBrief = Conversions.booleanFromString("true", WhitespaceUtils.WhitespaceRule.Collapse);
			m_IsValidShowPictureInLearnerBrief = true;
			// Name, Age, Weight, Height and their units are mandatory elements with no validity
			// flag. A fresh object writes these placeholder values (empty name, zero numbers,
			// YEAR/KG/CM/MALE) unless the caller overwrites them.
			m_Name = "";
			m_Age = 0;
			m_AgeUnit = Enumerations.AgeUnitEnum.YEAR;
			m_Weight = 0.0;
			m_WeightUnit = Enumerations.WeightUnitEnum.KG;
			m_Height = 0.0;
			m_HeightUnit = Enumerations.HeightUnitEnum.CM;
			m_Sex = Enumerations.SexEnum.MALE;
			m_PictureFile = "";
			// PictureFile, ShowAtStart and AvailableAtSimulation are optional. They start invalid,
			// so their getters throw and the elements are left out until a value is assigned.
			m_IsValidPictureFile = false;
			// Null means the optional LearnerBrief element is absent.
			m_LearnerBrief = null; 
			m_ShowAtStart = Conversions.booleanFromString("false", WhitespaceUtils.WhitespaceRule.Collapse);
			m_IsValidShowAtStart = false;
			m_AvailableAtSimulation = Conversions.booleanFromString("false", WhitespaceUtils.WhitespaceRule.Collapse);
			m_IsValidAvailableAtSimulation = false;
		}

		 /// <summary>
		/// Copies all the value of all the attributes and sub-elements of this object into a new object
		/// </summary>
		/// <returns>Reference to the new clone of this object</returns>
		public override object Clone()
		{
			// The clone keeps the source's element name, so it serializes the same way when it is
			// placed under a parent.
			ScenarioPatient theClone = new ScenarioPatient(_elementName);

			// The fields are copied directly rather than through the properties, so cloning raises
			// no change notifications. Each validity flag is copied together with its value, so an
			// omitted optional element stays omitted in the clone.
			theClone.m_ShowNameInLearnerBrief = this.m_ShowNameInLearnerBrief;
			theClone.m_IsValidShowNameInLearnerBrief = this.m_IsValidShowNameInLearnerBrief;
			theClone.m_ShowAgeInLearnerBrief = this.m_ShowAgeInLearnerBrief;
			theClone.m_IsValidShowAgeInLearnerBrief = this.m_IsValidShowAgeInLearnerBrief;
			theClone.m_ShowWeightInLearnerBrief = this.m_ShowWeightInLearnerBrief;
			theClone.m_IsValidShowWeightInLearnerBrief = this.m_IsValidShowWeightInLearnerBrief;
			theClone.m_ShowHeightInLearnerBrief = this.m_ShowHeightInLearnerBrief;
			theClone.m_IsValidShowHeightInLearnerBrief = this.m_IsValidShowHeightInLearnerBrief;
			theClone.m_ShowSexInLearnerBrief = this.m_ShowSexInLearnerBrief;
			theClone.m_IsValidShowSexInLearnerBrief = this.m_IsValidShowSexInLearnerBrief;
			theClone.m_ShowPictureInLearnerBrief = this.m_ShowPictureInLearnerBrief;
			theClone.m_IsValidShowPictureInLearnerBrief = this.m_IsValidShowPictureInLearnerBrief;
			theClone.m_Name = this.m_Name;
			theClone.m_Age = this.m_Age;
			theClone.m_AgeUnit = this.m_AgeUnit;
			theClone.m_Weight = this.m_Weight;
			theClone.m_WeightUnit = this.m_WeightUnit;
			theClone.m_Height = this.m_Height;
			theClone.m_HeightUnit = this.m_HeightUnit;
			theClone.m_Sex = this.m_Sex;
			theClone.m_PictureFile = this.m_PictureFile;
			theClone.m_IsValidPictureFile = this.m_IsValidPictureFile;
			// The clone gets its own deep copy of the child rather than a shared reference, so
			// later edits to one object do not show up in the other. A null child stays null.
			theClone.m_LearnerBrief = null; 
			if (this.m_LearnerBrief != null)
			{
				theClone.m_LearnerBrief = (TranslatableStringType) ((XmlObjectBase) m_LearnerBrief).Clone();
			}
			theClone.m_ShowAtStart = this.m_ShowAtStart;
			theClone.m_IsValidShowAtStart = this.m_IsValidShowAtStart;
			theClone.m_AvailableAtSimulation = this.m_AvailableAtSimulation;
			theClone.m_IsValidAvailableAtSimulation = this.m_IsValidAvailableAtSimulation;
			return theClone;
		}



		/// <summary>
		/// This must keep the same namespace as XmlObjectInfo and Namespace, or elements would be
		/// read and written under mismatched namespaces.
		/// </summary>
		protected override string TargetNamespace
		{
			get { return "http://www.zalrevel.com/Scenario"; }
		}


		protected bool m_IsValidShowNameInLearnerBrief;
		protected bool m_ShowNameInLearnerBrief;
		/// <summary>
		/// Gets/Sets the value of ShowNameInLearnerBrief<para/>
		/// <para>
		///  XSD Annotation:
		/// </para>
		///<para>
		///  the name of the patient is not to be presented as part of the pre-simulation patient brief
		/// </para>
		/// </summary>
		[AttributeInfoPrimitive("ShowNameInLearnerBrief", "", "IsValidShowNameInLearnerBrief", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, "true", "", -1, -1, "", "", "", "", -1)]
		public bool ShowNameInLearnerBrief
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				// With the shown code this check cannot fire, because Init sets the flag true and
				// nothing here clears it. It only matters if a derived class writes the protected
				// field.
				if (m_IsValidShowNameInLearnerBrief==false) throw new LtInvalidStateException("The Property ShowNameInLearnerBrief is not valid. Set ShowNameInLearnerBriefValid = true");
				return this.m_ShowNameInLearnerBrief;
			} 
			[System.Diagnostics.DebuggerStepThrough]
			set { 
				// Any assignment, including false, marks the attribute as present.
				m_IsValidShowNameInLearnerBrief = true;
				m_ShowNameInLearnerBrief = value;
				NotifyPropertyChanged("ShowNameInLearnerBrief");
			}
		}

		/// <summary>
		/// Gets/Sets the validity of ShowNameInLearnerBrief<para/>
		/// 
		/// The attribute has a default value, so setting this to false is not allowed
		/// </summary>
		public bool IsValidShowNameInLearnerBrief
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return m_IsValidShowNameInLearnerBrief; }
			set
			{ 
				// Setting true does nothing here, and setting false throws. The attribute
				// therefore always appears in the output, carrying its current value.
				if (value == false) throw new LtInvalidStateException("The Property " + "ShowNameInLearnerBrief has a a default value, and is an attribute, because of this it can not be removed from the schema");
			}
		}

		protected bool m_IsValidShowAgeInLearnerBrief;
		protected bool m_ShowAgeInLearnerBrief;
		/// <summary>
		/// Gets/Sets the value of ShowAgeInLearnerBrief<para/>
		/// <para>
		///  XSD Annotation:
		/// </para>
		///<para>
		///  the age of the patient is not to be presented as part of the pre-simulation patient brief
		/// </para>
		/// </summary>
		[AttributeInfoPrimitive("ShowAgeInLearnerBrief", "", "IsValidShowAgeInLearnerBrief", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, "true", "", -1, -1, "", "", "", "", -1)]
		public bool ShowAgeInLearnerBrief
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				if (m_IsValidShowAgeInLearnerBrief==false) throw new LtInvalidStateException("The Property ShowAgeInLearnerBrief is not valid. Set ShowAgeInLearnerBriefValid = true");
				return this.m_ShowAgeInLearnerBrief;
			} 
			[System.Diagnostics.DebuggerStepThrough]
			set { 
				m_IsValidShowAgeInLearnerBrief = true;
				m_ShowAgeInLearnerBrief = value;
				NotifyPropertyChanged("ShowAgeInLearnerBrief");
			}
		}

		/// <summary>
		/// Gets/Sets the validity of ShowAgeInLearnerBrief<para/>
		/// 
		/// The attribute has a default value, so setting this to false is not allowed
		/// </summary>
		public bool IsValidShowAgeInLearnerBrief
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return m_IsValidShowAgeInLearnerBrief; }
			set
			{ 
				if (value == false) throw new LtInvalidStateException("The Property " + "ShowAgeInLearnerBrief has a a default value, and is an attribute, because of this it can not be removed from the schema");
			}
		}

		protected bool m_IsValidShowWeightInLearnerBrief;
		protected bool m_ShowWeightInLearnerBrief;
		/// <summary>
		/// Gets/Sets the value of ShowWeightInLearnerBrief<para/>
		/// <para>
		///  XSD Annotation:
		/// </para>
		///<para>
		///  the weight of the patient is not to be presented as part of the pre-simulation patient brief
		/// </para>
		/// </summary>
		[AttributeInfoPrimitive("ShowWeightInLearnerBrief", "", "IsValidShowWeightInLearnerBrief", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, "true", "", -1, -1, "", "", "", "", -1)]
		public bool ShowWeightInLearnerBrief
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				if (m_IsValidShowWeightInLearnerBrief==false) throw new LtInvalidStateException("The Property ShowWeightInLearnerBrief is not valid. Set ShowWeightInLearnerBriefValid = true");
				return this.m_ShowWeightInLearnerBrief;
			} 
			[System.Diagnostics.DebuggerStepThrough]
			set { 
				m_IsValidShowWeightInLearnerBrief = true;
				m_ShowWeightInLearnerBrief = value;
				NotifyPropertyChanged("ShowWeightInLearnerBrief");
			}
		}

		/// <summary>
		/// Gets/Sets the validity of ShowWeightInLearnerBrief<para/>
		/// 
		/// The attribute has a default value, so setting this to false is not allowed
		/// </summary>
		public bool IsValidShowWeightInLearnerBrief
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return m_IsValidShowWeightInLearnerBrief; }
			set
			{ 
				if (value == false) throw new LtInvalidStateException("The Property " + "ShowWeightInLearnerBrief has a a default value, and is an attribute, because of this it can not be removed from the schema");
			}
		}

		protected bool m_IsValidShowHeightInLearnerBrief;
		protected bool m_ShowHeightInLearnerBrief;
		/// <summary>
		/// Gets/Sets the value of ShowHeightInLearnerBrief<para/>
		/// <para>
		///  XSD Annotation:
		/// </para>
		///<para>
		///  the height of the patient is not to be presented as part of the pre-simulation patient brief
		/// </para>
		/// </summary>
		[AttributeInfoPrimitive("ShowHeightInLearnerBrief", "", "IsValidShowHeightInLearnerBrief", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, "true", "", -1, -1, "", "", "", "", -1)]
		public bool ShowHeightInLearnerBrief
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				if (m_IsValidShowHeightInLearnerBrief==false) throw new LtInvalidStateException("The Property ShowHeightInLearnerBrief is not valid. Set ShowHeightInLearnerBriefValid = true");
				return this.m_ShowHeightInLearnerBrief;
			} 
			[System.Diagnostics.DebuggerStepThrough]
			set { 
				m_IsValidShowHeightInLearnerBrief = true;
				m_ShowHeightInLearnerBrief = value;
				NotifyPropertyChanged("ShowHeightInLearnerBrief");
			}
		}

		/// <summary>
		/// Gets/Sets the validity of ShowHeightInLearnerBrief<para/>
		/// 
		/// The attribute has a default value, so setting this to false is not allowed
		/// </summary>
		public bool IsValidShowHeightInLearnerBrief
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return m_IsValidShowHeightInLearnerBrief; }
			set
			{ 
				if (value == false) throw new LtInvalidStateException("The Property " + "ShowHeightInLearnerBrief has a a default value, and is an attribute, because of this it can not be removed from the schema");
			}
		}

		protected bool m_IsValidShowSexInLearnerBrief;
		protected bool m_ShowSexInLearnerBrief;
		/// <summary>
		/// Gets/Sets the value of ShowSexInLearnerBrief<para/>
		/// <para>
		///  XSD Annotation:
		/// </para>
		///<para>
		///  the sex of the patient is not to be presented as part of the pre-simulation patient brief
		/// </para>
		/// </summary>
		[AttributeInfoPrimitive("ShowSexInLearnerBrief", "", "IsValidShowSexInLearnerBrief", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, "true", "", -1, -1, "", "", "", "", -1)]
		public bool ShowSexInLearnerBrief
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				if (m_IsValidShowSexInLearnerBrief==false) throw new LtInvalidStateException("The Property ShowSexInLearnerBrief is not valid. Set ShowSexInLearnerBriefValid = true");
				return this.m_ShowSexInLearnerBrief;
			} 
			[System.Diagnostics.DebuggerStepThrough]
			set { 
				m_IsValidShowSexInLearnerBrief = true;
				m_ShowSexInLearnerBrief = value;
				NotifyPropertyChanged("ShowSexInLearnerBrief");
			}
		}

		/// <summary>
		/// Gets/Sets the validity of ShowSexInLearnerBrief<para/>
		/// 
		/// The attribute has a default value, so setting this to false is not allowed
		/// </summary>
		public bool IsValidShowSexInLearnerBrief
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return m_IsValidShowSexInLearnerBrief; }
			set
			{ 
				if (value == false) throw new LtInvalidStateException("The Property " + "ShowSexInLearnerBrief has a a default value, and is an attribute, because of this it can not be removed from the schema");
			}
		}

		protected bool m_IsValidShowPictureInLearnerBrief;
		protected bool m_ShowPictureInLearnerBrief;
		/// <summary>
		/// Gets/Sets the value of ShowPictureInLearnerBrief<para/>
		/// <para>
		///  XSD Annotation:
		/// </para>
		///<para>
		///  the picture of the patient is not to be presented as part of the pre-simulation patient brief
		/// </para>
		/// </summary>
		[AttributeInfoPrimitive("ShowPictureInLearnerBrief", "", "IsValidShowPictureInLearnerBrief", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, "true", "", -1, -1, "", "", "", "", -1)]
		public bool ShowPictureInLearnerBrief
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				if (m_IsValidShowPictureInLearnerBrief==false) throw new LtInvalidStateException("The Property ShowPictureInLearnerBrief is not valid. Set ShowPictureInLearnerBriefValid = true");
				return this.m_ShowPictureInLearnerBrief;
			} 
			[System.Diagnostics.DebuggerStepThrough]
			set { 
				m_IsValidShowPictureInLearnerBrief = true;
				m_ShowPictureInLearnerBrief = value;
				NotifyPropertyChanged("ShowPictureInLearnerBrief");
			}
		}

		/// <summary>
		/// Gets/Sets the validity of ShowPictureInLearnerBrief<para/>
		/// 
		/// The attribute has a default value, so setting this to false is not allowed
		/// </summary>
		public bool IsValidShowPictureInLearnerBrief
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return m_IsValidShowPictureInLearnerBrief; }
			set
			{ 
				if (value == false) throw new LtInvalidStateException("The Property " + "ShowPictureInLearnerBrief has a a default value, and is an attribute, because of this it can not be removed from the schema");
			}
		}

		protected string m_Name;
		/// <summary>
		/// Gets/Sets the value of Name<para/>
		/// <para>
		///  XSD Annotation:
		/// </para>
		///<para>
		///  The name of the patient
		/// </para>
		/// </summary>
		[ElementInfoSeqPrimMnd("Name", "", null, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
		public string Name
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.m_Name; } 
			[System.Diagnostics.DebuggerStepThrough]
			set { 
				// Under the PRESERVE rule the text is stored as given. There is no null check
				// here, so a null can be stored in this mandatory element.
				value = WhitespaceUtils.Preserve(value); 
				m_Name = value;
				NotifyPropertyChanged("Name");
			}
		}

		protected int m_Age;
		/// <summary>
		/// Gets/Sets the value of Age<para/>
		/// <para>
		///  XSD Annotation:
		/// </para>
		///<para>
		///  The current age of the patient
		/// </para>
		/// </summary>
		[ElementInfoSeqPrimMnd("Age", "", null, Conversions.ConversionType.type_integer, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public int Age
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.m_Age; } 
			[System.Diagnostics.DebuggerStepThrough]
			set { 
				// No range check is applied: zero, negative and very large values are accepted as
				// they are. The meaning depends on AgeUnit.
				m_Age = value;
				NotifyPropertyChanged("Age");
			}
		}
		protected Enumerations.AgeUnitEnum m_AgeUnit;
		/// <summary>
		/// Gets/Sets the value of AgeUnit<para/>
		/// <para>
		///  XSD Annotation:
		/// </para>
		///<para>
		///  The unit of the age
		/// </para>
		/// </summary>
		[ElementInfoSeqEnumMnd("AgeUnit", "", null, typeof(Enumerations), "AgeUnitEnumFromString", "AgeUnitEnumToString")]
		public Enumerations.AgeUnitEnum AgeUnit
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.m_AgeUnit; } 
			[System.Diagnostics.DebuggerStepThrough]
			set { 
				m_AgeUnit = value;
				NotifyPropertyChanged("AgeUnit");
			}
		}
		protected double m_Weight;
		/// <summary>
		/// Gets/Sets the value of Weight<para/>
		/// <para>
		///  XSD Annotation:
		/// </para>
		///<para>
		///  The current weight of the patient
		/// </para>
		/// </summary>
		[ElementInfoSeqPrimMnd("Weight", "", null, Conversions.ConversionType.type_r8, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public double Weight
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.m_Weight; } 
			[System.Diagnostics.DebuggerStepThrough]
			set { 
				// No range check is applied: zero and negative values are stored. Weight is read
				// together with WeightUnit, which defaults to KG.
				m_Weight = value;
				NotifyPropertyChanged("Weight");
			}
		}
		protected Enumerations.WeightUnitEnum m_WeightUnit;
		/// <summary>
		/// Gets/Sets the value of WeightUnit<para/>
		/// <para>
		///  XSD Annotation:
		/// </para>
		///<para>
		///  The unit of the weight
		/// </para>
		/// </summary>
		[ElementInfoSeqEnumMnd("WeightUnit", "", null, typeof(Enumerations), "WeightUnitEnumFromString", "WeightUnitEnumToString")]
		public Enumerations.WeightUnitEnum WeightUnit
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.m_WeightUnit; } 
			[System.Diagnostics.DebuggerStepThrough]
			set { 
				m_WeightUnit = value;
				NotifyPropertyChanged("WeightUnit");
			}
		}
		protected double m_Height;
		/// <summary>
		/// Gets/Sets the value of Height<para/>
		/// <para>
		///  XSD Annotation:
		/// </para>
		///<para>
		///  The current height of the patient
		/// </para>
		/// </summary>
		[ElementInfoSeqPrimMnd("Height", "", null, Conversions.ConversionType.type_r8, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public double Height
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.m_Height; } 
			[System.Diagnostics.DebuggerStepThrough]
			set { 
				// No range check is applied. Height is read together with HeightUnit, which
				// defaults to CM.
				m_Height = value;
				NotifyPropertyChanged("Height");
			}
		}
		protected Enumerations.HeightUnitEnum m_HeightUnit;
		/// <summary>
		/// Gets/Sets the value of HeightUnit<para/>
		/// <para>
		///  XSD Annotation:
		/// </para>
		///<para>
		///  The unit of the height
		/// </para>
		/// </summary>
		[ElementInfoSeqEnumMnd("HeightUnit", "", null, typeof(Enumerations), "HeightUnitEnumFromString", "HeightUnitEnumToString")]
		public Enumerations.HeightUnitEnum HeightUnit
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.m_HeightUnit; } 
			[System.Diagnostics.DebuggerStepThrough]
			set { 
				m_HeightUnit = value;
				NotifyPropertyChanged("HeightUnit");
			}
		}
		protected Enumerations.SexEnum m_Sex;
		/// <summary>
		/// Gets/Sets the value of Sex<para/>
		/// <para>
		///  XSD Annotation:
		/// </para>
		///<para>
		///  The sex of the patient
		/// </para>
		/// </summary>
		[ElementInfoSeqEnumMnd("Sex", "", null, typeof(Enumerations), "SexEnumFromString", "SexEnumToString")]
		public Enumerations.SexEnum Sex
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.m_Sex; } 
			[System.Diagnostics.DebuggerStepThrough]
			set { 
				m_Sex = value;
				NotifyPropertyChanged("Sex");
			}
		}

		protected bool m_IsValidPictureFile;
		protected string m_PictureFile;
		/// <summary>
		/// Gets/Sets the value of PictureFile <para/>
		/// <para>
		///  XSD Annotation:
		/// </para>
		///<para>
		///  The file name with extension of the picture to show for the patient
		/// </para>
		/// </summary>
		[ElementInfoSeqPrimOpt("PictureFile", "", "IsValidPictureFile", null, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
		public string PictureFile
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				// This throws until PictureFile is assigned or IsValidPictureFile is set true,
				// because the element is optional and starts absent.
				if (m_IsValidPictureFile==false) throw new LtInvalidStateException("The Property PictureFile is not valid. Set PictureFileValid = true");
				return this.m_PictureFile;
			} 
			[System.Diagnostics.DebuggerStepThrough]
			set
			{ 
				value = WhitespaceUtils.Preserve(value); 
				// Assigning any value, even an empty string, makes the optional element present in
				// the output.
				m_IsValidPictureFile = true;
				m_PictureFile = value;
				NotifyPropertyChanged("PictureFile");
			}
		}

		/// <summary>
		///  Gets/Sets the validity of PictureFile.
		///  
		/// <para>
		/// Setting this to false, will cause the PictureFile XML element not to be included
		/// </para>
		/// </summary>
		public bool IsValidPictureFile
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return m_IsValidPictureFile; }
			set
			{
				// The setter acts only when the flag actually changes, so repeated assignments of
				// the same value keep the stored file name.
				if (value != m_IsValidPictureFile)
				{ 
					// The property setter runs first and forces the flag to true, then the next
					// line overwrites the flag. Reversing the order would leave the element valid
					// after a clear. Either way the stored name becomes "" and a change
					// notification is raised. For example, switching from invalid to true yields
					// an empty file name.
					this.PictureFile = "";
					m_IsValidPictureFile = value;
				}
			}
		}

		protected TranslatableStringType m_LearnerBrief;
		/// <summary>
		/// Gets/Sets the value of TranslatableStringType: LearnerBrief<para/>
		/// <para>
		///  XSD Annotation:
		/// </para>
		///<para>
		///  A sanitized and sanctioned (human-written) representation of this ‘brief’, e.g., as presented to the learners in context of the scenario
		/// </para>
		/// </summary>
		[ElementInfoSeqClsOpt("LearnerBrief", "", XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType))]
		public TranslatableStringType LearnerBrief
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return this.m_LearnerBrief; } 
			[System.Diagnostics.DebuggerStepThrough]
			set { 
				// Assigning null removes the optional element.
				if (value == null) m_LearnerBrief = null;   
				else
				{ 
					// The passed object is renamed in place to "LearnerBrief", so it is written
					// under this element whatever name it was created with. The caller's instance
					// is changed and not copied.
					SetElementName(value, "LearnerBrief");
					m_LearnerBrief = value; 
				}

				NotifyPropertyChanged("LearnerBrief");
			}
		}

		protected bool m_IsValidShowAtStart;
		protected bool m_ShowAtStart;
		/// <summary>
		/// Gets/Sets the value of ShowAtStart <para/>
		/// <para>
		///  XSD Annotation:
		/// </para>
		///<para>
		///  If true, then the patient brief should be shown to the learner already at start of the simulation
		/// </para>
		/// </summary>
		[ElementInfoSeqPrimOpt("ShowAtStart", "", "IsValidShowAtStart", null, Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public bool ShowAtStart
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				// This throws until ShowAtStart is assigned or made valid, because the element is
				// optional and starts absent.
				if (m_IsValidShowAtStart==false) throw new LtInvalidStateException("The Property ShowAtStart is not valid. Set ShowAtStartValid = true");
				return this.m_ShowAtStart;
			} 
			[System.Diagnostics.DebuggerStepThrough]
			set
			{ 
				m_IsValidShowAtStart = true;
				m_ShowAtStart = value;
				NotifyPropertyChanged("ShowAtStart");
			}
		}

		/// <summary>
		///  Gets/Sets the validity of ShowAtStart.
		///  
		/// <para>
		/// Setting this to false, will cause the ShowAtStart XML element not to be included
		/// </para>
		/// </summary>
		public bool IsValidShowAtStart
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return m_IsValidShowAtStart; }
			set
			{
				// The setter acts only when the flag actually changes.
				if (value != m_IsValidShowAtStart)
				{ 
					// The value is reset to false through the setter, which also forces the flag
					// to true. The next line then applies the requested flag, so it must come
					// after.
					this.ShowAtStart = Conversions.booleanFromString("false", WhitespaceUtils.WhitespaceRule.Collapse);
					m_IsValidShowAtStart = value;
				}
			}
		}

		protected bool m_IsValidAvailableAtSimulation;
		protected bool m_AvailableAtSimulation;
		/// <summary>
		/// Gets/Sets the value of AvailableAtSimulation <para/>
		/// <para>
		///  XSD Annotation:
		/// </para>
		///<para>
		///  If true, then the patient brief will be available for viewing by the learners during the simulation, typically via a button in the learner client that will show the patient brief
		/// </para>
		/// </summary>
		[ElementInfoSeqPrimOpt("AvailableAtSimulation", "", "IsValidAvailableAtSimulation", null, Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
		public bool AvailableAtSimulation
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				// This throws until AvailableAtSimulation is assigned or made valid.
				if (m_IsValidAvailableAtSimulation==false) throw new LtInvalidStateException("The Property AvailableAtSimulation is not valid. Set AvailableAtSimulationValid = true");
				return this.m_AvailableAtSimulation;
			} 
			[System.Diagnostics.DebuggerStepThrough]
			set
			{ 
				m_IsValidAvailableAtSimulation = true;
				m_AvailableAtSimulation = value;
				NotifyPropertyChanged("AvailableAtSimulation");
			}
		}

		/// <summary>
		///  Gets/Sets the validity of AvailableAtSimulation.
		///  
		/// <para>
		/// Setting this to false, will cause the AvailableAtSimulation XML element not to be included
		/// </para>
		/// </summary>
		public bool IsValidAvailableAtSimulation
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return m_IsValidAvailableAtSimulation; }
			set
			{
				// The setter acts only when the flag actually changes.
				if (value != m_IsValidAvailableAtSimulation)
				{ 
					// The value is reset to false through the setter before the requested flag is
					// stored. The order matters, because the setter itself marks the element
					// valid.
					this.AvailableAtSimulation = Conversions.booleanFromString("false", WhitespaceUtils.WhitespaceRule.Collapse);
					m_IsValidAvailableAtSimulation = value;
				}
			}
		}

		/// <summary>
		/// This must match TargetNamespace and the XmlObjectInfo namespace.
		/// </summary>
		public override string Namespace
		{
			get { return "http://www.zalrevel.com/Scenario"; }
		}

		/// <summary>
		/// The object is its own serialization base, with no wrapper.
		/// </summary>
		public override XmlObjectBase GetBase()
		{
			return this;
		}


	}
}
