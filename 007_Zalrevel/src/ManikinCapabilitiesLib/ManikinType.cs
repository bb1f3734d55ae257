/*
 * Holds a single Name attribute for one Manikin element, starting as an empty string. Both
 * constructors set the element name before Init resets the name. Clone builds a new instance under
 * the same element name and copies the name; a string is immutable, so the copy shares nothing
 * that could change.
 */
namespace Zalrevel.ManikinCapabilitiesLib
{
using System;
using Zalrevel.ManikinCapabilities;
using LiquidTechnologies.Runtime.Net40;
    /// <summary>
    /// One manikin, named by its Name attribute.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,XmlObjectBase.XmlElementType.Element,"ManikinType", "http://www.zalrevel.com/ManikinCapabilities",true,false,Conversions.ConversionType.type_none)]
    public class ManikinType : XmlCommonBase
    {
        protected String m_Name;

        public ManikinType() :
            base ()
        {
            _elementName = "ManikinType";
            Init();
        }

        public ManikinType(string elementName) :
            base ()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init() 
        {

            Registration.iRegistrationIndicator = 0;
            m_Name = "";

        }

        public override Object Clone()
        {
            // The constructor's Init sets the copy's name to an empty string first; the next step
            // then overwrites it with this name.
            ManikinType newObject = new ManikinType(_elementName);
            newObject.m_Name = m_Name;

            return newObject;
        }
        protected override string TargetNamespace
        {
            get { return "http://www.zalrevel.com/ManikinCapabilities"; }
        }

        [AttributeInfoPrimitive("Name", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve)]
        public String Name
        {
            get 
            {
                return m_Name;
            }

            set
            {
                // The value goes through the Preserve step named in the attribute above before it
                // is stored.
                value = WhitespaceUtils.Preserve(value);
                m_Name = value;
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
