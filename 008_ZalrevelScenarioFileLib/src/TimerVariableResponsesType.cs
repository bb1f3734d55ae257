/*
 * Holds the list of timer variable responses as an XML-mapped object whose only content is a
 * collection of TimerVariableResponseType items. Init creates that collection once. The read-only
 * property hands out that same collection, so callers change the list by editing its contents.
 * Clone builds a new object and fills its own collection with a clone of each item.
 */
using LiquidTechnologies.Runtime.Net40;
using System.Xml.Serialization;
using Zalrevel.ScenarioFile;

namespace Zalrevel.ScenarioFileLib
{
    //-----------------------------------------
    // TimerVariableResponsesType class
    // It defines what responses group that should trigger depending on the value of the variable at tick rate
    //-----------------------------------------
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "TimerVariableResponsesType", "http://www.zalrevel.com/Scenario", true, false, Conversions.ConversionType.type_none, null, false)]
    //-----------------------------------------
    // TimerVariableResponsesType Class
    //-----------------------------------------
    public class TimerVariableResponsesType : XmlCommonBase
    {
        /// <summary>
        /// Never replaced after Init: the property below has only a getter, so every caller sees
        /// and edits this one collection instance.
        /// </summary>
        protected XmlObjectCollection<TimerVariableResponseType> m_TimerVariableResponseCol;
        //-----------------------------------------
        // TimerVariableResponsesType Constructor
        //-----------------------------------------
        public TimerVariableResponsesType()
        {
            _elementName = "TimerVariableResponsesType";
            Init();
        }
        //-----------------------------------------
        // TimerVariableResponsesType Constructor
        //-----------------------------------------
        public TimerVariableResponsesType(string elementName)
        {
            _elementName = elementName;
            Init();
        }
        //-----------------------------------------
        // Init Member Variables
        //-----------------------------------------
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0;
            // Items are stored under the element tag TimerVariableResponse with an empty
            // namespace, the same tag the ElementInfoSeqClsCol attribute on the property uses.
            m_TimerVariableResponseCol = new XmlObjectCollection<TimerVariableResponseType>("TimerVariableResponse", "", 1, -1, false);
        }
        //-----------------------------------------
        // Clone
        //-----------------------------------------
        public override object Clone()
        {
            // The target's own Init gives it an empty collection. A clone of each source item is
            // added to it in the source's order, so an empty source yields an empty copy, and no
            // item is shared between the two.
            TimerVariableResponsesType target = new TimerVariableResponsesType(_elementName);
            foreach (TimerVariableResponseType item in m_TimerVariableResponseCol)
            {
                target.m_TimerVariableResponseCol.Add((TimerVariableResponseType)item.Clone());
            }
            return target;
        }
        //-----------------------------------------
        // Properties
        //-----------------------------------------
        protected override string TargetNamespace
        {
            get
            {
                return "http://www.zalrevel.com/Scenario";
            }
        }
        //-----------------------------------------
        // TimerVariableResponse Property
        //-----------------------------------------
        [ElementInfoSeqClsCol("TimerVariableResponse", "", XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<TimerVariableResponseType> TimerVariableResponseCol
        {
            // Callers add and remove items through the returned collection; there is no setter to
            // swap it out.
            get
            {
                return m_TimerVariableResponseCol;
            }
        }
        /// <summary>
        /// Namespace of XML document for this type
        /// </summary>
        /// <returns>The Namespace string</returns>
        public override string Namespace
        {
            get
            {
                return "http://www.zalrevel.com/Scenario";
            }
        }
        /// <summary>
        /// Returns this object itself, for code that holds the list through a base or interface
        /// reference.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }
    }
}
