/*
 * Holds a numeric range as two double attributes, Min and Max. Init sets both to 0, so a new range
 * is the single value 0 until they are set. The setters store values as given. Clone copies both
 * into a new instance built under the same element name, which is a full copy because doubles are
 * values.
 */
namespace Zalrevel.ManikinCapabilitiesLib
{
using System;
using Zalrevel.ManikinCapabilities;
using LiquidTechnologies.Runtime.Net40;
    /// <summary>
    /// The smallest and largest value a setting may take.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,XmlObjectBase.XmlElementType.Element,"NumericRangeType", "http://www.zalrevel.com/ManikinCapabilities",true,false,Conversions.ConversionType.type_none)]
    public class NumericRangeType : XmlCommonBase
    {
        protected Double m_Min;
        protected Double m_Max;

        public NumericRangeType() :
            base ()
        {
            _elementName = "NumericRangeType";
            Init();
        }

        public NumericRangeType(string elementName) :
            base ()
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// Both constructors call this after setting _elementName, so clones also start at 0 and 0
        /// before Clone overwrites them.
        /// </summary>
        protected override void Init() 
        {

            Registration.iRegistrationIndicator = 0;
            m_Min = 0d;
            m_Max = 0d;

        }

        public override Object Clone()
        {
            // For example, a range of Min 10 and Max 200 gives a separate copy of 10 and 200;
            // later changes to either leave the other as it was.
            NumericRangeType newObject = new NumericRangeType(_elementName);
            newObject.m_Min = m_Min;
            newObject.m_Max = m_Max;

            return newObject;
        }
        protected override string TargetNamespace
        {
            get { return "http://www.zalrevel.com/ManikinCapabilities"; }
        }

        /// <summary>
        /// The attribute declares conversion type_r8 and the Collapse rule for Min.
        /// </summary>
        [AttributeInfoPrimitive("Min", "", Conversions.ConversionType.type_r8, null, WhitespaceUtils.WhitespaceRule.Collapse)]
        public Double Min
        {
            get 
            {
                return m_Min;
            }

            set
            {
                // Stored as given: nothing here compares Min with Max.
                m_Min = value;
            }
        }

        /// <summary>
        /// The attribute declares the same conversion and whitespace rule as Min.
        /// </summary>
        [AttributeInfoPrimitive("Max", "", Conversions.ConversionType.type_r8, null, WhitespaceUtils.WhitespaceRule.Collapse)]
        public Double Max
        {
            get 
            {
                return m_Max;
            }

            set
            {
                m_Max = value;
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
