/*
 * Two classes map parts of a Scenario XML document onto objects: one for a handler's execution
 * elements, with an Active flag and a Name, and one for an AND condition with two condition terms,
 * a transition, a next-element storage id, and an optional description and response. Each
 * constructor sets the element name and then calls Init, which puts every field at its schema
 * default. Clone builds a fresh instance under the same element name, copies value fields and
 * clones each child object. Setters store the value and then call NotifyPropertyChanged, and the
 * attributes on each property give its XML name, conversion and default.
 */
using System;
using LiquidTechnologies.Runtime.Net40;
using System.ComponentModel;


namespace Zalrevel.ScenarioFileLib
{
    /// <summary>
    /// Bound as a sequence-group element in the Scenario namespace; the attribute, not the property
    /// order here, defines how it is laid out in XML.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "HandlerExecutionElementsType", "http://www.zalrevel.com/Scenario", true, true, Conversions.ConversionType.type_none, null, false)]
    public class HandlerExecutionElementsType : global::Zalrevel.ScenarioFile.XmlCommonBase, IExecutionElementsType
    {
        protected global::Zalrevel.ScenarioFile.XmlObjectCollection<ExecutionElementType> m_ExecutionElementCol;
        /// <summary>
        /// Guards Active: the getter throws while this is false, but Init sets it true and
        /// IsValidActive's setter can never clear it, so in this class it stays true.
        /// </summary>
        protected bool m_IsValidActive;
        protected bool m_Active;
        protected TranslatableStringType m_Name;

        public HandlerExecutionElementsType() { _elementName = "HandlerExecutionElementsType"; Init(); }

        /// <summary>
        /// The element name is stored before Init runs, so Init and later Clone calls see the name
        /// this instance will be written under.
        /// </summary>
        public HandlerExecutionElementsType(string elementName) { _elementName = elementName; Init(); }


        protected override void Init()
        {
            // Each Init in this document begins by writing zero to this static registration field.
            Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;

            // A fresh object starts with an empty collection.
            m_ExecutionElementCol = new global::Zalrevel.ScenarioFile.XmlObjectCollection<ExecutionElementType>("ExecutionElement", "", 1, -1, false);
            // The default is parsed from the same "true" text the Active attribute below declares
            // as its default, so a new object and a document that omits Active agree.
            m_Active = Conversions.booleanFromString("true", WhitespaceUtils.WhitespaceRule.Collapse);
            m_IsValidActive = true;
            // A required element, so it is created up front and a new object never has a null
            // Name.
            m_Name = new TranslatableStringType("Name");
        }

        public override object Clone()
        {
            // Reusing the source's element name keeps the copy serializing under the same tag,
            // even when it was built with a custom name.
            HandlerExecutionElementsType newVar = new HandlerExecutionElementsType(this._elementName);
            // Each child is cloned rather than shared, so editing the copy's collection or its
            // items leaves the original untouched.
            foreach (ExecutionElementType obj in m_ExecutionElementCol)
            {
                newVar.m_ExecutionElementCol.Add((ExecutionElementType)obj.Clone());
            }

            newVar.m_Active = m_Active;
            newVar.m_IsValidActive = m_IsValidActive;
            // Reset to null first, so a source with no Name yields a copy with no Name instead of
            // the fresh one made by Init.
            newVar.m_Name = null;
            if (this.m_Name != null)
            {
                newVar.m_Name = (TranslatableStringType)this.m_Name.Clone();
            }

            return newVar;
        }
        protected override string TargetNamespace { get { return "http://www.zalrevel.com/Scenario"; } }






        [ElementInfoSeqClsCol("ExecutionElement", "", XmlObjectBase.XmlElementType.Element)]
        public global::Zalrevel.ScenarioFile.XmlObjectCollection<ExecutionElementType> ExecutionElementCol { get { return m_ExecutionElementCol; } }


        [AttributeInfoPrimitive("Active", "", "IsValidActive", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, "true", "", -1, -1, "", "", "", "", -1)]
        public bool Active
        {
            get { if (!m_IsValidActive) { throw new LtInvalidStateException("The Property Active is not valid. Set ActiveValid = true"); } return m_Active; }
            set { m_IsValidActive = true; m_Active = value; NotifyPropertyChanged("Active"); }
        }

        /// <summary>
        /// Gets or Sets if Active is a value that has been defined
        /// </summary>
        public bool IsValidActive
        {
            get { return m_IsValidActive; }
            // Passing false throws because Active always has a value; passing true is accepted and
            // changes nothing.
            set { if (!(value)) { throw new LtInvalidStateException("The Property Active has a a default value, and is an attribute, because of this it can not be removed from the schema"); } }
        }





