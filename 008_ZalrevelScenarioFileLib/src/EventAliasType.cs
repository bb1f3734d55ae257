/*
 * Models an event alias element that maps an event id to an optional alias and optional definition
 * text. Init starts the id as an empty string and both optional strings as absent. Reading an
 * absent optional value throws, assigning any value makes it present, and Clone copies all five
 * fields.
 */
namespace Zalrevel.ScenarioFileLib
{
    using LiquidTechnologies.Runtime.Net40;


    /// <summary>
    /// EventAliasType has one mandatory element, ZalrevelEventId, and two optional ones, Alias and
    /// Definition, each gated by its own validity flag.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "EventAliasType", "http://www.zalrevel.com/Scenario", true, false, Conversions.ConversionType.type_none, null, false)]
    public class EventAliasType : Zalrevel.ScenarioFile.XmlCommonBase
    {
        #region Members
            /// <summary>
            /// The event id is mandatory, so it has no validity flag and reads return "" until a
            /// value is assigned.
            /// </summary>
            protected string m_ZalrevelEventId;
            protected bool m_IsValidAlias;
            protected string m_Alias;
            protected bool m_IsValidDefinition;
            protected string m_Definition;
        #endregion


        #region Construction

        public EventAliasType()
        {
            _elementName = "EventAliasType";
            Init();
        }

        public EventAliasType( string elementName )
        {
            _elementName = elementName;
            Init();
        }

        protected override void Init()
        {
            Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
            m_ZalrevelEventId = "";
            m_Alias = "";
            // Alias and Definition begin absent, so reading them right after construction throws
            // LtInvalidStateException.
            m_IsValidAlias = false;
            m_Definition = "";
            m_IsValidDefinition = false;
        }


        public override object Clone()
        {
            EventAliasType oClone = new EventAliasType( _elementName );

            // Every field is a string or bool, so a field-by-field copy gives an independent clone
            // with no shared mutable objects.
            oClone.m_ZalrevelEventId = m_ZalrevelEventId;
            oClone.m_Alias = m_Alias;
            oClone.m_IsValidAlias = m_IsValidAlias;
            oClone.m_Definition = m_Definition;
            oClone.m_IsValidDefinition = m_IsValidDefinition;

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


        [ElementInfoSeqPrimMnd("ZalrevelEventId", "", null, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
        public string ZalrevelEventId
        {
            get {
                return m_ZalrevelEventId;
            }
            set {
                // The id passes through the Preserve whitespace rule declared in its element
                // attribute before it is stored.
                value = WhitespaceUtils.Preserve(value);
                m_ZalrevelEventId = value;
                NotifyPropertyChanged("ZalrevelEventId");
            }
        }


        [ElementInfoSeqPrimOpt("Alias", "", "IsValidAlias", null, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
        public string Alias
        {
            get {
                // Callers should check IsValidAlias before reading, since an absent alias throws
                // instead of returning "".
                if (!m_IsValidAlias)
                    throw new LtInvalidStateException("The Property Alias is not valid. Set AliasValid = true");
                return m_Alias;
            }
            set {
                value = WhitespaceUtils.Preserve(value);
                // Assigning any string, including "", marks the alias present, so an empty alias
                // element differs from no alias element.
                m_IsValidAlias = true;
                m_Alias = value;
                NotifyPropertyChanged("Alias");
            }
        }


        public bool IsValidAlias
        {
            get {
                return m_IsValidAlias;
            }
            set {
                if( value != m_IsValidAlias )
                {
                    // The Alias setter sets the flag true and notifies, so the requested flag is
                    // written after it. For example, clearing a present alias stores "", then sets
                    // the flag false.
                    Alias = "";
                    m_IsValidAlias = value;
                }
            }
        }


        [ElementInfoSeqPrimOpt("Definition", "", "IsValidDefinition", null, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
        public string Definition
        {
            get {
                if (!m_IsValidDefinition)
                    throw new LtInvalidStateException("The Property Definition is not valid. Set DefinitionValid = true");
                return m_Definition;
            }
            set {
                value = WhitespaceUtils.Preserve(value);
                // Definition follows the same rule as Alias: any assignment makes it present.
                m_IsValidDefinition = true;
                m_Definition = value;
                NotifyPropertyChanged("Definition");
            }
        }


        public bool IsValidDefinition
        {
            get {
                return m_IsValidDefinition;
            }
            set {
                if( value != m_IsValidDefinition )
                {
                    // Same order as IsValidAlias: reset to "" through the setter, then store the
                    // requested flag.
                    Definition = "";
                    m_IsValidDefinition = value;
                }
            }
        }


        /// <summary>
        /// Returns the same namespace string as TargetNamespace and the class attribute; keep the
        /// three in step.
        /// </summary>
        public override string Namespace {
            get {
                return "http://www.zalrevel.com/Scenario";
            }
        }

        public override XmlObjectBase GetBase()
        {
            return this;
        }

        #endregion
   }
}
