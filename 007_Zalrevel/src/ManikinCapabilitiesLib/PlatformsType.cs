/*
 * Maps a list element whose only content is a sequence of Platform children, held in one
 * collection. Init creates that collection empty, and both constructors call Init after setting
 * the element name. Clone copies the list item by item. Callers reach the children through
 * PlatformCol and change the collection in place.
 */
namespace Zalrevel.ManikinCapabilitiesLib
{
using System;
using Zalrevel.ManikinCapabilities;
using LiquidTechnologies.Runtime.Net40;
    /// <summary>
    /// A list of platforms, each a Platform child element.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,XmlObjectBase.XmlElementType.Element,"PlatformsType", "http://www.zalrevel.com/ManikinCapabilities",true,false,Conversions.ConversionType.type_none)]
    public class PlatformsType : XmlCommonBase
    {
        protected XmlObjectCollection<PlatformType> m_PlatformCol;

        public PlatformsType() :
            base ()
        {
            _elementName = "PlatformsType";
            Init();
        }

        public PlatformsType(string elementName) :
            base ()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init() 
        {

            Registration.iRegistrationIndicator = 0;
            // The collection is built with the child element name Platform, the same name that the
            // PlatformCol attribute declares.
            m_PlatformCol = new XmlObjectCollection<PlatformType>("Platform","",0,-1,false);

        }

        public override Object Clone()
        {
            PlatformsType newObject = new PlatformsType(_elementName);

            // Each child is cloned on its own, so copying a list of 3 platforms gives 3 new
            // PlatformType objects, and changing them leaves the original list untouched.
            foreach (PlatformType oldObject in m_PlatformCol)
            {
                newObject.m_PlatformCol.Add((PlatformType)oldObject.Clone());
            }

            return newObject;
        }
        protected override string TargetNamespace
        {
            get { return "http://www.zalrevel.com/ManikinCapabilities"; }
        }

        /// <summary>
        /// There is no setter: only Init replaces the collection object, so callers add and remove
        /// children through this reference.
        /// </summary>
        [ElementInfoSeqClsColAttribute("Platform","",XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<PlatformType> PlatformCol
        {
            get
            {
                return m_PlatformCol;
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
