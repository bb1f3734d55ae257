/*
 * Holds the list of strings for the ValidEnumValue child elements, kept in one typed collection
 * that Init creates and a read-only property exposes. Clone creates a new instance under the same
 * element name, whose Init gives it an empty list, and then copies each string into it in order.
 * Strings are immutable, so adding the same string objects needs no deeper copy.
 */
namespace Zalrevel.ManikinCapabilitiesLib
{
using System;
using Zalrevel.ManikinCapabilities;
using LiquidTechnologies.Runtime.Net40;
    /// <summary>
    /// The enumeration values a setting may take, each a ValidEnumValue child element.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,XmlObjectBase.XmlElementType.Element,"EnumRangeType", "http://www.zalrevel.com/ManikinCapabilities",true,false,Conversions.ConversionType.type_none)]
    public class EnumRangeType : XmlCommonBase
    {
        protected XmlTypeCollection<String> m_ValidEnumValueCol;

        public EnumRangeType() :
            base ()
        {
            _elementName = "EnumRangeType";
            Init();
        }

        public EnumRangeType(string elementName) :
            base ()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init() 
        {

            Registration.iRegistrationIndicator = 0;
            // Items use string conversion and the Preserve whitespace rule, and the name
            // ValidEnumValue matches the one in the property's collection attribute.
            m_ValidEnumValueCol = new XmlTypeCollection<String>("ValidEnumValue","",Conversions.ConversionType.type_string,0,-1,null,WhitespaceUtils.WhitespaceRule.Preserve,new PrimitiveRestrictions("",-1,-1,"","","","",-1));

        }

        public override Object Clone()
        {
            EnumRangeType newObject = new EnumRangeType(_elementName);

            // Order is kept: for example, a list of "Off", "Low" becomes a copy listing "Off",
            // "Low".
            foreach (String value in m_ValidEnumValueCol)
            {
                newObject.m_ValidEnumValueCol.Add(value);
            }

            return newObject;
        }
        protected override string TargetNamespace
        {
            get { return "http://www.zalrevel.com/ManikinCapabilities"; }
        }

        /// <summary>
        /// Read-only, so the list is edited in place and cannot be swapped for another collection.
        /// </summary>
        [ElementInfoSeqPrimColAttribute("ValidEnumValue","")]
        public XmlTypeCollection<String> ValidEnumValueCol
        {
            get
            {
                return m_ValidEnumValueCol;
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
