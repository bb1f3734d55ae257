/*
 * Maps one sensor element that has no attributes or child elements of its own, so an instance
 * holds only its element name, set by either constructor before Init runs.
 */
namespace Zalrevel.ManikinCapabilitiesLib
{
using System;
using Zalrevel.ManikinCapabilities;
using LiquidTechnologies.Runtime.Net40;
    /// <summary>
    /// One sensor of the manikin.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,XmlObjectBase.XmlElementType.Element,"SensorType", "http://www.zalrevel.com/ManikinCapabilities",true,false,Conversions.ConversionType.type_none)]
    public class SensorType : XmlCommonBase
    {

        /// <summary>
        /// The parameterless form uses SensorType as the element name.
        /// </summary>
        public SensorType() :
            base ()
        {
            _elementName = "SensorType";
            Init();
        }

        public SensorType(string elementName) :
            base ()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init() 
        {

            // Init resets only the registration indicator; with no fields, there is nothing else
            // to clear.
            Registration.iRegistrationIndicator = 0;

        }

        public override Object Clone()
        {
            // The copy is built from the element name alone, since the class has no other state.
            SensorType newObject = new SensorType(_elementName);

            return newObject;
        }
        protected override string TargetNamespace
        {
            get { return "http://www.zalrevel.com/ManikinCapabilities"; }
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
