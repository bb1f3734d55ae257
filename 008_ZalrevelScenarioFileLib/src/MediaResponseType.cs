/*
 * Models a media response element that names a file, its media type and a display name, with
 * optional delay and force-display settings. Init fills defaults, including a new empty
 * DisplayName child, so the mandatory element exists from construction. Delay_Seconds uses a
 * validity flag that can never be cleared. Clone copies the scalars and deep-clones the display
 * name.
 */
namespace Zalrevel.ScenarioFileLib
{
    using LiquidTechnologies.Runtime.Net40;


    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "MediaResponseType", "http://www.zalrevel.com/Scenario", true, true, Conversions.ConversionType.type_string, null, false)]
    public class MediaResponseType : Zalrevel.ScenarioFile.XmlCommonBase, IResponseType, XmlObjectInterface, System.ICloneable
    {
        #region Members
            protected bool m_IsValidDelay_Seconds;
            protected uint m_Delay_Seconds;
            protected string m_FileName;
            protected Enumerations.MediaTypeEnum m_MediaType;
            /// <summary>
            /// Holds the mandatory DisplayName child; Init creates it and its setter rejects null
            /// through Throw_IfPropertyIsNull.
            /// </summary>
            protected bool m_ForceDisplay;
            protected TranslatableStringType m_DisplayName;
        #endregion


        #region Construction

        public MediaResponseType()
        {
            _elementName = "MediaResponseType";
            Init();
        }

        public MediaResponseType( string elementName )
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init()
        {
            Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
            // Delay defaults to 0, parsed from the string "0", and is flagged present.
            m_Delay_Seconds = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
            m_IsValidDelay_Seconds = true;
            m_FileName = "";
            // MediaType defaults to LAB and ForceDisplay to false when no value is assigned.
            m_MediaType = Enumerations.MediaTypeEnum.LAB;
            m_ForceDisplay = false;
            // The child is built with the element name "DisplayName", the same name the setter
            // applies to replacement values.
            m_DisplayName = new TranslatableStringType("DisplayName");
        }


        public override object Clone()
        {
            MediaResponseType oClone = new MediaResponseType( _elementName );

            oClone.m_Delay_Seconds = m_Delay_Seconds;
            oClone.m_IsValidDelay_Seconds = m_IsValidDelay_Seconds;
            oClone.m_FileName = m_FileName;
            oClone.m_MediaType = m_MediaType;
            oClone.m_ForceDisplay = m_ForceDisplay;
            // The null check protects Clone if DisplayName ever holds null; otherwise the clone
            // gets its own deep copy instead of sharing the original's child.
            oClone.m_DisplayName = null;
            if (m_DisplayName != null)
            {
                oClone.m_DisplayName = (TranslatableStringType)((XmlObjectBase)m_DisplayName).Clone();
            }

            return oClone;
        }

        #endregion

        #region Properties and Indexers

        protected override string TargetNamespace
        {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }


        [AttributeInfoPrimitive("Delay_Seconds", "", "IsValidDelay_Seconds", Conversions.ConversionType.type_i4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
        public uint Delay_Seconds
        {
            get {
                // The flag starts true and cannot be cleared through IsValidDelay_Seconds, so
                // within this class the throw is not reached.
                if (!m_IsValidDelay_Seconds)
                    throw new LtInvalidStateException("The Property Delay_Seconds is not valid. Set Delay_SecondsValid = true");
                return m_Delay_Seconds;
            }
            set {
                m_IsValidDelay_Seconds = true;
                m_Delay_Seconds = value;
                NotifyPropertyChanged("Delay_Seconds");
            }
        }


        public bool IsValidDelay_Seconds
        {
            get {
                return m_IsValidDelay_Seconds;
            }
            set {
                // Only false is rejected; true is accepted and ignored, because the delay has a
                // default and cannot be removed.
                if (!value)
                    throw new LtInvalidStateException( "The Property Delay_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema" );
            }
        }


        [AttributeInfoPrimitiveAttribute("FileName", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string FileName
        {
            get {
                return m_FileName;
            }
            set {
                // The file name goes through the Preserve whitespace rule and has no validity
                // flag, so it is treated as always present.
                value = WhitespaceUtils.Preserve(value);
                m_FileName = value;
                NotifyPropertyChanged("FileName");
            }
        }


        [AttributeInfoEnum("MediaType", "", typeof(Enumerations), "MediaTypeEnumFromString", "MediaTypeEnumToString", null)]
        public Enumerations.MediaTypeEnum MediaType
        {
            get {
                return m_MediaType;
            }
            set {
                m_MediaType = value;
                NotifyPropertyChanged("MediaType");
            }
        }


        /// <summary>
        /// ForceDisplay is read and written with boolean conversion and collapsed whitespace.
        /// </summary>
        [AttributeInfoPrimitiveAttribute("ForceDisplay", "", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public bool ForceDisplay
        {
            get {
                return m_ForceDisplay;
            }
            set {
                m_ForceDisplay = value;
                NotifyPropertyChanged("ForceDisplay");
            }
        }


        [ElementInfoSeqClsMnd("DisplayName", "", XmlElementType.Element, typeof(TranslatableStringType), false)]
        public TranslatableStringType DisplayName
        {
            get {
                return m_DisplayName;
            }
            set {
                // The null check runs first; the later value != null test only matters if that
                // check returns instead of throwing.
                Throw_IfPropertyIsNull(value, "DisplayName");
                if (value != null)
                {
                    SetElementName(value, "DisplayName");
                }
                // The object passed in is stored by reference, so later changes to it show up in
                // this response.
                m_DisplayName = value;
                NotifyPropertyChanged("DisplayName");
            }
        }


        public override string Namespace {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }

        /// <summary>
        /// Returns this object itself as its XmlObjectBase.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this;
        }

        #endregion
   }
}
