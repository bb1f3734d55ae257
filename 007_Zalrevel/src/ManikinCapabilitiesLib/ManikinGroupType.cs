/*
 * Holds a group's Name attribute and a list of manikin enumeration values, one for each Manikin
 * child element. Init resets the name to an empty string and creates the empty list. Clone copies
 * the name and then each value, in order, into a new instance built under the same element name.
 * The values are enum members and the name is a string, so copying them leaves nothing shared that
 * could change.
 */
namespace Zalrevel.ManikinCapabilitiesLib
{
using System;
using Zalrevel.ManikinCapabilities;
using LiquidTechnologies.Runtime.Net40;
    /// <summary>
    /// A named group of manikins, listed as Manikin child elements.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,XmlObjectBase.XmlElementType.Element,"ManikinGroupType", "http://www.zalrevel.com/ManikinCapabilities",true,false,Conversions.ConversionType.type_none)]
    public class ManikinGroupType : XmlCommonBase
    {
        protected String m_Name;
        protected XmlTypeCollection<Enumerations.ManikinNameEnum> m_ManikinCol;

        public ManikinGroupType() :
            base ()
        {
            _elementName = "ManikinGroupType";
            Init();
        }

        public ManikinGroupType(string elementName) :
            base ()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init() 
        {

            Registration.iRegistrationIndicator = 0;
            m_Name = "";
            // Unlike the string list in the range type, items here use conversion type_none and
            // the Collapse whitespace rule, as passed in this call.
            m_ManikinCol = new XmlTypeCollection<Enumerations.ManikinNameEnum>("Manikin","",Conversions.ConversionType.type_none,0,-1,null,WhitespaceUtils.WhitespaceRule.Collapse,new PrimitiveRestrictions("",-1,-1,"","","","",-1));

        }

        public override Object Clone()
        {
            ManikinGroupType newObject = new ManikinGroupType(_elementName);
            newObject.m_Name = m_Name;

            // Enum values are copied as values, so a group listing two manikins gives a copy
            // listing the same two, in the same order.
            foreach (Enumerations.ManikinNameEnum value in m_ManikinCol)
            {
                newObject.m_ManikinCol.Add(value);
            }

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
                // The name goes through the Preserve step named in the attribute above before it
                // is stored.
                value = WhitespaceUtils.Preserve(value);
                m_Name = value;
            }
        }

        /// <summary>
        /// Read-only: manikins are added to or removed from this collection in place.
        /// </summary>
        [ElementInfoSeqPrimColAttribute("Manikin","")]
        public XmlTypeCollection<Enumerations.ManikinNameEnum> ManikinCol
        {
            get
            {
                return m_ManikinCol;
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
