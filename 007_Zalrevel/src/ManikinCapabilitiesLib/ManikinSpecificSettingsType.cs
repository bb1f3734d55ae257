/*
 * Models an element with a Manikin string attribute and one mandatory Settings child of type
 * SettingsType. Init creates an empty Settings child up front, so a new object already has the
 * mandatory element. The Settings setter gives any assigned object the Settings tag. Clone copies
 * the attribute and deep copies the child.
 */
namespace Zalrevel.ManikinCapabilitiesLib
{
using System;
using System.Xml.Schema;
using Zalrevel.ManikinCapabilities;
using LiquidTechnologies.Runtime;
using LiquidTechnologies.Runtime.Net40;
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,XmlObjectBase.XmlElementType.Element,"ManikinSpecificSettingsType", "http://www.zalrevel.com/ManikinCapabilities",true,false,Conversions.ConversionType.type_none)]
    public class ManikinSpecificSettingsType : XmlCommonBase
    {
        protected String m_Manikin;
        protected SettingsType m_Settings;

        public ManikinSpecificSettingsType() :
            base ()
        {
            _elementName = "ManikinSpecificSettingsType";
            Init();
        }

        public ManikinSpecificSettingsType(string elementName) :
            base ()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init() 
        {

            Registration.iRegistrationIndicator = 0;
            m_Manikin = "";
            // The child is named Settings here, which matches the name declared in the attribute
            // on the Settings property.
            m_Settings = new SettingsType("Settings");

        }

        public override Object Clone()
        {
            ManikinSpecificSettingsType newObject = new ManikinSpecificSettingsType(_elementName);
            newObject.m_Manikin = m_Manikin;

            // Reset to null first so that a source with no Settings gives a copy with none, rather
            // than the empty child that the copy's own Init created.
            newObject.m_Settings = null;
            if (m_Settings != null)
            {
                newObject.m_Settings = (SettingsType)m_Settings.Clone();
            }

            return newObject;
        }
        protected override string TargetNamespace
        {
            get { return "http://www.zalrevel.com/ManikinCapabilities"; }
        }

        [AttributeInfoPrimitive("Manikin", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve)]
        public String Manikin
        {
            get 
            {
                return m_Manikin;
            }

            set
            {
                // Applies the same Preserve whitespace rule that the attribute info declares for
                // Manikin.
                value = WhitespaceUtils.Preserve(value);
                m_Manikin = value;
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
                // A null value goes to Throw_IfPropertyIsNull before anything is stored, because
                // Settings is a mandatory child.
                Throw_IfPropertyIsNull(value,"Settings");
                if (value != null)
                {
                    // Renames the assigned object so it is written as Settings, whatever name it
                    // was built with. The object itself is stored, not a copy, so later changes
                    // through either reference are shared.
                    SetElementName(value, "Settings");
                }
                m_Settings = (SettingsType)value;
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
