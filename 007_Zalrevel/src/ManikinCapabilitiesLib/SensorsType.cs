/*
 * Models an element whose only content is a list of Sensor child elements of type SensorType. Init
 * builds the list once, and the SensorCol property exposes it without a setter. Clone deep copies
 * every sensor into a new object that keeps this object's element name.
 */
namespace Zalrevel.ManikinCapabilitiesLib
{
using System;
using System.Xml.Schema;
using Zalrevel.ManikinCapabilities;
using LiquidTechnologies.Runtime;
using LiquidTechnologies.Runtime.Net40;
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,XmlObjectBase.XmlElementType.Element,"SensorsType", "http://www.zalrevel.com/ManikinCapabilities",true,false,Conversions.ConversionType.type_none)]
    public class SensorsType : XmlCommonBase
    {
        protected XmlObjectCollection<SensorType> m_SensorCol;

        public SensorsType() :
            base ()
        {
            _elementName = "SensorsType";
            Init();
        }

        public SensorsType(string elementName) :
            base ()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init() 
        {

            Registration.iRegistrationIndicator = 0;
            // Replaced only when Init runs, so a reference taken from SensorCol keeps pointing to
            // this object's list.
            m_SensorCol = new XmlObjectCollection<SensorType>("Sensor","",1,-1,false);

        }

        public override Object Clone()
        {
            SensorsType newObject = new SensorsType(_elementName);

            // Sensors are cloned one by one in their current order, so the copy's list has the
            // same order and shares no entries with the source.
            foreach (SensorType oldObject in m_SensorCol)
            {
                newObject.m_SensorCol.Add((SensorType)oldObject.Clone());
            }

            return newObject;
        }
        protected override string TargetNamespace
        {
            get { return "http://www.zalrevel.com/ManikinCapabilities"; }
        }

        [ElementInfoSeqClsColAttribute("Sensor","",XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<SensorType> SensorCol
        {
            get
            {
                return m_SensorCol;
            }
        }

        public override string Namespace
        {
            get
            {
                return "http://www.zalrevel.com/ManikinCapabilities";
            }
        }

        public override XmlObjectBase GetBase()
        {
            return this as XmlObjectBase;
        }

    }
}
