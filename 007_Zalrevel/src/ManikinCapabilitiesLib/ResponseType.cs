/*
 * Models a response element with Id and DataType string attributes that always hold a value,
 * several optional attributes and three optional child elements. Each optional attribute pairs a
 * value field with an IsValid flag. The value's getter throws LtInvalidStateException while the
 * flag is false, and its setter turns the flag on. The IsValid setter resets the value to its
 * default before storing the new flag. Init leaves every flag false and every child null. Clone
 * copies values, flags and children, so the copy reports the same set and unset state.
 */
namespace Zalrevel.ManikinCapabilitiesLib
{
using System;
using System.ComponentModel;
using System.Xml.Schema;
using Zalrevel.ManikinCapabilities;
using LiquidTechnologies.Runtime;
using LiquidTechnologies.Runtime.Net40;
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence,XmlObjectBase.XmlElementType.Element,"ResponseType", "http://www.zalrevel.com/ManikinCapabilities",false,false,Conversions.ConversionType.type_none)]
    public class ResponseType : XmlCommonBase
    {
        /// <summary>
        /// Id and DataType have no IsValid flag; they default to an empty string and can always be
        /// read.
        /// </summary>
        protected String m_Id;
        protected String m_DataType;
        /// <summary>
        /// Each m_IsValid field records whether the value after it has been set. While it is false,
        /// the value field holds only the default from Init and the public getter refuses to return
        /// it.
        /// </summary>
        protected bool m_IsValidDecimals;
        protected Int32 m_Decimals;
        protected bool m_IsValidCanBeSetRelative;
        protected bool m_CanBeSetRelative;
        protected bool m_IsValidReadOnly;
        protected bool m_ReadOnly;
        protected bool m_IsValidSignificantChange;
        protected Double m_SignificantChange;
        protected bool m_IsValidIsTrendMinFor;
        protected String m_IsTrendMinFor;
        protected bool m_IsValidIsTrendMaxFor;
        protected String m_IsTrendMaxFor;
        /// <summary>
        /// The three child objects are null when absent, unlike the string fields, which default to
        /// an empty string.
        /// </summary>
        protected MapEnumToNumericsType m_EnumToNumericMap;
        protected ResponseType_Choice m_ResponseType_Choice;
        protected ManikinsType m_NotSupportedOn;

        public ResponseType() :
            base ()
        {
            _elementName = "ResponseType";
            Init();
        }

        public ResponseType(string elementName) :
            base ()
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init() 
        {

            // Flags are cleared along with the defaults, so a new ResponseType reports no optional
            // attribute as set; reading Decimals right after construction throws.
            Registration.iRegistrationIndicator = 0;
            m_Id = "";
            m_DataType = "";
            m_Decimals = 0;
            m_IsValidDecimals = false;
            m_CanBeSetRelative = false;
            m_IsValidCanBeSetRelative = false;
            m_ReadOnly = false;
            m_IsValidReadOnly = false;
            m_SignificantChange = 0d;
            m_IsValidSignificantChange = false;
            m_IsTrendMinFor = "";
            m_IsValidIsTrendMinFor = false;
            m_IsTrendMaxFor = "";
            m_IsValidIsTrendMaxFor = false;
            m_EnumToNumericMap = null;
            m_ResponseType_Choice = null;
            m_NotSupportedOn = null;

        }

        public override Object Clone()
        {
            // The copy keeps this object's element name, so a ResponseType created under another
            // tag stays under that tag.
            ResponseType newObject = new ResponseType(_elementName);
            newObject.m_Id = m_Id;
            newObject.m_DataType = m_DataType;
            newObject.m_Decimals = m_Decimals;
            // Flags are copied with the values, so an unset attribute stays unset in the copy
            // instead of appearing with its default.
            newObject.m_IsValidDecimals = m_IsValidDecimals;
            newObject.m_CanBeSetRelative = m_CanBeSetRelative;
            newObject.m_IsValidCanBeSetRelative = m_IsValidCanBeSetRelative;
            newObject.m_ReadOnly = m_ReadOnly;
            newObject.m_IsValidReadOnly = m_IsValidReadOnly;
            newObject.m_SignificantChange = m_SignificantChange;
            newObject.m_IsValidSignificantChange = m_IsValidSignificantChange;
            newObject.m_IsTrendMinFor = m_IsTrendMinFor;
            newObject.m_IsValidIsTrendMinFor = m_IsValidIsTrendMinFor;
            newObject.m_IsTrendMaxFor = m_IsTrendMaxFor;
            newObject.m_IsValidIsTrendMaxFor = m_IsValidIsTrendMaxFor;

            // Each child starts as null and is deep cloned only when present, so the copy never
            // shares a child object with the source.
            newObject.m_EnumToNumericMap = null;
            if (m_EnumToNumericMap != null)
            {
                newObject.m_EnumToNumericMap = (MapEnumToNumericsType)m_EnumToNumericMap.Clone();
            }

            newObject.m_ResponseType_Choice = null;
            if (m_ResponseType_Choice != null)
            {
                newObject.m_ResponseType_Choice = (ResponseType_Choice)m_ResponseType_Choice.Clone();
            }

            newObject.m_NotSupportedOn = null;
            if (m_NotSupportedOn != null)
            {
                newObject.m_NotSupportedOn = (ManikinsType)m_NotSupportedOn.Clone();
            }

            return newObject;
        }
        protected override string TargetNamespace
        {
            get { return "http://www.zalrevel.com/ManikinCapabilities"; }
        }

        [AttributeInfoPrimitive("Id", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve)]
        public String Id
        {
            get 
            {
                return m_Id;
            }

            set
            {
                value = WhitespaceUtils.Preserve(value);
                m_Id = value;
            }
        }

        [AttributeInfoPrimitive("DataType", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve)]
        public String DataType
        {
            get 
            {
                return m_DataType;
            }

            set
            {
                value = WhitespaceUtils.Preserve(value);
                m_DataType = value;
            }
        }

        /// <summary>
        /// Numeric and boolean attributes use the Collapse whitespace rule, while string attributes
        /// use Preserve. The third argument names the IsValid property that pairs with this value.
        /// </summary>
        [AttributeInfoPrimitive("Decimals", "", "IsValidDecimals", Conversions.ConversionType.type_i4, null, WhitespaceUtils.WhitespaceRule.Collapse)]
        public Int32 Decimals
        {
            get 
            {
                // Blocks reading a value that was never set or was cleared through
                // IsValidDecimals.
                if (!m_IsValidDecimals)
                {
                    throw new LtInvalidStateException("The Property Decimals is not valid. Set DecimalsValid = true");
                }
            
                return m_Decimals;
            }

            set
            {
                // Assigning any value, including 0, marks the attribute as present.
                m_IsValidDecimals = true;
                m_Decimals = value;
            }
        }

        public bool IsValidDecimals
        {
            get 
            {
                return m_IsValidDecimals;
            }
        
            set
            {
                // Only a change has any effect. Switching the flag from false to true: Decimals =
                // 0 sets the value to 0 and the flag to true, then the flag is stored as true, so
                // the attribute is present with 0. Switching it off: the value becomes 0, the flag
                // is briefly true, then false. Setting the current flag again keeps the existing
                // value.
                if (value != m_IsValidDecimals)
                {
                    // This write goes through the property setter, which sets the flag to true.
                    // The next line then overwrites the flag with the requested value, so the two
                    // lines must stay in this order.
                    Decimals = 0;
                    m_IsValidDecimals = value;
                }
            }
        }

        [AttributeInfoPrimitive("CanBeSetRelative", "", "IsValidCanBeSetRelative", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse)]
        public bool CanBeSetRelative
        {
            get 
            {
                if (!m_IsValidCanBeSetRelative)
                {
                    throw new LtInvalidStateException("The Property CanBeSetRelative is not valid. Set CanBeSetRelativeValid = true");
                }
            
                return m_CanBeSetRelative;
            }

            set
            {
                m_IsValidCanBeSetRelative = true;
                m_CanBeSetRelative = value;
            }
        }

        public bool IsValidCanBeSetRelative
        {
            get 
            {
                return m_IsValidCanBeSetRelative;
            }
        
            set
            {
                if (value != m_IsValidCanBeSetRelative)
                {
                    // Follows the IsValidDecimals pattern: enabling gives false as the value, and
                    // disabling resets it to false.
                    CanBeSetRelative = false;
                    m_IsValidCanBeSetRelative = value;
                }
            }
        }

        /// <summary>
        /// Exposed as readonly_ but mapped to the ReadOnly XML attribute by the attribute info; the
        /// backing fields keep the ReadOnly name.
        /// </summary>
        [AttributeInfoPrimitive("ReadOnly", "", "IsValidReadOnly", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse)]
        public bool readonly_
        {
            get 
            {
                if (!m_IsValidReadOnly)
                {
                    throw new LtInvalidStateException("The Property readonly_ is not valid. Set readonly_Valid = true");
                }
            
                return m_ReadOnly;
            }

            set
            {
                m_IsValidReadOnly = true;
                m_ReadOnly = value;
            }
        }

        public bool IsValidReadOnly
        {
            get 
            {
                return m_IsValidReadOnly;
            }
        
            set
            {
                if (value != m_IsValidReadOnly)
                {
                    // Follows the same reset order as IsValidDecimals, with false as the default.
                    readonly_ = false;
                    m_IsValidReadOnly = value;
                }
            }
        }

        [AttributeInfoPrimitive("SignificantChange", "", "IsValidSignificantChange", Conversions.ConversionType.type_r8, null, WhitespaceUtils.WhitespaceRule.Collapse)]
        public Double SignificantChange
        {
            get 
            {
                if (!m_IsValidSignificantChange)
                {
                    throw new LtInvalidStateException("The Property SignificantChange is not valid. Set SignificantChangeValid = true");
                }
            
                return m_SignificantChange;
            }

            set
            {
                // Accepts any double; there is no range check.
                m_IsValidSignificantChange = true;
                m_SignificantChange = value;
            }
        }

        public bool IsValidSignificantChange
        {
            get 
            {
                return m_IsValidSignificantChange;
            }
        
            set
            {
                if (value != m_IsValidSignificantChange)
                {
                    // Resets to 0d, the same default that Init gives.
                    SignificantChange = 0d;
                    m_IsValidSignificantChange = value;
                }
            }
        }

        [AttributeInfoPrimitive("IsTrendMinFor", "", "IsValidIsTrendMinFor", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve)]
        public String IsTrendMinFor
        {
            get 
            {
                if (!m_IsValidIsTrendMinFor)
                {
                    throw new LtInvalidStateException("The Property IsTrendMinFor is not valid. Set IsTrendMinForValid = true");
                }
            
                return m_IsTrendMinFor;
            }

            set
            {
                // Whitespace is preserved before the flag is set, following the Preserve rule in
                // the attribute info. Assigning an empty string still marks the attribute as
                // present.
                value = WhitespaceUtils.Preserve(value);
                m_IsValidIsTrendMinFor = true;
                m_IsTrendMinFor = value;
            }
        }

        public bool IsValidIsTrendMinFor
        {
            get 
            {
                return m_IsValidIsTrendMinFor;
            }
        
            set
            {
                if (value != m_IsValidIsTrendMinFor)
                {
                    // Enabling gives an empty but present attribute; disabling clears the stored
                    // text and leaves the flag false.
                    IsTrendMinFor = "";
                    m_IsValidIsTrendMinFor = value;
                }
            }
        }

        [AttributeInfoPrimitive("IsTrendMaxFor", "", "IsValidIsTrendMaxFor", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve)]
        public String IsTrendMaxFor
        {
            get 
            {
                if (!m_IsValidIsTrendMaxFor)
                {
                    throw new LtInvalidStateException("The Property IsTrendMaxFor is not valid. Set IsTrendMaxForValid = true");
                }
            
                return m_IsTrendMaxFor;
            }

            set
            {
                // Works like IsTrendMinFor: the Preserve rule is applied first, then the flag is
                // set, even for an empty string.
                value = WhitespaceUtils.Preserve(value);
                m_IsValidIsTrendMaxFor = true;
                m_IsTrendMaxFor = value;
            }
        }

        public bool IsValidIsTrendMaxFor
        {
            get 
            {
                return m_IsValidIsTrendMaxFor;
            }
        
            set
            {
                if (value != m_IsValidIsTrendMaxFor)
                {
                    IsTrendMaxFor = "";
                    m_IsValidIsTrendMaxFor = value;
                }
            }
        }

        [ElementInfoSeqClsOptAttribute("EnumToNumericMap","",XmlObjectBase.XmlElementType.Element, typeof(MapEnumToNumericsType))]
        public MapEnumToNumericsType EnumToNumericMap
        {
            get
            {
                return m_EnumToNumericMap;
            }
            set
            {
                // Null removes the optional child. Otherwise the assigned object is renamed to
                // EnumToNumericMap and stored by reference.
                if (value == null)
                {
                    m_EnumToNumericMap = null;
                }
                else
                {
                SetElementName(value, "EnumToNumericMap");
                    m_EnumToNumericMap = (MapEnumToNumericsType)value;
                }
            }

        }

        /// <summary>
        /// Marked as a PseudoElement rather than an Element. Unlike the setters of the other two
        /// children, its setter gives the object no element name.
        /// </summary>
        [ElementInfoSeqClsOptAttribute("ResponseType_Choice","",XmlObjectBase.XmlElementType.PseudoElement, typeof(ResponseType_Choice))]
        public ResponseType_Choice ResponseType_Choice
        {
            get
            {
                return m_ResponseType_Choice;
            }
            set
            {
                if (value == null)
                {
                    m_ResponseType_Choice = null;
                }
                else
                {
                    m_ResponseType_Choice = (ResponseType_Choice)value;
                }
            }

        }

        [ElementInfoSeqClsOptAttribute("NotSupportedOn","",XmlObjectBase.XmlElementType.Element, typeof(ManikinsType))]
        public ManikinsType NotSupportedOn
        {
            get
            {
                return m_NotSupportedOn;
            }
            set
            {
                // Null removes the child. A value is renamed to NotSupportedOn, so a ManikinsType
                // built with its default name is written under this tag.
                if (value == null)
                {
                    m_NotSupportedOn = null;
                }
                else
                {
                SetElementName(value, "NotSupportedOn");
                    m_NotSupportedOn = (ManikinsType)value;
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
