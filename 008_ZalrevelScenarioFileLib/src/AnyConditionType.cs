/*
 * Models a choice element in the Scenario namespace where one of thirteen kinds of condition can
 * be held, from timeouts and And/Or groups to drug and expression conditions. Each property setter
 * first calls ClearChoice, which nulls every condition field and records the chosen element name
 * in _validElement, so through these setters at most one field is non-null and
 * ChoiceSelectedElement reports which one. A non-null value is also passed to SetElementName with
 * the property's own element name before it is stored. Clone deep-copies whichever field is set,
 * and both constructors run Init so a new instance starts with no choice made.
 */
using LiquidTechnologies.Runtime.Net40;
using System;

namespace Zalrevel.ScenarioFileLib
{
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Choice, XmlObjectBase.XmlElementType.Element, "AnyConditionType", "http://www.zalrevel.com/Scenario", true, false, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_none, null, false)]
    public class AnyConditionType : global::Zalrevel.ScenarioFile.XmlCommonBase
    {
        /// <summary>
        /// The setters keep at most one of these thirteen fields non-null; a new choice field has
        /// to be added to Init, ClearChoice and Clone as well as given a property, or it would
        /// survive a change of choice and be skipped by Clone.
        /// </summary>
        protected TimeoutConditionType m_TimeoutCondition;
        protected AndConditionType m_AndCondition;
        protected OrConditionType m_OrCondition;
        /// <summary>
        /// Held through an interface rather than a concrete class; the attribute on EventCondition
        /// names ClassFactory.ISimpleConditionTypeCreateObject as the way a concrete object is
        /// created.
        /// </summary>
        protected ISimpleConditionType m_EventCondition;
        protected EventCountConditionType m_EventCountCondition;
        /// <summary>
        /// EventValueCondition, ParamValueCondition and UserDefinedValueCondition all hold
        /// SingleValueConditionType, so the type alone does not tell them apart; which field is set
        /// and the name in _validElement do.
        /// </summary>
        protected SingleValueConditionType m_EventValueCondition;
        protected ValueSetConditionType m_EventValueSetCondition;
        protected SingleValueConditionType m_ParamValueCondition;
        protected SingleValueConditionType m_UserDefinedValueCondition;
        protected CompositeEventConditionType m_CompositeEventCondition;
        protected DrugAmountConditionType m_DrugAmountCondition;
        protected DrugInfusionConditionType m_DrugInfusionCondition;
        protected ExpressionConditionType m_ExpressionCondition;

        /// <summary>
        /// Name of the currently chosen element, or an empty string when no choice is made; written
        /// only by Init, ClearChoice and Clone.
        /// </summary>
        protected string _validElement;

        /// <summary>
        /// Uses the type name as the element name when the object is not created for a specific
        /// parent element.
        /// </summary>
        public AnyConditionType()
        {
            _elementName = "AnyConditionType";
            Init();
        }


        /// <summary>
        /// Lets the same type stand under another element name; Clone uses it to keep the
        /// original's _elementName.
        /// </summary>
        public AnyConditionType(string elementName)
        {
            _elementName = elementName;
            Init();
        }



        /// <summary>
        /// Called from both constructors, so every new instance starts with all thirteen fields
        /// null and no selected element.
        /// </summary>
        protected override void Init()
        {
            // This is a static field on Registration, so the write is shared by all instances
            // rather than part of this object's state.
            global::Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0x00000000;

            m_TimeoutCondition = null;

            m_AndCondition = null;

            m_OrCondition = null;

            m_EventCondition = null;

            m_EventCountCondition = null;

            m_EventValueCondition = null;

            m_EventValueSetCondition = null;

            m_ParamValueCondition = null;

            m_UserDefinedValueCondition = null;

            m_CompositeEventCondition = null;

            m_DrugAmountCondition = null;

            m_DrugInfusionCondition = null;

            m_ExpressionCondition = null;

            // The empty string is the "no choice" marker that ChoiceSelectedElement returns.
            _validElement = "";
        }


        /// <summary>
        /// Resets the whole choice and records selectedElement as the new one; the setters pass ""
        /// when given null. Example: with AndCondition set, assigning OrCondition calls
        /// ClearChoice("OrCondition"), which nulls m_AndCondition, then the setter stores the new
        /// value and ChoiceSelectedElement returns "OrCondition".
        /// </summary>
        protected void ClearChoice(string selectedElement)
        {
            m_TimeoutCondition = null;

            m_AndCondition = null;

            m_OrCondition = null;

            m_EventCondition = null;

            m_EventCountCondition = null;

            m_EventValueCondition = null;

            m_EventValueSetCondition = null;

            m_ParamValueCondition = null;

            m_UserDefinedValueCondition = null;

            m_CompositeEventCondition = null;

            m_DrugAmountCondition = null;

            m_DrugInfusionCondition = null;

            m_ExpressionCondition = null;

            _validElement = selectedElement;
        }


        /// <summary>
        /// Builds a new instance with the same element name, then for each field that is set calls
        /// that child's own Clone and casts the result back to the field type; unset fields stay
        /// null.
        /// </summary>
        public override object Clone()
        {
            AnyConditionType newObject = new AnyConditionType(_elementName);
            newObject.m_TimeoutCondition = null;
            if (m_TimeoutCondition != null)
            {
                newObject.m_TimeoutCondition = (TimeoutConditionType)m_TimeoutCondition.Clone();
            }
            newObject.m_AndCondition = null;
            if (m_AndCondition != null)
            {
                newObject.m_AndCondition = (AndConditionType)m_AndCondition.Clone();
            }
            newObject.m_OrCondition = null;
            if (m_OrCondition != null)
            {
                newObject.m_OrCondition = (OrConditionType)m_OrCondition.Clone();
            }
            newObject.m_EventCondition = null;
            if (m_EventCondition != null)
            {
                // The field's static type is the interface, so the object is cast to ICloneable to
                // reach Clone; an implementation that is not ICloneable would make this cast throw
                // InvalidCastException.
                newObject.m_EventCondition = (ISimpleConditionType)((ICloneable)m_EventCondition).Clone();
            }
            newObject.m_EventCountCondition = null;
            if (m_EventCountCondition != null)
            {
                newObject.m_EventCountCondition = (EventCountConditionType)m_EventCountCondition.Clone();
            }
            newObject.m_EventValueCondition = null;
            if (m_EventValueCondition != null)
            {
                newObject.m_EventValueCondition = (SingleValueConditionType)m_EventValueCondition.Clone();
            }
            newObject.m_EventValueSetCondition = null;
            if (m_EventValueSetCondition != null)
            {
                newObject.m_EventValueSetCondition = (ValueSetConditionType)m_EventValueSetCondition.Clone();
            }
            newObject.m_ParamValueCondition = null;
            if (m_ParamValueCondition != null)
            {
                newObject.m_ParamValueCondition = (SingleValueConditionType)m_ParamValueCondition.Clone();
            }
            newObject.m_UserDefinedValueCondition = null;
            if (m_UserDefinedValueCondition != null)
            {
                newObject.m_UserDefinedValueCondition = (SingleValueConditionType)m_UserDefinedValueCondition.Clone();
            }
            newObject.m_CompositeEventCondition = null;
            if (m_CompositeEventCondition != null)
            {
                newObject.m_CompositeEventCondition = (CompositeEventConditionType)m_CompositeEventCondition.Clone();
            }
            newObject.m_DrugAmountCondition = null;
            if (m_DrugAmountCondition != null)
            {
                newObject.m_DrugAmountCondition = (DrugAmountConditionType)m_DrugAmountCondition.Clone();
            }
            newObject.m_DrugInfusionCondition = null;
            if (m_DrugInfusionCondition != null)
            {
                newObject.m_DrugInfusionCondition = (DrugInfusionConditionType)m_DrugInfusionCondition.Clone();
            }
            newObject.m_ExpressionCondition = null;
            if (m_ExpressionCondition != null)
            {
                newObject.m_ExpressionCondition = (ExpressionConditionType)m_ExpressionCondition.Clone();
            }
            // Copying the selected name keeps ChoiceSelectedElement on the copy equal to the
            // original's.
            newObject._validElement = _validElement;
            return newObject;
        }


        /// <summary>
        /// Same namespace URI as the class attribute and the Namespace property; all three have to
        /// change together.
        /// </summary>
        override protected string TargetNamespace
        {
            get { return "http://www.zalrevel.com/Scenario"; }
        }


        /// <summary>
        /// Assigning null here clears every choice, not only this one: with AndCondition set,
        /// TimeoutCondition = null also nulls AndCondition and leaves ChoiceSelectedElement as "".
        /// </summary>
        [ElementInfoChoiceClsOpt("TimeoutCondition", "", XmlElementType.Element, typeof(TimeoutConditionType))]
        public TimeoutConditionType TimeoutCondition
        {
            get { return m_TimeoutCondition; }
            set
            {
                ClearChoice(value == null ? "" : "TimeoutCondition");
                if (value == null)
                {
                    m_TimeoutCondition = value;
                }
                else
                {
                    // The child is given the element name TimeoutCondition, matching the first
                    // argument of the attribute above, before it is stored.
                    SetElementName(value, "TimeoutCondition");
                    m_TimeoutCondition = value;
                }
                // Only this property's name is raised, even though ClearChoice may have nulled a
                // different property at the same time.
                NotifyPropertyChanged("TimeoutCondition");
            }
        }


        /// <summary>
        /// Same pattern as TimeoutCondition: ClearChoice, name the child AndCondition, store, then
        /// notify.
        /// </summary>
        [ElementInfoChoiceClsOpt("AndCondition", "", XmlElementType.Element, typeof(AndConditionType))]
        public AndConditionType AndCondition
        {
            get { return m_AndCondition; }
            set
            {
                ClearChoice(value == null ? "" : "AndCondition");
                if (value == null)
                {
                    m_AndCondition = value;
                }
                else
                {
                    SetElementName(value, "AndCondition");
                    m_AndCondition = value;
                }
                NotifyPropertyChanged("AndCondition");
            }
        }


        /// <summary>
        /// Same pattern as TimeoutCondition, with OrCondition as the element name.
        /// </summary>
        [ElementInfoChoiceClsOpt("OrCondition", "", XmlElementType.Element, typeof(OrConditionType))]
        public OrConditionType OrCondition
        {
            get { return m_OrCondition; }
            set
            {
                ClearChoice(value == null ? "" : "OrCondition");
                if (value == null)
                {
                    m_OrCondition = value;
                }
                else
                {
                    SetElementName(value, "OrCondition");
                    m_OrCondition = value;
                }
                NotifyPropertyChanged("OrCondition");
            }
        }


        /// <summary>
        /// Unlike the other properties, the attribute here gives a class and method name for
        /// creating the object instead of a concrete type.
        /// </summary>
        [ElementInfoChoiceAbsClsOpt("EventCondition", "", XmlElementType.Element, typeof(Zalrevel.ScenarioFileLib.ClassFactory), "ISimpleConditionTypeCreateObject")]
        public ISimpleConditionType EventCondition
        {
            get { return m_EventCondition; }
            set
            {
                ClearChoice(value == null ? "" : "EventCondition");
                if (value == null)
                {
                    m_EventCondition = value;
                }
                else
                {
                    // The value is stored before naming, and the name is applied to the
                    // XmlObjectBase returned by GetBase rather than to the interface reference
                    // itself.
                    m_EventCondition = value;
                    SetElementName(value.GetBase(), "EventCondition");
                }
                NotifyPropertyChanged("EventCondition");
            }
        }


        /// <summary>
        /// Same pattern as TimeoutCondition, with EventCountCondition as the element name.
        /// </summary>
        [ElementInfoChoiceClsOpt("EventCountCondition", "", XmlElementType.Element, typeof(EventCountConditionType))]
        public EventCountConditionType EventCountCondition
        {
            get { return m_EventCountCondition; }
            set
            {
                ClearChoice(value == null ? "" : "EventCountCondition");
                if (value == null)
                {
                    m_EventCountCondition = value;
                }
                else
                {
                    SetElementName(value, "EventCountCondition");
                    m_EventCountCondition = value;
                }
                NotifyPropertyChanged("EventCountCondition");
            }
        }


        /// <summary>
        /// One of three SingleValueConditionType choices; what distinguishes it is the element name
        /// EventValueCondition given to the child.
        /// </summary>
        [ElementInfoChoiceClsOpt("EventValueCondition", "", XmlElementType.Element, typeof(SingleValueConditionType))]
        public SingleValueConditionType EventValueCondition
        {
            get { return m_EventValueCondition; }
            set
            {
                ClearChoice(value == null ? "" : "EventValueCondition");
                if (value == null)
                {
                    m_EventValueCondition = value;
                }
                else
                {
                    SetElementName(value, "EventValueCondition");
                    m_EventValueCondition = value;
                }
                NotifyPropertyChanged("EventValueCondition");
            }
        }


        /// <summary>
        /// Same pattern as TimeoutCondition, with EventValueSetCondition as the element name.
        /// </summary>
        [ElementInfoChoiceClsOpt("EventValueSetCondition", "", XmlElementType.Element, typeof(ValueSetConditionType))]
        public ValueSetConditionType EventValueSetCondition
        {
            get { return m_EventValueSetCondition; }
            set
            {
                ClearChoice(value == null ? "" : "EventValueSetCondition");
                if (value == null)
                {
                    m_EventValueSetCondition = value;
                }
                else
                {
                    SetElementName(value, "EventValueSetCondition");
                    m_EventValueSetCondition = value;
                }
                NotifyPropertyChanged("EventValueSetCondition");
            }
        }


        /// <summary>
        /// Second SingleValueConditionType choice; the child is named ParamValueCondition, and
        /// setting it clears EventValueCondition or UserDefinedValueCondition if either was chosen.
        /// </summary>
        [ElementInfoChoiceClsOpt("ParamValueCondition", "", XmlElementType.Element, typeof(SingleValueConditionType))]
        public SingleValueConditionType ParamValueCondition
        {
            get { return m_ParamValueCondition; }
            set
            {
                ClearChoice(value == null ? "" : "ParamValueCondition");
                if (value == null)
                {
                    m_ParamValueCondition = value;
                }
                else
                {
                    SetElementName(value, "ParamValueCondition");
                    m_ParamValueCondition = value;
                }
                NotifyPropertyChanged("ParamValueCondition");
            }
        }


        /// <summary>
        /// Third SingleValueConditionType choice, named UserDefinedValueCondition.
        /// </summary>
        [ElementInfoChoiceClsOpt("UserDefinedValueCondition", "", XmlElementType.Element, typeof(SingleValueConditionType))]
        public SingleValueConditionType UserDefinedValueCondition
        {
            get { return m_UserDefinedValueCondition; }
            set
            {
                ClearChoice(value == null ? "" : "UserDefinedValueCondition");
                if (value == null)
                {
                    m_UserDefinedValueCondition = value;
                }
                else
                {
                    SetElementName(value, "UserDefinedValueCondition");
                    m_UserDefinedValueCondition = value;
                }
                NotifyPropertyChanged("UserDefinedValueCondition");
            }
        }


        /// <summary>
        /// Same pattern as TimeoutCondition, with CompositeEventCondition as the element name.
        /// </summary>
        [ElementInfoChoiceClsOpt("CompositeEventCondition", "", XmlElementType.Element, typeof(CompositeEventConditionType))]
        public CompositeEventConditionType CompositeEventCondition
        {
            get { return m_CompositeEventCondition; }
            set
            {
                ClearChoice(value == null ? "" : "CompositeEventCondition");
                if (value == null)
                {
                    m_CompositeEventCondition = value;
                }
                else
                {
                    SetElementName(value, "CompositeEventCondition");
                    m_CompositeEventCondition = value;
                }
                NotifyPropertyChanged("CompositeEventCondition");
            }
        }


        /// <summary>
        /// Same pattern as TimeoutCondition, with DrugAmountCondition as the element name.
        /// </summary>
        [ElementInfoChoiceClsOpt("DrugAmountCondition", "", XmlElementType.Element, typeof(DrugAmountConditionType))]
        public DrugAmountConditionType DrugAmountCondition
        {
            get { return m_DrugAmountCondition; }
            set
            {
                ClearChoice(value == null ? "" : "DrugAmountCondition");
                if (value == null)
                {
                    m_DrugAmountCondition = value;
                }
                else
                {
                    SetElementName(value, "DrugAmountCondition");
                    m_DrugAmountCondition = value;
                }
                NotifyPropertyChanged("DrugAmountCondition");
            }
        }


        /// <summary>
        /// Same pattern as TimeoutCondition, with DrugInfusionCondition as the element name.
        /// </summary>
        [ElementInfoChoiceClsOpt("DrugInfusionCondition", "", XmlElementType.Element, typeof(DrugInfusionConditionType))]
        public DrugInfusionConditionType DrugInfusionCondition
        {
            get { return m_DrugInfusionCondition; }
            set
            {
                ClearChoice(value == null ? "" : "DrugInfusionCondition");
                if (value == null)
                {
                    m_DrugInfusionCondition = value;
                }
                else
                {
                    SetElementName(value, "DrugInfusionCondition");
                    m_DrugInfusionCondition = value;
                }
                NotifyPropertyChanged("DrugInfusionCondition");
            }
        }


        /// <summary>
        /// Same pattern as TimeoutCondition, with ExpressionCondition as the element name.
        /// </summary>
        [ElementInfoChoiceClsOpt("ExpressionCondition", "", XmlElementType.Element, typeof(ExpressionConditionType))]
        public ExpressionConditionType ExpressionCondition
        {
            get { return m_ExpressionCondition; }
            set
            {
                ClearChoice(value == null ? "" : "ExpressionCondition");
                if (value == null)
                {
                    m_ExpressionCondition = value;
                }
                else
                {
                    SetElementName(value, "ExpressionCondition");
                    m_ExpressionCondition = value;
                }
                NotifyPropertyChanged("ExpressionCondition");
            }
        }


        /// <summary>
        /// Read-only; returns the element name of the single chosen condition, or "" after Init or
        /// after any setter was given null.
        /// </summary>
        public string ChoiceSelectedElement
        {
            get { return _validElement; }
        }


        public override string Namespace
        {
            get { return "http://www.zalrevel.com/Scenario"; }
        }

        /// <summary>
        /// Returns this object itself, the same call EventCondition's setter makes on its interface
        /// value to reach the object it names.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
