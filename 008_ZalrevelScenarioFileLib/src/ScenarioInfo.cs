/*
 * Defines three XML-bound classes for a scenario file: ScenarioInfo holds a scenario's header data
 * as attributes, simple string elements, optional child objects and a string collection, while
 * RolesType and LearningObjectivesType each wrap one collection of TranslatableStringType items.
 * Attributes from the LiquidTechnologies runtime on every class and public data property describe
 * its XML mapping, and the values themselves live in protected fields. Each constructor sets
 * _elementName and then calls Init, which sets every field to its default. Clone builds a new
 * instance with the same element name and copies the fields into it. Value setters store, then
 * call NotifyPropertyChanged, and some values track presence through IsValid flags.
 */
namespace Zalrevel.ScenarioFileLib
{
    using LiquidTechnologies.Runtime.Net40;
    using System;

    /// <summary>
    /// The class attribute binds ScenarioInfo to a ScenarioInfo element in the scenario namespace
    /// with a sequence content group. The property attributes below give each member its XML name,
    /// conversion type and whitespace rule, and some of them name a flag property as a string.
    /// </summary>
    [LiquidTechnologies.Runtime.Net40.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, "ScenarioInfo", "http://www.zalrevel.com/Scenario", true, false, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_none, null, false)]
    public class ScenarioInfo : Zalrevel.ScenarioFile.XmlCommonBase
    {
        /// <summary>
        /// Presence flag for m_Version. The Version getter throws when it is false, but Init sets
        /// it true and nothing in this class sets it false.
        /// </summary>
        protected bool m_IsValidVersion;
        /// <summary>
        /// Value of the Version attribute, starting at 1 because Init parses it from the string
        /// "1".
        /// </summary>
        protected uint m_Version;
        protected string m_EditorVersion;
        protected uint m_MinimumExecuterVersion;
        /// <summary>
        /// Presence flag for m_HasPatientDescription; it behaves like m_IsValidVersion and starts
        /// true.
        /// </summary>
        protected bool m_IsValidHasPatientDescription;
        protected bool m_HasPatientDescription;
        /// <summary>
        /// String members without a flag start as an empty string, not null, so their getters
        /// always return a string unless a caller assigns null.
        /// </summary>
        protected string m_ScenarioType;
        /// <summary>
        /// Optional child objects start null, meaning absent. Clone gives the copy its own clone of
        /// each non-null one.
        /// </summary>
        protected Zalrevel.ScenarioFileLib.TranslatableStringType m_ShortDescription;
        protected Zalrevel.ScenarioFileLib.ZalrevelEquipmentType m_ZalrevelEquipment;
        protected Zalrevel.ScenarioFileLib.EquipmentCheckListType m_EquipmentCheckList;
        protected Zalrevel.ScenarioFileLib.LearningObjectivesType m_LearningObjectives;
        protected Zalrevel.ScenarioFileLib.TranslatableStringType m_ScenarioSetting;
        protected Zalrevel.ScenarioFileLib.TranslatableStringType m_PreparationOfSimulator;
        protected string m_DefaultLanguage;
        /// <summary>
        /// Created once in Init and exposed only through a getter, so callers change its contents
        /// rather than replace it.
        /// </summary>
        protected Zalrevel.ScenarioFile.XmlSimpleTypeCollection<string> m_AlternativeLanguageCol;
        protected Zalrevel.ScenarioFileLib.RolesType m_UsedRoles;
        protected string m_TargetedManikin;
        protected Zalrevel.ScenarioFileLib.NameListType m_AllowedManikins;
        protected Zalrevel.ScenarioFileLib.NameListType m_SupportedDevices;
        /// <summary>
        /// Starts false, so EstimatedMinutesToRun throws on read until a value is assigned or the
        /// flag is toggled.
        /// </summary>
        protected bool m_IsValidEstimatedMinutesToRun;
        protected LiquidTechnologies.Runtime.Net40.BigInteger m_EstimatedMinutesToRun;
        protected bool m_IsValidEstimatedMinutesToDebrief;
        protected LiquidTechnologies.Runtime.Net40.BigInteger m_EstimatedMinutesToDebrief;
        /// <summary>
        /// Presence flag for m_Author. It starts false, so reading Author throws until it is set.
        /// </summary>
        protected bool m_IsValidAuthor;
        protected string m_Author;
        protected Zalrevel.ScenarioFileLib.TranslatableStringType m_AuthorContactDetails;
        protected Zalrevel.ScenarioFileLib.SingleValueResponsesType m_VitalSigns;

        /// <summary>
        /// The default XmlObject Constructor 
        /// </summary>
        public ScenarioInfo()
            : base()
        {
            // Init does not read _elementName, but Clone passes it to the copy's constructor, so a
            // copy keeps the same element name.
            _elementName = "ScenarioInfo";
            Init();
        }

        /// <summary>
        /// A XmlObject Constructor that allows the user to set the local element name
        /// </summary>
        public ScenarioInfo(string elementName)
            : base()
        {
            // The name is stored as given, with no check.
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// This function creates and initialises any instance variables
        /// </summary>
        protected override void Init()
        {
            // Init is overridden here and runs from both constructors after _elementName is set.
            // An override in a derived class would therefore run before that derived class's
            // constructor body.
            Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;

            // Initialise the fields
            this.m_Version = LiquidTechnologies.Runtime.Net40.Conversions.ui4FromString("1", LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse);
            this.m_IsValidVersion = true;
            this.m_EditorVersion = "";
            // MinimumExecuterVersion has no flag and starts at 0.
            this.m_MinimumExecuterVersion = 0;
            // Parsing "false" gives false, and the flag is set true, so HasPatientDescription
            // reads false on a new object instead of throwing.
            this.m_HasPatientDescription = LiquidTechnologies.Runtime.Net40.Conversions.booleanFromString("false", LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse);
            this.m_IsValidHasPatientDescription = true;
            this.m_ScenarioType = "";
            // Each optional child element starts absent. Only its setter or Clone puts an object
            // here.
            this.m_ShortDescription = null;
            this.m_ZalrevelEquipment = null;
            this.m_EquipmentCheckList = null;
            this.m_LearningObjectives = null;
            this.m_ScenarioSetting = null;
            this.m_PreparationOfSimulator = null;
            this.m_DefaultLanguage = "";
            // The collection gets the element name AlternativeLanguage, the scenario namespace,
            // string conversion and the Preserve whitespace rule. It starts empty.
            this.m_AlternativeLanguageCol = new Zalrevel.ScenarioFile.XmlSimpleTypeCollection<string>("AlternativeLanguage", "http://www.zalrevel.com/Scenario", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, 0, -1, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, new LiquidTechnologies.Runtime.Net40.PrimitiveRestrictions("", -1, -1, "", "", "", "", -1));
            this.m_UsedRoles = null;
            this.m_TargetedManikin = "";
            this.m_AllowedManikins = null;
            this.m_SupportedDevices = null;
            // The two BigInteger estimates start at 0 with their flags false, and Author starts
            // empty with its flag false. Reading any of the three throws LtInvalidStateException
            // until it is set.
            this.m_EstimatedMinutesToRun = (LiquidTechnologies.Runtime.Net40.BigInteger)0;
            this.m_IsValidEstimatedMinutesToRun = false;
            this.m_EstimatedMinutesToDebrief = (LiquidTechnologies.Runtime.Net40.BigInteger)0;
            this.m_IsValidEstimatedMinutesToDebrief = false;
            this.m_Author = "";
            this.m_IsValidAuthor = false;
            this.m_AuthorContactDetails = null;
            this.m_VitalSigns = null;
        }

        /// <summary>
        /// This function returns a clone of the object, this is a deep copy.
        /// </summary>
        public override object Clone()
        {
            // The copy is built through the element-name constructor, so its Init first gives it
            // an empty AlternativeLanguageCol and null children. The lines below then write fields
            // directly, so the copy raises no PropertyChanged events.
            ScenarioInfo o = new ScenarioInfo(_elementName);
            // Value fields are copied together with their flags. Strings are shared references,
            // which cannot leak changes because strings are immutable.
            o.m_Version = m_Version;
            o.m_IsValidVersion = m_IsValidVersion;
            o.m_EditorVersion = m_EditorVersion; 
            o.m_MinimumExecuterVersion = m_MinimumExecuterVersion;
            o.m_HasPatientDescription = m_HasPatientDescription;
            o.m_IsValidHasPatientDescription = m_IsValidHasPatientDescription;
            o.m_ScenarioType = m_ScenarioType; 
            // Each child is first set null and replaced only when the source has one. The
            // replacement is a Clone, so the copy and the original never hold the same child
            // object. The cast is needed because Clone returns object.
            o.m_ShortDescription = null;
            if (this.m_ShortDescription != null)
            {
                o.m_ShortDescription = (Zalrevel.ScenarioFileLib.TranslatableStringType)this.m_ShortDescription.Clone();
            }

            o.m_ZalrevelEquipment = null;
            if (this.m_ZalrevelEquipment != null)
            {
                o.m_ZalrevelEquipment = (Zalrevel.ScenarioFileLib.ZalrevelEquipmentType)this.m_ZalrevelEquipment.Clone();
            }

            o.m_EquipmentCheckList = null;
            if (this.m_EquipmentCheckList != null)
            {
                o.m_EquipmentCheckList = (Zalrevel.ScenarioFileLib.EquipmentCheckListType)this.m_EquipmentCheckList.Clone();
            }

            o.m_LearningObjectives = null;
            if (this.m_LearningObjectives != null)
            {
                o.m_LearningObjectives = (Zalrevel.ScenarioFileLib.LearningObjectivesType)this.m_LearningObjectives.Clone();
            }

            o.m_ScenarioSetting = null;
            if (this.m_ScenarioSetting != null)
            {
                o.m_ScenarioSetting = (Zalrevel.ScenarioFileLib.TranslatableStringType)this.m_ScenarioSetting.Clone();
            }

            o.m_PreparationOfSimulator = null;
            if (this.m_PreparationOfSimulator != null)
            {
                o.m_PreparationOfSimulator = (Zalrevel.ScenarioFileLib.TranslatableStringType)this.m_PreparationOfSimulator.Clone();
            }

            o.m_DefaultLanguage = m_DefaultLanguage; 
            // Items go into the copy's own collection, made by its Init, so adding or removing
            // items on one object does not affect the other.
            foreach (string item in this.m_AlternativeLanguageCol)
            {
                o.m_AlternativeLanguageCol.Add(item);
            }

            o.m_UsedRoles = null;
            if (this.m_UsedRoles != null)
            {
                o.m_UsedRoles = (Zalrevel.ScenarioFileLib.RolesType)this.m_UsedRoles.Clone();
            }

            o.m_TargetedManikin = m_TargetedManikin; 
            o.m_AllowedManikins = null;
            if (this.m_AllowedManikins != null)
            {
                o.m_AllowedManikins = (Zalrevel.ScenarioFileLib.NameListType)this.m_AllowedManikins.Clone();
            }

            o.m_SupportedDevices = null;
            if (this.m_SupportedDevices != null)
            {
                o.m_SupportedDevices = (Zalrevel.ScenarioFileLib.NameListType)this.m_SupportedDevices.Clone();
            }

            // Each estimate is copied with its flag, so an absent estimate stays absent in the
            // copy and its getter still throws.
            o.m_EstimatedMinutesToRun = m_EstimatedMinutesToRun;
            o.m_IsValidEstimatedMinutesToRun = m_IsValidEstimatedMinutesToRun;
            o.m_EstimatedMinutesToDebrief = m_EstimatedMinutesToDebrief;
            o.m_IsValidEstimatedMinutesToDebrief = m_IsValidEstimatedMinutesToDebrief;
            o.m_Author = m_Author;
            o.m_IsValidAuthor = m_IsValidAuthor;
            o.m_AuthorContactDetails = null;
            if (this.m_AuthorContactDetails != null)
            {
                o.m_AuthorContactDetails = (Zalrevel.ScenarioFileLib.TranslatableStringType)this.m_AuthorContactDetails.Clone();
            }

            o.m_VitalSigns = null;
            if (this.m_VitalSigns != null)
            {
                o.m_VitalSigns = (Zalrevel.ScenarioFileLib.SingleValueResponsesType)this.m_VitalSigns.Clone();
            }

            return o;
        }

        /// <summary>
        /// Returns the same namespace string as Namespace further down. The two should be kept
        /// equal when either is edited.
        /// </summary>
        protected override string TargetNamespace
        {
            get 
            {
                return "http://www.zalrevel.com/Scenario";
            }
        }

        #region Public Properties

        /// <summary>
        /// The attribute names IsValidVersion as a string and gives "1" as the default with
        /// type_ui4 and Collapse. Renaming the flag property without editing this string would
        /// separate the two.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("Version", "http://www.zalrevel.com/Scenario", "IsValidVersion", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_ui4, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, "1", "", -1, -1, "", "", "", "", -1)]
        public uint Version
        {
            get
            {
                // This check fails only if a derived class clears m_IsValidVersion, because this
                // class never sets it false.
                if (!(this.m_IsValidVersion))
                {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property Version is not valid. Set VersionValid = true");
                }
                return m_Version;
            }
            set
            {
                // The flag is set before the value is stored, so a handler of the notification can
                // read Version without an exception.
                this.m_IsValidVersion = true;
                this.m_Version = value; 
                this.NotifyPropertyChanged("Version");
            }
        }

        /// <summary>
        /// Version cannot be made absent. Setting true changes nothing because the flag is already
        /// true, and setting false throws. For example, IsValidVersion = false throws and leaves
        /// Version as it was.
        /// </summary>
        public bool IsValidVersion
        {
            get
            {
                 return this.m_IsValidVersion;
            }
            set
            {
                if (!value)
                {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property Version has a a default value, and is an attribute, because of this it can not be removed from the schema");
                }
            }
        }

        /// <summary>
        /// EditorVersion's attribute names no flag and gives no default, so the field always holds
        /// a value, starting as an empty string.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("EditorVersion", "http://www.zalrevel.com/Scenario", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string EditorVersion
        {
            get
            {
                return m_EditorVersion;
            }
            set
            {
                // The setter applies the Preserve rule that the attribute declares and stores the
                // result. Notification comes after the store, so handlers see the new value.
                value = LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
                this.m_EditorVersion = value; 
                this.NotifyPropertyChanged("EditorVersion");
            }
        }

        /// <summary>
        /// MinimumExecuterVersion has no flag and no whitespace step, since it is a uint. Any
        /// assigned value, including 0, is kept.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("MinimumExecuterVersion", "http://www.zalrevel.com/Scenario", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_ui4, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
        public uint MinimumExecuterVersion
        {
            get
            {
                return m_MinimumExecuterVersion;
            }
            set
            {
                this.m_MinimumExecuterVersion = value; 
                this.NotifyPropertyChanged("MinimumExecuterVersion");
            }
        }

        /// <summary>
        /// The attribute names IsValidHasPatientDescription as its flag and gives "false" as the
        /// default, matching Init.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.AttributeInfoPrimitiveAttribute("HasPatientDescription", "http://www.zalrevel.com/Scenario", "IsValidHasPatientDescription", LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_boolean, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, "false", "", -1, -1, "", "", "", "", -1)]
        public bool HasPatientDescription
        {
            get
            {
                // As with Version, this throws only if a derived class clears the flag.
                if (!(this.m_IsValidHasPatientDescription))
                {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property HasPatientDescription is not valid. Set HasPatientDescriptionValid = true");
                }
                return m_HasPatientDescription;
            }
            set
            {
                this.m_IsValidHasPatientDescription = true;
                this.m_HasPatientDescription = value; 
                this.NotifyPropertyChanged("HasPatientDescription");
            }
        }

        /// <summary>
        /// Same rule as IsValidVersion. True is a no-op and false throws, so the attribute stays
        /// present.
        /// </summary>
        public bool IsValidHasPatientDescription
        {
            get
            {
                 return this.m_IsValidHasPatientDescription;
            }
            set
            {
                if (!value)
                {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property HasPatientDescription has a a default value, and is an attribute, because of this it can not be removed from the schema");
                }
            }
        }

        /// <summary>
        /// ScenarioType is a simple element with no flag. An empty string is a stored value, not an
        /// absence.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqPrimMndAttribute("ScenarioType", "http://www.zalrevel.com/Scenario", null, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
        public string ScenarioType
        {
            get
            {
                return m_ScenarioType;
            }
            set
            {
                value = LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
                this.m_ScenarioType = value; 
                this.NotifyPropertyChanged("ScenarioType");
            }
        }

        /// <summary>
        /// Optional element; the getter returns null when it is absent.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOptAttribute("ShortDescription", "http://www.zalrevel.com/Scenario", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(Zalrevel.ScenarioFileLib.TranslatableStringType))]
        public Zalrevel.ScenarioFileLib.TranslatableStringType ShortDescription
        {
            get
            {
                return m_ShortDescription;
            }
            set
            {
                // Null clears the element but still raises the notification. A non-null object is
                // passed to SetElementName with this property's element name and stored by
                // reference, not cloned, so later changes the caller makes to it show here.
                if (value == null)
                {
                    this.m_ShortDescription = null; 
                }
                else
                {
                    SetElementName(value, "ShortDescription");
                    this.m_ShortDescription = value;                     
                }


                this.NotifyPropertyChanged("ShortDescription");
            }
        }

        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOptAttribute("ZalrevelEquipment", "http://www.zalrevel.com/Scenario", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(Zalrevel.ScenarioFileLib.ZalrevelEquipmentType))]
        public Zalrevel.ScenarioFileLib.ZalrevelEquipmentType ZalrevelEquipment
        {
            get
            {
                return m_ZalrevelEquipment;
            }
            set
            {
                if (value == null)
                {
                    this.m_ZalrevelEquipment = null; 
                }
                else
                {
                    // The assigned object is renamed to ZalrevelEquipment so that it serialises
                    // under this element. Null removes the optional element.
                    SetElementName(value, "ZalrevelEquipment");
                    this.m_ZalrevelEquipment = value;                     
                }


                this.NotifyPropertyChanged("ZalrevelEquipment");
            }
        }

        /// <summary>
        /// Optional EquipmentCheckList element. Its setter follows the same null-or-name-then-store
        /// rule as ShortDescription.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOptAttribute("EquipmentCheckList", "http://www.zalrevel.com/Scenario", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(Zalrevel.ScenarioFileLib.EquipmentCheckListType))]
        public Zalrevel.ScenarioFileLib.EquipmentCheckListType EquipmentCheckList
        {
            get
            {
                return m_EquipmentCheckList;
            }
            set
            {
                if (value == null)
                {
                    this.m_EquipmentCheckList = null; 
                }
                else
                {
                    SetElementName(value, "EquipmentCheckList");
                    this.m_EquipmentCheckList = value;                     
                }


                this.NotifyPropertyChanged("EquipmentCheckList");
            }
        }

        /// <summary>
        /// Optional LearningObjectives element. The assigned LearningObjectivesType is passed to
        /// SetElementName with "LearningObjectives" before it is stored.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOptAttribute("LearningObjectives", "http://www.zalrevel.com/Scenario", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(Zalrevel.ScenarioFileLib.LearningObjectivesType))]
        public Zalrevel.ScenarioFileLib.LearningObjectivesType LearningObjectives
        {
            get
            {
                return m_LearningObjectives;
            }
            set
            {
                if (value == null)
                {
                    this.m_LearningObjectives = null; 
                }
                else
                {
                    SetElementName(value, "LearningObjectives");
                    this.m_LearningObjectives = value;                     
                }


                this.NotifyPropertyChanged("LearningObjectives");
            }
        }

        /// <summary>
        /// Several properties share the TranslatableStringType type: ShortDescription,
        /// ScenarioSetting, PreparationOfSimulator and AuthorContactDetails. Each setter passes its
        /// own element name to SetElementName, so moving an object from one of these properties to
        /// another passes it with the second name.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOptAttribute("ScenarioSetting", "http://www.zalrevel.com/Scenario", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(Zalrevel.ScenarioFileLib.TranslatableStringType))]
        public Zalrevel.ScenarioFileLib.TranslatableStringType ScenarioSetting
        {
            get
            {
                return m_ScenarioSetting;
            }
            set
            {
                if (value == null)
                {
                    this.m_ScenarioSetting = null; 
                }
                else
                {
                    SetElementName(value, "ScenarioSetting");
                    this.m_ScenarioSetting = value;                     
                }


                this.NotifyPropertyChanged("ScenarioSetting");
            }
        }

        /// <summary>
        /// Optional PreparationOfSimulator element, handled like ScenarioSetting.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOptAttribute("PreparationOfSimulator", "http://www.zalrevel.com/Scenario", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(Zalrevel.ScenarioFileLib.TranslatableStringType))]
        public Zalrevel.ScenarioFileLib.TranslatableStringType PreparationOfSimulator
        {
            get
            {
                return m_PreparationOfSimulator;
            }
            set
            {
                if (value == null)
                {
                    this.m_PreparationOfSimulator = null; 
                }
                else
                {
                    SetElementName(value, "PreparationOfSimulator");
                    this.m_PreparationOfSimulator = value;                     
                }


                this.NotifyPropertyChanged("PreparationOfSimulator");
            }
        }

        /// <summary>
        /// DefaultLanguage is a simple string element with no flag, using the Preserve rule like
        /// ScenarioType.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqPrimMndAttribute("DefaultLanguage", "http://www.zalrevel.com/Scenario", null, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
        public string DefaultLanguage
        {
            get
            {
                return m_DefaultLanguage;
            }
            set
            {
                value = LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
                this.m_DefaultLanguage = value; 
                this.NotifyPropertyChanged("DefaultLanguage");
            }
        }

        /// <summary>
        /// Getter only. Callers add or remove AlternativeLanguage strings on the returned live
        /// collection, which Clone copies item by item.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqPrimColAttribute("AlternativeLanguage", "http://www.zalrevel.com/Scenario")]
        public Zalrevel.ScenarioFile.XmlSimpleTypeCollection<string> AlternativeLanguageCol
        {
            get
            {
                return m_AlternativeLanguageCol;
            }
        }

        /// <summary>
        /// Optional UsedRoles element. The RolesType object is passed to SetElementName with
        /// "UsedRoles", replacing its default element name of RolesType.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOptAttribute("UsedRoles", "http://www.zalrevel.com/Scenario", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(Zalrevel.ScenarioFileLib.RolesType))]
        public Zalrevel.ScenarioFileLib.RolesType UsedRoles
        {
            get
            {
                return m_UsedRoles;
            }
            set
            {
                if (value == null)
                {
                    this.m_UsedRoles = null; 
                }
                else
                {
                    SetElementName(value, "UsedRoles");
                    this.m_UsedRoles = value;                     
                }


                this.NotifyPropertyChanged("UsedRoles");
            }
        }

        /// <summary>
        /// TargetedManikin is a simple string with no flag, handled like DefaultLanguage.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqPrimMndAttribute("TargetedManikin", "http://www.zalrevel.com/Scenario", null, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
        public string TargetedManikin
        {
            get
            {
                return m_TargetedManikin;
            }
            set
            {
                value = LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
                this.m_TargetedManikin = value; 
                this.NotifyPropertyChanged("TargetedManikin");
            }
        }

        /// <summary>
        /// AllowedManikins and SupportedDevices both hold NameListType. Each setter passes its own
        /// element name before storing.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOptAttribute("AllowedManikins", "http://www.zalrevel.com/Scenario", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(Zalrevel.ScenarioFileLib.NameListType))]
        public Zalrevel.ScenarioFileLib.NameListType AllowedManikins
        {
            get
            {
                return m_AllowedManikins;
            }
            set
            {
                if (value == null)
                {
                    this.m_AllowedManikins = null; 
                }
                else
                {
                    SetElementName(value, "AllowedManikins");
                    this.m_AllowedManikins = value;                     
                }


                this.NotifyPropertyChanged("AllowedManikins");
            }
        }

        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOptAttribute("SupportedDevices", "http://www.zalrevel.com/Scenario", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(Zalrevel.ScenarioFileLib.NameListType))]
        public Zalrevel.ScenarioFileLib.NameListType SupportedDevices
        {
            get
            {
                return m_SupportedDevices;
            }
            set
            {
                if (value == null)
                {
                    this.m_SupportedDevices = null; 
                }
                else
                {
                    SetElementName(value, "SupportedDevices");
                    this.m_SupportedDevices = value;                     
                }


                this.NotifyPropertyChanged("SupportedDevices");
            }
        }

        /// <summary>
        /// The attribute names IsValidEstimatedMinutesToRun as the flag and uses integer conversion
        /// with Collapse and no default. The element is written only when the flag is true.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqPrimOptAttribute("EstimatedMinutesToRun", "http://www.zalrevel.com/Scenario", "IsValidEstimatedMinutesToRun", null, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_integer, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
        public LiquidTechnologies.Runtime.Net40.BigInteger EstimatedMinutesToRun
        {
            get
            {
                // Throws while the flag is false, which is the state after Init, so callers should
                // check IsValidEstimatedMinutesToRun first.
                if (!(this.m_IsValidEstimatedMinutesToRun))
                {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property EstimatedMinutesToRun is not valid. Set EstimatedMinutesToRunValid = true");
                }
                return m_EstimatedMinutesToRun;
            }
            set
            {
                // Assigning any value, including 0, marks the estimate present.
                this.m_IsValidEstimatedMinutesToRun = true;
                this.m_EstimatedMinutesToRun = value; 
                this.NotifyPropertyChanged("EstimatedMinutesToRun");
            }
        }

        /// <summary>
        /// Toggling the flag also resets the value to 0, and setting the flag to its current value
        /// does nothing.
        /// </summary>
        public bool IsValidEstimatedMinutesToRun
        {
            get
            {
                return this.m_IsValidEstimatedMinutesToRun;
            }
            set
            {
                // Order matters: the property setter forces the flag true, so the requested flag
                // value must be written after it. For example, with 45 present, setting the flag
                // false stores 0, raises EstimatedMinutesToRun, then clears the flag so reads
                // throw. Setting it true again yields 0 present.
                if (value != m_IsValidEstimatedMinutesToRun)
                {
                    EstimatedMinutesToRun = (LiquidTechnologies.Runtime.Net40.BigInteger)0;
                    this.m_IsValidEstimatedMinutesToRun = value;
                }
            }
        }

        /// <summary>
        /// The debrief estimate mirrors EstimatedMinutesToRun: integer conversion, a named flag,
        /// and absent after Init.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqPrimOptAttribute("EstimatedMinutesToDebrief", "http://www.zalrevel.com/Scenario", "IsValidEstimatedMinutesToDebrief", null, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_integer, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Collapse, "", -1, -1, "", "", "", "", -1)]
        public LiquidTechnologies.Runtime.Net40.BigInteger EstimatedMinutesToDebrief
        {
            get
            {
                // Throws until a value is set or the flag is turned on.
                if (!(this.m_IsValidEstimatedMinutesToDebrief))
                {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property EstimatedMinutesToDebrief is not valid. Set EstimatedMinutesToDebriefValid = true");
                }
                return m_EstimatedMinutesToDebrief;
            }
            set
            {
                this.m_IsValidEstimatedMinutesToDebrief = true;
                this.m_EstimatedMinutesToDebrief = value; 
                this.NotifyPropertyChanged("EstimatedMinutesToDebrief");
            }
        }

        /// <summary>
        /// Same toggle rule as IsValidEstimatedMinutesToRun. A change resets the value to 0, and an
        /// unchanged flag keeps the current value.
        /// </summary>
        public bool IsValidEstimatedMinutesToDebrief
        {
            get
            {
                return this.m_IsValidEstimatedMinutesToDebrief;
            }
            set
            {
                // The reset goes through the property setter, which sets the flag true and
                // notifies, so the flag is written last to hold the requested state.
                if (value != m_IsValidEstimatedMinutesToDebrief)
                {
                    EstimatedMinutesToDebrief = (LiquidTechnologies.Runtime.Net40.BigInteger)0;
                    this.m_IsValidEstimatedMinutesToDebrief = value;
                }
            }
        }

        /// <summary>
        /// Author is an optional string element with the Preserve rule and a named flag. Absent is
        /// different from an empty string.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqPrimOptAttribute("Author", "http://www.zalrevel.com/Scenario", "IsValidAuthor", null, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_string, null, LiquidTechnologies.Runtime.Net40.WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
        public string Author
        {
            get
            {
                if (!(this.m_IsValidAuthor))
                {
                    throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property Author is not valid. Set AuthorValid = true");
                }
                return m_Author;
            }
            set
            {
                // Preserve is applied first, and then the flag is set before the store, so
                // assigning "" still marks Author present.
                value = LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
                this.m_IsValidAuthor = true;
                this.m_Author = value; 
                this.NotifyPropertyChanged("Author");
            }
        }

        public bool IsValidAuthor
        {
            get
            {
                return this.m_IsValidAuthor;
            }
            set
            {
                // For example, with Author "A" present, setting the flag false stores "" through
                // the setter, which notifies and sets the flag true, and then clears the flag so
                // reads throw. Setting it true afterwards gives an empty Author that is present.
                if (value != m_IsValidAuthor)
                {
                    Author = "";
                    this.m_IsValidAuthor = value;
                }
            }
        }

        /// <summary>
        /// Optional AuthorContactDetails element of TranslatableStringType; null removes it.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOptAttribute("AuthorContactDetails", "http://www.zalrevel.com/Scenario", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(Zalrevel.ScenarioFileLib.TranslatableStringType))]
        public Zalrevel.ScenarioFileLib.TranslatableStringType AuthorContactDetails
        {
            get
            {
                return m_AuthorContactDetails;
            }
            set
            {
                if (value == null)
                {
                    this.m_AuthorContactDetails = null; 
                }
                else
                {
                    SetElementName(value, "AuthorContactDetails");
                    this.m_AuthorContactDetails = value;                     
                }


                this.NotifyPropertyChanged("AuthorContactDetails");
            }
        }

        /// <summary>
        /// Optional VitalSigns element. Clone copies it through SingleValueResponsesType.Clone when
        /// present.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsOptAttribute("VitalSigns", "http://www.zalrevel.com/Scenario", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, typeof(Zalrevel.ScenarioFileLib.SingleValueResponsesType))]
        public Zalrevel.ScenarioFileLib.SingleValueResponsesType VitalSigns
        {
            get
            {
                return m_VitalSigns;
            }
            set
            {
                if (value == null)
                {
                    this.m_VitalSigns = null; 
                }
                else
                {
                    SetElementName(value, "VitalSigns");
                    this.m_VitalSigns = value;                     
                }


                this.NotifyPropertyChanged("VitalSigns");
            }
        }


        #endregion
        #region Public Overrides
        /// <summary>
        /// Public namespace string; it must match TargetNamespace and the namespace in the class
        /// attribute.
        /// </summary>
        public override string Namespace { get { return "http://www.zalrevel.com/Scenario"; } }

        /// <summary>
        /// Returns this instance itself, not a copy.
        /// </summary>
        public override LiquidTechnologies.Runtime.Net40.XmlObjectBase GetBase()
        {
            return this;
        }

        #endregion

    }

    /// <summary>
    /// Binds RolesType to a sequence element named RolesType in the scenario namespace. That name
    /// is only the default, since the constructor argument or the UsedRoles setter can supply
    /// another.
    /// </summary>
    [LiquidTechnologies.Runtime.Net40.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, "RolesType", "http://www.zalrevel.com/Scenario", true, false, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_none, null, false)]
    public class RolesType : Zalrevel.ScenarioFile.XmlCommonBase
    {
        /// <summary>
        /// Holds the Role items. It is created in Init and replaced nowhere else in this class.
        /// </summary>
        protected Zalrevel.ScenarioFile.XmlObjectCollection<Zalrevel.ScenarioFileLib.TranslatableStringType> m_RoleCol;

        /// <summary>
        /// The default XmlObject Constructor 
        /// </summary>
        public RolesType()
            : base()
        {
            // The class name serves as the default element name. ScenarioInfo.UsedRoles passes
            // "UsedRoles" to SetElementName when this object is assigned there.
            _elementName = "RolesType";
            Init();
        }

        /// <summary>
        /// A XmlObject Constructor that allows the user to set the local element name
        /// </summary>
        public RolesType(string elementName)
            : base()
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// This function creates and initialises any instance variables
        /// </summary>
        protected override void Init()
        {
            // Init runs from both constructors after _elementName is set and builds the Role
            // collection.
            Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;

            // Initialise the fields
            this.m_RoleCol = new Zalrevel.ScenarioFile.XmlObjectCollection<Zalrevel.ScenarioFileLib.TranslatableStringType>("Role", "", 1, -1, false);
        }

        /// <summary>
        /// This function returns a clone of the object, this is a deep copy.
        /// </summary>
        public override object Clone()
        {
            // Deep copy: the new object gets its own empty collection from Init and is filled with
            // clones of each Role, so the two RolesType objects share no items.
            RolesType o = new RolesType(_elementName);
            foreach (Zalrevel.ScenarioFileLib.TranslatableStringType item in this.m_RoleCol)
            {
                o.m_RoleCol.Add((Zalrevel.ScenarioFileLib.TranslatableStringType)item.Clone());
            }

            return o;
        }

        protected override string TargetNamespace
        {
            get 
            {
                return "http://www.zalrevel.com/Scenario";
            }
        }

        #region Public Properties

        /// <summary>
        /// Getter only. Roles are added to or removed from this live collection, and the attribute
        /// maps its items to Role elements.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsColAttribute("Role", "", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element)]
        public Zalrevel.ScenarioFile.XmlObjectCollection<Zalrevel.ScenarioFileLib.TranslatableStringType> RoleCol
        {
            get
            {
                return m_RoleCol;
            }
        }

        #endregion
        #region Public Overrides
        /// <summary>
        /// Same namespace string as TargetNamespace in this class.
        /// </summary>
        public override string Namespace { get { return "http://www.zalrevel.com/Scenario"; } }

        /// <summary>
        /// Returns this instance itself.
        /// </summary>
        public override LiquidTechnologies.Runtime.Net40.XmlObjectBase GetBase()
        {
            return this;
        }

        #endregion

    }

    /// <summary>
    /// Binds LearningObjectivesType to a sequence element in the scenario namespace.
    /// ScenarioInfo.LearningObjectives passes "LearningObjectives" to SetElementName when an
    /// instance is assigned there.
    /// </summary>
    [LiquidTechnologies.Runtime.Net40.XmlObjectInfoAttribute(LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementGroupType.Sequence, LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element, "LearningObjectivesType", "http://www.zalrevel.com/Scenario", true, false, LiquidTechnologies.Runtime.Net40.Conversions.ConversionType.type_none, null, false)]
    public class LearningObjectivesType : Zalrevel.ScenarioFile.XmlCommonBase
    {
        /// <summary>
        /// Holds the LearningObjective items. It is created in Init and exposed only through a
        /// getter.
        /// </summary>
        protected Zalrevel.ScenarioFile.XmlObjectCollection<Zalrevel.ScenarioFileLib.TranslatableStringType> m_LearningObjectiveCol;

        /// <summary>
        /// The default XmlObject Constructor 
        /// </summary>
        public LearningObjectivesType()
            : base()
        {
            // The class name is the default element name, used unless a caller or the parent's
            // setter supplies another.
            _elementName = "LearningObjectivesType";
            Init();
        }

        /// <summary>
        /// A XmlObject Constructor that allows the user to set the local element name
        /// </summary>
        public LearningObjectivesType(string elementName)
            : base()
        {
            _elementName = elementName;
            Init();
        }

        /// <summary>
        /// This function creates and initialises any instance variables
        /// </summary>
        protected override void Init()
        {
            // Builds the LearningObjective collection with the scenario namespace. The RolesType
            // collection is built with other arguments, so the two wrappers are not configured
            // alike.
            Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;

            // Initialise the fields
            this.m_LearningObjectiveCol = new Zalrevel.ScenarioFile.XmlObjectCollection<Zalrevel.ScenarioFileLib.TranslatableStringType>("LearningObjective", "http://www.zalrevel.com/Scenario", 0, -1, false);
        }

        /// <summary>
        /// This function returns a clone of the object, this is a deep copy.
        /// </summary>
        public override object Clone()
        {
            // Deep copy that keeps the element name and fills the copy's own collection with
            // clones of each objective in order.
            LearningObjectivesType o = new LearningObjectivesType(_elementName);
            foreach (Zalrevel.ScenarioFileLib.TranslatableStringType item in this.m_LearningObjectiveCol)
            {
                o.m_LearningObjectiveCol.Add((Zalrevel.ScenarioFileLib.TranslatableStringType)item.Clone());
            }

            return o;
        }

        protected override string TargetNamespace
        {
            get 
            {
                return "http://www.zalrevel.com/Scenario";
            }
        }

        #region Public Properties

        /// <summary>
        /// Getter only. Callers edit the returned collection in place, and the attribute maps its
        /// items to LearningObjective elements in the scenario namespace.
        /// </summary>
        [LiquidTechnologies.Runtime.Net40.ElementInfoSeqClsColAttribute("LearningObjective", "http://www.zalrevel.com/Scenario", LiquidTechnologies.Runtime.Net40.XmlObjectBase.XmlElementType.Element)]
        public Zalrevel.ScenarioFile.XmlObjectCollection<Zalrevel.ScenarioFileLib.TranslatableStringType> LearningObjectiveCol
        {
            get
            {
                return m_LearningObjectiveCol;
            }
        }

        #endregion
        #region Public Overrides
        /// <summary>
        /// Same namespace string as TargetNamespace in this class.
        /// </summary>
        public override string Namespace { get { return "http://www.zalrevel.com/Scenario"; } }

        /// <summary>
        /// Returns this instance itself, as the other classes in this file do.
        /// </summary>
        public override LiquidTechnologies.Runtime.Net40.XmlObjectBase GetBase()
        {
            return this;
        }

        #endregion

    }


}