        /// <summary>
        /// Throw_IfPropertyIsNull runs before anything else. SetElementName then renames the
        /// incoming object to "Name", so it serializes under that tag whatever name it was built
        /// with.
        /// </summary>
        [ElementInfoSeqClsMnd("Name", "", XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType), false)]
        public TranslatableStringType Name { get { return m_Name; } set { Throw_IfPropertyIsNull(value, "Name"); if (value != null) { SetElementName(value, "Name"); } m_Name = value; NotifyPropertyChanged("Name"); } }


        public override string Namespace { get { return "http://www.zalrevel.com/Scenario"; } }

        /// <summary>
        /// Returns the instance itself.
        /// </summary>
        public override XmlObjectBase GetBase() { return this; }

    }
}

namespace Zalrevel.ScenarioFileLib
{
    /// <summary>
    /// Holds two condition terms plus what happens when the condition applies: a transition, a next
    /// storage id and an optional response.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "AndConditionType", "http://www.zalrevel.com/Scenario", true, true, Conversions.ConversionType.type_none, null, false)]
    public class AndConditionType : global::Zalrevel.ScenarioFile.XmlCommonBase, IConditionType
    {
        /// <summary>
        /// Defaults to NONE in Init, which matches the "NONE" default named on the Transition
        /// attribute below.
        /// </summary>
        protected Zalrevel.ScenarioFileLib.Enumerations.TransitionEnum m_Transition;
        protected bool m_IsValidTransition;
        protected bool m_IsValidNextExecutionElementStorageId;
        protected UInt32 m_NextExecutionElementStorageId;
        /// <summary>
        /// Optional elements: null means the element is absent, and both start out null.
        /// </summary>
        protected TranslatableStringType m_Description;
        protected ResponseGroupType m_Response;
        /// <summary>
        /// Required terms, created in Init with their element names so a new condition always has
        /// both.
        /// </summary>
        protected AnyConditionType m_LeftTerm;
        protected AnyConditionType m_RightTerm;




        //CONSTRUCTORS
        public AndConditionType() { _elementName = "AndConditionType"; Init(); }
        public AndConditionType(string elementName) { _elementName = elementName; Init(); }




        protected override void Init()
        {
            Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;

            m_Transition = Zalrevel.ScenarioFileLib.Enumerations.TransitionEnum.NONE;
            m_IsValidTransition = true;
            m_NextExecutionElementStorageId = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
            m_IsValidNextExecutionElementStorageId = true;
            m_Description = null;
            m_Response = null;
            m_LeftTerm = new AnyConditionType("LeftTerm");
            m_RightTerm = new AnyConditionType("RightTerm");

        }



        //CLONE
        public override object Clone()
        {
            AndConditionType newVar = new AndConditionType(this._elementName);
            newVar.m_Transition = m_Transition;
            newVar.m_IsValidTransition = m_IsValidTransition;
            newVar.m_NextExecutionElementStorageId = m_NextExecutionElementStorageId;
            newVar.m_IsValidNextExecutionElementStorageId = m_IsValidNextExecutionElementStorageId;
            newVar.m_Description = null;
            if (this.m_Description != null)
            {
                newVar.m_Description = (TranslatableStringType)this.m_Description.Clone();
            }

            newVar.m_Response = null;
            if (this.m_Response != null)
            {
                newVar.m_Response = (ResponseGroupType)this.m_Response.Clone();
            }

            // Terms are deep-cloned, so changing the copy's condition tree does not affect the
            // original.
            newVar.m_LeftTerm = null;
            if (this.m_LeftTerm != null)
            {
                newVar.m_LeftTerm = (AnyConditionType)this.m_LeftTerm.Clone();
            }

            newVar.m_RightTerm = null;
            if (this.m_RightTerm != null)
            {
                newVar.m_RightTerm = (AnyConditionType)this.m_RightTerm.Clone();
            }


            return newVar;
        }
        protected override string TargetNamespace { get { return "http://www.zalrevel.com/Scenario"; } }








        /// <summary>
        /// Text is converted through TransitionEnumFromString and TransitionEnumToString, which are
        /// named in the attribute; the getter throws while IsValidTransition is false.
        /// </summary>
        [AttributeInfoEnum("Transition", "", "IsValidTransition", typeof(Enumerations), "TransitionEnumFromString", "TransitionEnumToString", "NONE")]
        public Enumerations.TransitionEnum Transition { get { if (!m_IsValidTransition) { throw new LtInvalidStateException("The Property Transition is not valid. Set TransitionValid = true"); } return m_Transition; } set { m_Transition = value; m_IsValidTransition = true; NotifyPropertyChanged("Transition"); } }

