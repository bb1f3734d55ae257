/*
 * Models an element with a DependsOn string attribute and a list of DependentSettings child
 * elements, each a DependentSettingsType. Both constructors run Init to set defaults. The name
 * passed to the second constructor is the tag this object carries instead of the type name. Clone
 * builds a deep copy that keeps that name.
 */
namespace Zalrevel.ManikinCapabilitiesLib
{
using System;
using System.Xml.Schema;
using Zalrevel.ManikinCapabilities;
using LiquidTechnologies.Runtime;
using LiquidTechnologies.Runtime.Net40;
    public class DependentSettingsGroupType : XmlCommonBase
    {
        /// <summary>
        /// Starts as an empty string, not null, after Init.
        /// </summary>
        protected String m_DependsOn;
        protected XmlObjectCollection<DependentSettingsType> m_DependentSettingsCol;

        public DependentSettingsGroupType() :
            base ()
        {
            _elementName = "DependentSettingsGroupType";
            Init();
        }

        /// <summary>
        /// Lets a parent give this object its own tag in place of the type name.
        /// </summary>
        public DependentSettingsGroupType(string elementName) :
            base ()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init() 
        {

            Registration.iRegistrationIndicator = 0;
            m_DependsOn = "";
            // The collection is built once here and has no setter, so callers change its contents
            // but never replace it.
            m_DependentSettingsCol = new XmlObjectCollection<DependentSettingsType>("DependentSettings","",0,-1,false);

        }

        public override Object Clone()
        {
            DependentSettingsGroupType newObject = new DependentSettingsGroupType(_elementName);
            newObject.m_DependsOn = m_DependsOn;

            // Each child is cloned rather than shared, so changing a setting in the copy leaves
            // the original untouched.
            foreach (DependentSettingsType oldObject in m_DependentSettingsCol)
            {
                newObject.m_DependentSettingsCol.Add((DependentSettingsType)oldObject.Clone());
            }

            return newObject;
        }
        protected override string TargetNamespace
        {
            get { return "http://www.zalrevel.com/ManikinCapabilities"; }
        }

        [AttributeInfoPrimitive("DependsOn", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve)]
        public String DependsOn
        {
            get 
            {
                return m_DependsOn;
            }

            set
            {
                // Applies the same Preserve whitespace rule that the attribute info declares for
                // DependsOn.
                value = WhitespaceUtils.Preserve(value);
                m_DependsOn = value;
            }
        }

        [ElementInfoSeqClsColAttribute("DependentSettings","",XmlObjectBase.XmlElementType.Element)]
        public XmlObjectCollection<DependentSettingsType> DependentSettingsCol
        {
            get
            {
                return m_DependentSettingsCol;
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
