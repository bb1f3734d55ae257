/*
 * Maps one platform element that has no attributes or child elements of its own, so its only state
 * is the element name. Both constructors set that name and then call Init, and Clone builds a new
 * instance from the same name.
 */
namespace Zalrevel.ManikinCapabilitiesLib
{
using System;
using Zalrevel.ManikinCapabilities;
using LiquidTechnologies.Runtime.Net40;
    /// <summary>
    /// One platform an event is available on.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,XmlObjectBase.XmlElementType.Element,"PlatformType", "http://www.zalrevel.com/ManikinCapabilities",true,false,Conversions.ConversionType.type_none)]
    public class PlatformType : XmlCommonBase
    {

        public PlatformType() :
            base ()
        {
            _elementName = "PlatformType";
            // Init runs last, after _elementName is assigned, and resets only the registration
            // indicator.
            Init();
        }

        public PlatformType(string elementName) :
            base ()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init() 
        {

            Registration.iRegistrationIndicator = 0;

        }

        public override Object Clone()
        {
            // With no fields to copy, the element name is the whole of the copy.
            PlatformType newObject = new PlatformType(_elementName);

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
