/*
 * Maps a settings element with a Default attribute and an optional pseudo element that sits inline
 * in it. Init sets the default to the empty string and the choice to null, and both constructors
 * call Init after setting the element name. Clone copies the string and deep-copies the choice
 * when one is set.
 */
namespace Zalrevel.ManikinCapabilitiesLib
{
using System;
using Zalrevel.ManikinCapabilities;
using LiquidTechnologies.Runtime.Net40;
    /// <summary>
    /// A default value (the XML attribute "Default"; the property is named default_ because
    /// default is a C# keyword) and a numeric or enumerated range.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,XmlObjectBase.XmlElementType.Element,"SettingsType", "http://www.zalrevel.com/ManikinCapabilities",true,false,Conversions.ConversionType.type_none)]
    public class SettingsType : XmlCommonBase
    {
        protected String m_default_;
        protected SettingsType_Choice m_SettingsType_Choice;

        public SettingsType() :
            base ()
        {
            _elementName = "SettingsType";
            Init();
        }

        public SettingsType(string elementName) :
            base ()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init() 
        {

            Registration.iRegistrationIndicator = 0;
            // An unset Default reads as the empty string rather than null.
            m_default_ = "";
            m_SettingsType_Choice = null;

        }

        public override Object Clone()
        {
            SettingsType newObject = new SettingsType(_elementName);
            // The copy shares the same string instance, which cannot change in .NET.
            newObject.m_default_ = m_default_;

            newObject.m_SettingsType_Choice = null;
            if (m_SettingsType_Choice != null)
            {
                // Only a choice that is set is cloned; a null choice stays null in the copy.
                newObject.m_SettingsType_Choice = (SettingsType_Choice)m_SettingsType_Choice.Clone();
            }

            return newObject;
        }
        protected override string TargetNamespace
        {
            get { return "http://www.zalrevel.com/ManikinCapabilities"; }
        }

        [AttributeInfoPrimitive("Default", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve)]
        public String default_
        {
            get 
            {
                return m_default_;
            }

            set
            {
                // Every assigned value goes through WhitespaceUtils.Preserve first, matching the
                // Preserve rule named in the attribute above.
                value = WhitespaceUtils.Preserve(value);
                m_default_ = value;
            }
        }

        [ElementInfoSeqClsOptAttribute("SettingsType_Choice","",XmlObjectBase.XmlElementType.PseudoElement, typeof(SettingsType_Choice))]
        public SettingsType_Choice SettingsType_Choice
        {
            get
            {
                return m_SettingsType_Choice;
            }
            set
            {
                // Stored as given, with no SetElementName call, as for the other pseudo element
                // properties; null removes the choice.
                m_SettingsType_Choice = value;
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
