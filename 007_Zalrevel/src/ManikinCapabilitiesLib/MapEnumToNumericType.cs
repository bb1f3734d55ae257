/*
 * Pairs a string Name with a double MapsTo, both stored as XML attributes. Init starts them at an
 * empty string and 0, so a new mapping reads as "" mapped to 0 until it is set. Clone copies both
 * fields into a new instance built under the same element name. Name goes through the Preserve
 * step when set, while the MapsTo setter stores its value as given.
 */
namespace Zalrevel.ManikinCapabilitiesLib
{
using System;
using Zalrevel.ManikinCapabilities;
using LiquidTechnologies.Runtime.Net40;
    /// <summary>
    /// Maps the enumeration value Name to the number MapsTo.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,XmlObjectBase.XmlElementType.Element,"MapEnumToNumericType", "http://www.zalrevel.com/ManikinCapabilities",true,false,Conversions.ConversionType.type_none)]
    public class MapEnumToNumericType : XmlCommonBase
    {
        protected String m_Name;
        protected Double m_MapsTo;

        public MapEnumToNumericType() :
            base ()
        {
            _elementName = "MapEnumToNumericType";
            Init();
        }

        public MapEnumToNumericType(string elementName) :
            base ()
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Both constructors call this after setting _elementName, so the defaults of "" and 0 hold
        /// for clones too until Clone overwrites them.
        /// </summary>
        protected override void Init() 
        {

            Registration.iRegistrationIndicator = 0;
            m_Name = "";
            m_MapsTo = 0d;

        }

        public override Object Clone()
        {
            // Both fields are a string and a double, so copying them is a full copy: a mapping of
            // "High" to 2.5 gives a separate mapping of "High" to 2.5.
            MapEnumToNumericType newObject = new MapEnumToNumericType(_elementName);
            newObject.m_Name = m_Name;
            newObject.m_MapsTo = m_MapsTo;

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

        /// <summary>
        /// The attribute declares conversion type_r8 and the Collapse rule for this value.
        /// </summary>
        [AttributeInfoPrimitive("MapsTo", "", Conversions.ConversionType.type_r8, null, WhitespaceUtils.WhitespaceRule.Collapse)]
        public Double MapsTo
        {
            get 
            {
                return m_MapsTo;
            }

            // The value is stored as given, with no whitespace step and no range check.
            set
            {
                m_MapsTo = value;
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
