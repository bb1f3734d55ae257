/*
 * Holds the list of MapEnumToNumericType objects for the Mapping child elements. Init gives each
 * instance its own empty collection, and a read-only property exposes it for editing in place.
 * Clone builds a new instance under the same element name and adds a clone of each mapping in
 * order, so the copy shares no mapping object with the original.
 */
namespace Zalrevel.ManikinCapabilitiesLib
{
using System;
using Zalrevel.ManikinCapabilities;
using LiquidTechnologies.Runtime.Net40;
    /// <summary>
    /// The mappings from enumeration values to numbers, each a Mapping child element.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,XmlObjectBase.XmlElementType.Element,"MapEnumToNumericsType", "http://www.zalrevel.com/ManikinCapabilities",true,false,Conversions.ConversionType.type_none)]
    public class MapEnumToNumericsType : XmlCommonBase
    {
        protected XmlObjectCollection<MapEnumToNumericType> m_MappingCol;

        public MapEnumToNumericsType() :
            base ()
        {
            _elementName = "MapEnumToNumericsType";
            Init();
        }

        public MapEnumToNumericsType(string elementName) :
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
            m_MappingCol = new XmlObjectCollection<MapEnumToNumericType>("Mapping","",0,-1,false);

        }

        public override Object Clone()
        {
            MapEnumToNumericsType newObject = new MapEnumToNumericsType(_elementName);

            // Each mapping is cloned, so changing MapsTo on a mapping in the copy, for example
            // from 1 to 3, leaves the original at 1.
            foreach (MapEnumToNumericType oldObject in m_MappingCol)
            {
                newObject.m_MappingCol.Add((MapEnumToNumericType)oldObject.Clone());
            }

            return newObject;
        }
        protected override string TargetNamespace
        {
            get { return "http://www.zalrevel.com/ManikinCapabilities"; }
        }

        /// <summary>
        /// Read-only: mappings are added to or removed from this collection in place.
        /// </summary>
        [ElementInfoSeqClsColAttribute("Mapping","",XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<MapEnumToNumericType> MappingCol
        {
            get
            {
                return m_MappingCol;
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
