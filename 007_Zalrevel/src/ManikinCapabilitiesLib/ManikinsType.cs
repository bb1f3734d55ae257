/*
 * Holds the list of ManikinType objects for the Manikin child elements. Init gives each instance
 * its own empty collection, and a read-only property exposes it. Clone builds a new instance under
 * the same element name and adds a clone of each manikin, so the copy and the original share no
 * ManikinType objects.
 */
namespace Zalrevel.ManikinCapabilitiesLib
{
using System;
using Zalrevel.ManikinCapabilities;
using LiquidTechnologies.Runtime.Net40;
    /// <summary>
    /// A list of manikins, each a Manikin child element.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,XmlObjectBase.XmlElementType.Element,"ManikinsType", "http://www.zalrevel.com/ManikinCapabilities",true,false,Conversions.ConversionType.type_none)]
    public class ManikinsType : XmlCommonBase
    {
        protected XmlObjectCollection<ManikinType> m_ManikinCol;

        public ManikinsType() :
            base ()
        {
            _elementName = "ManikinsType";
            Init();
        }

        public ManikinsType(string elementName) :
            base ()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init() 
        {

            Registration.iRegistrationIndicator = 0;
            // Called by both constructors after _elementName is set, so each instance, clones
            // included, starts with an empty list of its own.
            m_ManikinCol = new XmlObjectCollection<ManikinType>("Manikin","",0,-1,false);

        }

        public override Object Clone()
        {
            ManikinsType newObject = new ManikinsType(_elementName);

            // Order is kept and each manikin is cloned, so renaming a manikin in the copy leaves
            // the original's name as it was.
            foreach (ManikinType oldObject in m_ManikinCol)
            {
                newObject.m_ManikinCol.Add((ManikinType)oldObject.Clone());
            }

            return newObject;
        }
        protected override string TargetNamespace
        {
            get { return "http://www.zalrevel.com/ManikinCapabilities"; }
        }

        /// <summary>
        /// No setter: callers edit the collection in place.
        /// </summary>
        [ElementInfoSeqClsColAttribute("Manikin","",XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<ManikinType> ManikinCol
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