        /// <summary>
        /// Acts only when the flag actually changes. It first assigns NONE through the Transition
        /// property, which sets the flag true and notifies, and then stores the requested flag.
        /// Example: valid true, set false gives Transition NONE and a flag of false, so the getter
        /// then throws; setting it back to true leaves NONE and a flag of true. Unlike Active, this
        /// flag can be cleared.
        /// </summary>
        public bool IsValidTransition { get { return m_IsValidTransition; } set { if (value != m_IsValidTransition) { Transition = Enumerations.TransitionEnum.NONE; m_IsValidTransition = value; } } }



        /// <summary>
        /// Unsigned 32-bit value that defaults to 0, parsed from "0" in Init. Its IsValid flag
        /// cannot be cleared, because setting it false throws, so the getter's check only matters
        /// if the flag is false in some other way.
        /// </summary>
        [AttributeInfoPrimitive("NextExecutionElementStorageId", "", "IsValidNextExecutionElementStorageId", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
        public UInt32 NextExecutionElementStorageId { get { if (!m_IsValidNextExecutionElementStorageId) { throw new LtInvalidStateException("The Property NextExecutionElementStorageId is not valid. Set NextExecutionElementStorageIdValid = true"); } return m_NextExecutionElementStorageId; } set { m_IsValidNextExecutionElementStorageId = true; m_NextExecutionElementStorageId = value; NotifyPropertyChanged("NextExecutionElementStorageId"); } }

        /// <summary>
        /// Gets or Sets if NextExecutionElementStorageId is a value that has been defined
        /// </summary>
        public bool IsValidNextExecutionElementStorageId { get { return m_IsValidNextExecutionElementStorageId; } set { if (!(value)) { throw new LtInvalidStateException("The Property NextExecutionElementStorageId has a a default value, and is an attribute, because of this it can not be removed from the schema"); } } }






        /// <summary>
        /// Null removes the optional element; any other value is renamed to "Description" before it
        /// is stored. Response below follows the same rule.
        /// </summary>
        [ElementInfoSeqClsOpt("Description", "", XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType))]
        public TranslatableStringType Description { get { return m_Description; } set { if (value == null) { m_Description = null; } else { SetElementName(value, "Description"); m_Description = value; } NotifyPropertyChanged("Description"); } }





        [ElementInfoSeqClsOpt("Response", "", XmlObjectBase.XmlElementType.Element, typeof(ResponseGroupType))]
        public ResponseGroupType Response { get { return m_Response; } set { if (value == null) { m_Response = null; } else { SetElementName(value, "Response"); m_Response = value; } NotifyPropertyChanged("Response"); } }





        /// <summary>
        /// Required term: null is passed to Throw_IfPropertyIsNull, and a stored term is renamed to
        /// "LeftTerm". RightTerm below works the same way.
        /// </summary>
        [ElementInfoSeqClsMnd("LeftTerm", "", XmlObjectBase.XmlElementType.Element, typeof(AnyConditionType), false)]
        public AnyConditionType LeftTerm { get { return m_LeftTerm; } set { Throw_IfPropertyIsNull(value, "LeftTerm"); if (value != null) { SetElementName(value, "LeftTerm"); } m_LeftTerm = value; NotifyPropertyChanged("LeftTerm"); } }





        [ElementInfoSeqClsMnd("RightTerm", "", XmlObjectBase.XmlElementType.Element, typeof(AnyConditionType), false)]
        public AnyConditionType RightTerm { get { return m_RightTerm; } set { Throw_IfPropertyIsNull(value, "RightTerm"); if (value != null) { SetElementName(value, "RightTerm"); } m_RightTerm = value; NotifyPropertyChanged("RightTerm"); } }


        /// <summary>
        /// The same namespace text as TargetNamespace.
        /// </summary>
        public override string Namespace { get { return "http://www.zalrevel.com/Scenario"; } }

        public override XmlObjectBase GetBase() { return this; }

    }
}


namespace Zalrevel.ScenarioFile
{
    /// <summary>
    /// A separate class from the Zalrevel.ScenarioFileLib.Enumerations that holds TransitionEnum.
    /// This one has only a parameterless constructor and no members.
    /// </summary>
    public class Enumerations
    {
        public Enumerations() { }
    }
}
