/*
 * Holds one trend setting of the scenario XML: a curve shape and a duration in whole seconds, both
 * written as attributes. Each constructor runs Init to set defaults, each property setter stores
 * its value and raises a change notice, and Clone copies both fields into a new object with the
 * same element name.
 */
using System;
using LiquidTechnologies.Runtime.Net40;

namespace Zalrevel.ScenarioFileLib
{
    [LiquidTechnologies.Runtime.Net40.XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element,
    "InstantTrendType", "http://www.simvendor.example/Scenario", true, false)]
    public class InstantTrendType : Zalrevel.ScenarioFile.XmlCommonBase
    {

        //---------InstantTrendType definition-----------//
        protected Enumerations.TrendCurveEnum m_CurveType; // attribute
        /// <summary>
        /// Unsigned, so a duration can never be negative; Init sets it to 0 until a value is
        /// assigned.
        /// </summary>
        protected UInt32 m_Duration_Seconds; // attribute

        //----------------------------------//

        //---------InstantTrendType constructors -----------//
        public InstantTrendType()
        {
            _elementName = "InstantTrendType";
            Init();
        }

        public InstantTrendType(String elementName)
        {
            _elementName = elementName;
            Init();
        }
        //----------------------------------//

        //---------InstantTrendType initialization-----------//
        protected override void Init()
        {
            // Writes 0 to Registration.iRegistrationIndicator on every construction, then sets the
            // defaults: a LINEAR curve and a zero duration.
            Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
            m_CurveType = Enumerations.TrendCurveEnum.LINEAR;
            m_Duration_Seconds = 0;
        }
        //----------------------------------//

        public override System.Object Clone()
        {
            // The copy is built through the element-name constructor, so Init runs first and the
            // assignments below then overwrite its defaults. Both fields are value types, so the
            // copy shares nothing with the original.
            InstantTrendType obj = new InstantTrendType(this._elementName);

            obj.m_CurveType = this.m_CurveType;
            obj.m_Duration_Seconds = this.m_Duration_Seconds;

            return obj;
        }

        protected override String TargetNamespace { get { return "http://www.simvendor.example/Scenario"; } }

        //---------InstantTrendType property accessors-----------//
        [LiquidTechnologies.Runtime.Net40.AttributeInfoEnum("CurveType", "", typeof(Enumerations), "TrendCurveEnumFromString", "TrendCurveEnumToString", null)]
        public Enumerations.TrendCurveEnum CurveType
        {
            get { return this.m_CurveType; }
            set
            {
                this.m_CurveType = value;
                NotifyPropertyChanged("CurveType");
            }
        }

        /// <summary>
        /// Type ui4 with the Collapse whitespace rule tells the runtime to read and write this
        /// attribute as an unsigned 32-bit number after collapsing whitespace.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitive("Duration_Seconds", "", Conversions.ConversionType.type_ui4,
        null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public UInt32 Duration_Seconds
        {
            get { return this.m_Duration_Seconds; }
            set
            {
                this.m_Duration_Seconds = value;
                NotifyPropertyChanged("Duration_Seconds");
            }
        }

        //----------------------------------//


        //---------InstantTrendType Version Control-----------//
        public override string Namespace { get { return "http://www.simvendor.example/Scenario"; } }
        //---------InstantTrendType GetBase-----------//
        public override LiquidTechnologies.Runtime.Net40.XmlObjectBase GetBase()
        {
            return this;
        }

    }
}
