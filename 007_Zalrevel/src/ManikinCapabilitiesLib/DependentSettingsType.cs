/*
 * Holds one dependent-settings element: a DependentValue attribute, one Settings child and a list
 * of ManikinSpecificSettings children, which the runtime maps to and from XML through the
 * attributes on the properties. Both constructors set the element name first and then call Init,
 * which starts each field at a default: an empty string, a Settings child named Settings, and an
 * empty collection. Clone builds a deep copy through the same constructor, then copies the string
 * and clones each child object.
 */
namespace Zalrevel.ManikinCapabilitiesLib
{
using System;
using Zalrevel.ManikinCapabilities;
using LiquidTechnologies.Runtime.Net40;
    /// <summary>
    /// The settings that apply when the setting named by the group's DependsOn has the
    /// value DependentValue, with their manikin-specific overrides.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,XmlObjectBase.XmlElementType.Element,"DependentSettingsType", "http://www.zalrevel.com/ManikinCapabilities",true,false,Conversions.ConversionType.type_none)]
    public class DependentSettingsType : XmlCommonBase
    {
        protected String m_DependentValue;
        protected SettingsType m_Settings;
        protected XmlObjectCollection<ManikinSpecificSettingsType> m_ManikinSpecificSettingsCol;

        public DependentSettingsType() :
            base ()
        {
            _elementName = "DependentSettingsType";
            Init();
        }

        public DependentSettingsType(string elementName) :
            base ()
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Both constructors call this after setting _elementName. The collection's element name,
        /// ManikinSpecificSettings, matches the name in the property's collection attribute.
        /// </summary>
        protected override void Init() 
        {

            Registration.iRegistrationIndicator = 0;
            m_DependentValue = "";
            m_Settings = new SettingsType("Settings");
            m_ManikinSpecificSettingsCol = new XmlObjectCollection<ManikinSpecificSettingsType>("ManikinSpecificSettings","",0,-1,false);

        }

        /// <summary>
        /// Passing _elementName keeps the copy's element name. Because the constructor runs Init,
        /// the copy already holds a fresh Settings and an empty collection, which the following
        /// steps replace and fill.
        /// </summary>
        public override Object Clone()
        {
            DependentSettingsType newObject = new DependentSettingsType(_elementName);
            newObject.m_DependentValue = m_DependentValue;

            // Settings is reset to null first, so an original with no Settings gives a copy with
            // none, rather than the default one Init created.
            newObject.m_Settings = null;
            if (m_Settings != null)
            {
                newObject.m_Settings = (SettingsType)m_Settings.Clone();
            }

            // Each entry is cloned, not shared, so changing an entry in the copy leaves the
            // original's entry as it was.
            foreach (ManikinSpecificSettingsType oldObject in m_ManikinSpecificSettingsCol)
            {
                newObject.m_ManikinSpecificSettingsCol.Add((ManikinSpecificSettingsType)oldObject.Clone());
            }

            return newObject;
        }
        protected override string TargetNamespace
        {
            get { return "http://www.zalrevel.com/ManikinCapabilities"; }
        }

        [AttributeInfoPrimitive("DependentValue", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve)]
        public String DependentValue
        {
            get 
            {
                return m_DependentValue;
            }

            set
            {
                // The value goes through the runtime's Preserve step, matching the
                // WhitespaceRule.Preserve in the attribute above, before it is stored.
                value = WhitespaceUtils.Preserve(value);
                m_DependentValue = value;
            }
        }

        [ElementInfoSeqClsMndAttribute("Settings","",XmlObjectBase.XmlElementType.Element, typeof(SettingsType), false)]
        public SettingsType Settings
        {
            get
            {
                return m_Settings;
            }
            set
            {
                // Throw_IfPropertyIsNull comes from the base class. A non-null value is renamed to
                // Settings before it is stored, so an object built under another element name
                // takes this property's name.
                Throw_IfPropertyIsNull(value,"Settings");
                if (value != null)
                {
                    SetElementName(value, "Settings");
                }
                m_Settings = (SettingsType)value;
            }

        }

        /// <summary>
        /// There is no setter: callers add and remove entries in place, so the collection Init
        /// created is the one the runtime and Clone read.
        /// </summary>
        [ElementInfoSeqClsColAttribute("ManikinSpecificSettings","",XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<ManikinSpecificSettingsType> ManikinSpecificSettingsCol
        {
            get
            {
                return m_ManikinSpecificSettingsCol;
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
