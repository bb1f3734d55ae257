/*
 * Maps a choice between a NumericRange and an EnumRange child element, each in its own field that
 * stays null until set. Init clears both, both constructors call Init after setting the element
 * name, and Clone gives the copy its own clone of each range that is set. Both setters pass a
 * non-null value to SetElementName with the matching child element name before storing it, and a
 * null value only clears the field.
 */
namespace Zalrevel.ManikinCapabilitiesLib
{
using System;
using Zalrevel.ManikinCapabilities;
using LiquidTechnologies.Runtime.Net40;
    /// <summary>
    /// Pseudo element: either a NumericRange or an EnumRange element, inline in the
    /// enclosing Settings element.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Choice,XmlObjectBase.XmlElementType.PseudoElement,"SettingsType_Choice", "http://www.zalrevel.com/ManikinCapabilities",false,false,Conversions.ConversionType.type_none)]
    public class SettingsType_Choice : XmlCommonBase
    {
        protected NumericRangeType m_NumericRange;
        protected EnumRangeType m_EnumRange;

        public SettingsType_Choice() :
            base ()
        {
            _elementName = "SettingsType_Choice";
            Init();
        }

        public SettingsType_Choice(string elementName) :
            base ()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init() 
        {

            Registration.iRegistrationIndicator = 0;
            m_NumericRange = null;
            // Null marks a range as absent; each setter changes only its own field, so setting one
            // range leaves the other as it was.
            m_EnumRange = null;

        }

        public override Object Clone()
        {
            SettingsType_Choice newObject = new SettingsType_Choice(_elementName);

            // The copy starts with both ranges null and takes a clone of each range that is set,
            // so a choice holding only an EnumRange gives a copy with a new EnumRange and a null
            // NumericRange.
            newObject.m_NumericRange = null;
            if (m_NumericRange != null)
            {
                newObject.m_NumericRange = (NumericRangeType)m_NumericRange.Clone();
            }

            newObject.m_EnumRange = null;
            if (m_EnumRange != null)
            {
                newObject.m_EnumRange = (EnumRangeType)m_EnumRange.Clone();
            }

            return newObject;
        }
        protected override string TargetNamespace
        {
            get { return "http://www.zalrevel.com/ManikinCapabilities"; }
        }

        [ElementInfoChoiceClsOptAttribute("NumericRange","",XmlObjectBase.XmlElementType.Element, typeof(NumericRangeType))]
        public NumericRangeType NumericRange
        {
            get
            {
                return m_NumericRange;
            }
            set
            {
                if (value == null)
                {
                    m_NumericRange = null;
                }
                else
                {
                    // The value is passed to SetElementName with the name NumericRange before the
                    // field takes it.
                    SetElementName(value, "NumericRange");
                    m_NumericRange = (NumericRangeType)value;
                }
            }

        }

        [ElementInfoChoiceClsOptAttribute("EnumRange","",XmlObjectBase.XmlElementType.Element, typeof(EnumRangeType))]
        public EnumRangeType EnumRange
        {
            get
            {
                return m_EnumRange;
            }
            set
            {
                if (value == null)
                {
                    m_EnumRange = null;
                }
                else
                {
                    // Same step as for NumericRange, with the name EnumRange.
                    SetElementName(value, "EnumRange");
                    m_EnumRange = (EnumRangeType)value;
                }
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
