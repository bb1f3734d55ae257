/*
 * Maps a choice between a DependentSettingsGroup child element and a pseudo element that sits
 * inline in the enclosing element, each held in its own field that is null until set. Init clears
 * both fields, both constructors call Init after setting the element name, and Clone deep-copies
 * whichever fields are set. The DependentSettingsGroup setter passes its object to SetElementName
 * before storing it, while the pseudo element setter stores its value as given.
 */
namespace Zalrevel.ManikinCapabilitiesLib
{
using System;
using Zalrevel.ManikinCapabilities;
using LiquidTechnologies.Runtime.Net40;
    /// <summary>
    /// Pseudo element: either a DependentSettingsGroup element, or the Settings and
    /// ManikinSpecificSettings elements of ResponseType_Choice_Seq, inline in the enclosing element.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Choice,XmlObjectBase.XmlElementType.PseudoElement,"ResponseType_Choice", "http://www.zalrevel.com/ManikinCapabilities",false,false,Conversions.ConversionType.type_none)]
    public class ResponseType_Choice : XmlCommonBase
    {
        protected DependentSettingsGroupType m_DependentSettingsGroup;
        protected ResponseType_Choice_Seq m_ResponseType_Choice_Seq;

        public ResponseType_Choice() :
            base ()
        {
            _elementName = "ResponseType_Choice";
            Init();
        }

        public ResponseType_Choice(string elementName) :
            base ()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init() 
        {

            Registration.iRegistrationIndicator = 0;
            m_DependentSettingsGroup = null;
            // Null means the option is absent; each field is set and cleared on its own, and
            // neither setter touches the other field.
            m_ResponseType_Choice_Seq = null;

        }

        public override Object Clone()
        {
            ResponseType_Choice newObject = new ResponseType_Choice(_elementName);

            // The copy starts empty and takes a clone of each option that is set, so an instance
            // holding only DependentSettingsGroup gives a copy with its own DependentSettingsGroup
            // and a null ResponseType_Choice_Seq.
            newObject.m_DependentSettingsGroup = null;
            if (m_DependentSettingsGroup != null)
            {
                newObject.m_DependentSettingsGroup = (DependentSettingsGroupType)m_DependentSettingsGroup.Clone();
            }

            newObject.m_ResponseType_Choice_Seq = null;
            if (m_ResponseType_Choice_Seq != null)
            {
                newObject.m_ResponseType_Choice_Seq = (ResponseType_Choice_Seq)m_ResponseType_Choice_Seq.Clone();
            }

            return newObject;
        }
        protected override string TargetNamespace
        {
            get { return "http://www.zalrevel.com/ManikinCapabilities"; }
        }

        [ElementInfoChoiceClsOptAttribute("DependentSettingsGroup","",XmlObjectBase.XmlElementType.Element, typeof(DependentSettingsGroupType))]
        public DependentSettingsGroupType DependentSettingsGroup
        {
            get
            {
                return m_DependentSettingsGroup;
            }
            set
            {
                // Null clears the field without calling SetElementName.
                if (value == null)
                {
                    m_DependentSettingsGroup = null;
                }
                else
                {
                    // The object is passed to SetElementName with the child element name
                    // DependentSettingsGroup before the field takes it.
                    SetElementName(value, "DependentSettingsGroup");
                    m_DependentSettingsGroup = (DependentSettingsGroupType)value;
                }
            }

        }

        [ElementInfoChoiceClsOptAttribute("ResponseType_Choice_Seq","",XmlObjectBase.XmlElementType.PseudoElement, typeof(ResponseType_Choice_Seq))]
        public ResponseType_Choice_Seq ResponseType_Choice_Seq
        {
            get
            {
                return m_ResponseType_Choice_Seq;
            }
            set
            {
                // Stored as given, with no SetElementName call, in line with the PseudoElement
                // type its attribute declares; null clears it.
                m_ResponseType_Choice_Seq = value;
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
