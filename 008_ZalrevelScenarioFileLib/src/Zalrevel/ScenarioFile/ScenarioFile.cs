/*
 * Maps parts of a scenario XML schema onto classes built on the XML runtime's XmlCommonBase. Each
 * class keeps its XML attributes and child elements in protected fields and tags its properties
 * with metadata attributes that name the XML items. Every constructor sets _elementName and calls
 * Init. Init first writes to Registration.iRegistrationIndicator, so the one-time runtime
 * registration and the default serialization context setup run before any field defaults are
 * built. Attribute values pair a value field with an IsValid flag, optional children are nullable
 * references, repeated children live in XmlObjectCollection instances, and Clone rebuilds the
 * object under the same element name and deep-copies every child through its own Clone.
 */
using LiquidTechnologies.Runtime.Net40;
using Zalrevel.ScenarioFile;
namespace Zalrevel.ScenarioFile
{
    /// <summary>
    /// Holds one static field whose initializer does the runtime registration. There is no static
    /// constructor, so the initializer is only guaranteed to have run by the time the field is
    /// first touched; that is why every Init writes to the field.
    /// </summary>
    class Registration
    {
        /// <summary>
        /// The stored number is only a trigger. Every Init overwrites it with 0, so its value means
        /// nothing after startup.
        /// </summary>
        public static int iRegistrationIndicator = RegisterLicense();
        static private int RegisterLicense()
        {
            // Registers the runtime with an edition string, a schema file name and a key. This has
            // to run before any of the classes below are serialized.
            XmlObjectBase.Register("Zalrevel Medical AS (3 * Developer Edition Concurrent)", "DummyGenerateRoot.xsd", "LICENSE-KEY-PLACEHOLDER");

            // Changes the shared default context, so every object that serializes through
            // XmlSerializationContext.Default sees SchemaType.None.
            XmlSerializationContext.Default.SchemaType = SchemaType.None;
            // Adds the prefix xs for the XML Schema instance namespace to the default context's
            // alias table. The next line adds ScenarioFileLib for the scenario target namespace.
            XmlSerializationContext.Default.NamespaceAliases.Add("xs", "http://www.w3.org/2001/XMLSchema-instance");
            XmlSerializationContext.Default.NamespaceAliases.Add("ScenarioFileLib", "http://www.zalrevel.example/Scenario");
            // Any value would do, because callers only use the field to force this method to run.
            return 0x1;
        }
    }
}
namespace Zalrevel.ScenarioFileLib
{
    /// <summary>
    /// Trend response section: a boolean StopAllOther attribute that always has a value, defaulting
    /// to false, followed by any number of Trend child elements, each a TrendType.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "TrendResponseType", "http://www.zalrevel.example/Scenario", true, false, Conversions.ConversionType.type_none, null, false)]
    public class TrendResponseType : XmlCommonBase
    {
        /// <summary>
        /// Validity flag for StopAllOther. Init sets it to true and the IsValid setter refuses
        /// false, so in this class it only changes through Clone copying another instance's flag.
        /// </summary>
        protected bool				m_IsValidStopAllOther;
        protected bool				m_StopAllOther;
        /// <summary>
        /// Created once in Init and never replaced, because TrendCol has no setter. Callers change
        /// the Trend children through this collection.
        /// </summary>
        protected Zalrevel.ScenarioFile.XmlObjectCollection<TrendType>	m_TrendCol;
        /// <summary>
        /// Both constructors set the element name before Init. The parameterless one uses the type
        /// name; the other lets a parent store this object under its own element name.
        /// </summary>
        public TrendResponseType():base()
        {
            _elementName = "TrendResponseType";
            Init();
        }
        public TrendResponseType(string elementName):base()
        {   
            _elementName = elementName;
            Init();
        }
        protected override void Init()
        {
            // Touching the static field forces Registration's initializer to run before the
            // defaults below are built. The 0 written here has no meaning.
            Registration.iRegistrationIndicator = 0; // Force Constructor call

            // Parses the schema default "false" with the Collapse rule, the same default and rule
            // named in the StopAllOther metadata. Changing one without the other would make new
            // objects disagree with the metadata.
            m_StopAllOther = Conversions.booleanFromString("false", WhitespaceUtils.WhitespaceRule.Collapse);
            m_IsValidStopAllOther = true;
            // The collection is created for element name "Trend" with 0 and -1 as its bound
            // arguments. ExecutionElementsType and HandlersType pass 1 here instead of 0.
            m_TrendCol = new Zalrevel.ScenarioFile.XmlObjectCollection<TrendType>("Trend", "", 0, -1, false);
            }
        public override object Clone()
        {
            // Building the clone runs Init, so it starts with the default flag and an empty
            // collection. The lines below then overwrite those values from this instance.
            TrendResponseType clone = new TrendResponseType(_elementName);
            clone.m_StopAllOther = m_StopAllOther;
            clone.m_IsValidStopAllOther = m_IsValidStopAllOther;
            // Each TrendType is cloned on its own and added to the clone's collection, so the two
            // objects share no child instances. The cast throws InvalidCastException if a child's
            // Clone returns another type.
            foreach(TrendType t in m_TrendCol)
            {
                clone.m_TrendCol.Add((TrendType)t.Clone());
            }
            return clone;
        }
        /// <summary>
        /// Returns the same namespace string as Namespace below. If the namespace changes, both
        /// must change together.
        /// </summary>
        protected override string TargetNamespace
        { 
            get
            {
                return "http://www.zalrevel.example/Scenario";
            }
        }
        /// <summary>
        /// Metadata that links the XML attribute StopAllOther to this property and to
        /// IsValidStopAllOther, with boolean conversion, the Collapse rule and the default "false".
        /// </summary>
        [AttributeInfoPrimitive("StopAllOther", "", "IsValidStopAllOther", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, "false", "", -1, -1, "", "", "", "", -1)]
        public bool StopAllOther
        {
            // The getter throws LtInvalidStateException whenever the validity flag is false, and
            // returns the stored value otherwise.
            get { if (!m_IsValidStopAllOther) { throw new LtInvalidStateException("The Property StopAllOther is not valid. Set StopAllOtherValid = true"); } return m_StopAllOther; }
            // The setter marks the value valid and raises the change notification even when the
            // new value equals the old one.
            set { m_IsValidStopAllOther = true; m_StopAllOther = value; NotifyPropertyChanged("StopAllOther"); }
        }
        public bool IsValidStopAllOther
        {
            get
            {
                return m_IsValidStopAllOther;
            }
            set
            {
                // Only false is rejected. Setting true is accepted but changes nothing, because
                // the flag is already true.
                if (value == false)
                {
                    throw new LtInvalidStateException("The Property StopAllOther has a a default value, and is an attribute, because of this it can not be removed from the schema");
                }
            }
        }
        /// <summary>
        /// The property is read-only. Adding or removing Trend elements goes through the returned
        /// collection, and Clone depends on the instance never being swapped.
        /// </summary>
        [ElementInfoSeqClsCol("Trend", "", XmlObjectBase.XmlElementType.Element)]
        public Zalrevel.ScenarioFile.XmlObjectCollection<TrendType> TrendCol
        {
            get { return m_TrendCol; }
        }
        public override string Namespace
        {
            get { return "http://www.zalrevel.example/Scenario"; }
        }
        /// <summary>
        /// Returns this same object typed as XmlObjectBase; no new object is created.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this as XmlObjectBase;
        }
    }
    /// <summary>
    /// Response container with nine optional child sections, each a separately typed object. Two of
    /// the sections, SingleValueResponses and UserDefinedVariableResponses, share
    /// SingleValueResponsesType but have different element names.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ResponsesType", "http://www.zalrevel.example/Scenario", true, false, Conversions.ConversionType.type_none, null, false)]
    public class ResponsesType : XmlCommonBase
    {
        protected SingleValueResponsesType	m_SingleValueResponses;
        protected HandlerResponseType	m_HandlerResponse;
        protected CommentResponsesType	m_CommentResponses;
        protected InstructorFeedbackResponsesType	m_InstructorFeedbackResponses;
        protected MediaResponsesType	m_MediaResponses;
        protected TrendResponseType	m_TrendResponse;
        protected VocalSoundResponsesType	m_VocalSoundResponses;
        protected SingleValueResponsesType	m_UserDefinedVariableResponses;
        protected TimerVariableResponsesType	m_TimerVariableResponses;
        public ResponsesType():base()
        {
            _elementName = "ResponsesType";
            Init();
        }
        public ResponsesType(string elementName):base()
        {   
            _elementName = elementName;
            Init();
        }
        /// <summary>
        /// Every section starts as null, meaning absent, until a caller assigns it or the runtime
        /// fills it while reading.
        /// </summary>
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0; // Force Constructor call

            m_SingleValueResponses = null;
            m_HandlerResponse = null;
            m_CommentResponses = null;
            m_InstructorFeedbackResponses = null;
            m_MediaResponses = null;
            m_TrendResponse = null;
            m_VocalSoundResponses = null;
            m_UserDefinedVariableResponses = null;
            m_TimerVariableResponses = null;
            }
        /// <summary>
        /// Each section that is not null is deep-cloned through its own Clone. Each null assignment
        /// before a check repeats what the clone's Init already set.
        /// </summary>
        public override object Clone()
        {
            ResponsesType clone = new ResponsesType(_elementName);
            clone.m_SingleValueResponses = null;
            if (m_SingleValueResponses != null)
            {
                clone.m_SingleValueResponses = (SingleValueResponsesType)m_SingleValueResponses.Clone();
            }
            clone.m_HandlerResponse = null;
            if (m_HandlerResponse != null)
            {
                clone.m_HandlerResponse = (HandlerResponseType)m_HandlerResponse.Clone();
            }
            clone.m_CommentResponses = null;
            if (m_CommentResponses != null)
            {
                clone.m_CommentResponses = (CommentResponsesType)m_CommentResponses.Clone();
            }
            clone.m_InstructorFeedbackResponses = null;
            if (m_InstructorFeedbackResponses != null)
            {
                clone.m_InstructorFeedbackResponses = (InstructorFeedbackResponsesType)m_InstructorFeedbackResponses.Clone();
            }
            clone.m_MediaResponses = null;
            if (m_MediaResponses != null)
            {
                clone.m_MediaResponses = (MediaResponsesType)m_MediaResponses.Clone();
            }
            clone.m_TrendResponse = null;
            if (m_TrendResponse != null)
            {
                clone.m_TrendResponse = (TrendResponseType)m_TrendResponse.Clone();
            }
            clone.m_VocalSoundResponses = null;
            if (m_VocalSoundResponses != null)
            {
                clone.m_VocalSoundResponses = (VocalSoundResponsesType)m_VocalSoundResponses.Clone();
            }
            clone.m_UserDefinedVariableResponses = null;
            if (m_UserDefinedVariableResponses != null)
            {
                // This field shares SingleValueResponsesType with SingleValueResponses, so it uses
                // the same cast while keeping its own element name.
                clone.m_UserDefinedVariableResponses = (SingleValueResponsesType)m_UserDefinedVariableResponses.Clone();
            }
            clone.m_TimerVariableResponses = null;
            if (m_TimerVariableResponses != null)
            {
                clone.m_TimerVariableResponses = (TimerVariableResponsesType)m_TimerVariableResponses.Clone();
            }
            return clone;
        }
        protected override string TargetNamespace
        { 
            get
            {
                return "http://www.zalrevel.example/Scenario";
            }
        }
        /// <summary>
        /// Optional element SingleValueResponses, read into a SingleValueResponsesType.
        /// </summary>
        [ElementInfoSeqClsOpt("SingleValueResponses", "", XmlObjectBase.XmlElementType.Element, typeof(SingleValueResponsesType))]
        public SingleValueResponsesType SingleValueResponses
        {
            get
            {
                return m_SingleValueResponses;
            }
            // A null value clears the section. A non-null value is passed to SetElementName with
            // "SingleValueResponses" before it is stored, and the change is announced in both
            // cases. All nine section setters follow this pattern, each with its own element name.
            set
            {
                if (value == null)
                {
                    m_SingleValueResponses = null;
                }
                else
                {
                    SetElementName(value, "SingleValueResponses");
                    m_SingleValueResponses = value;
                }
                NotifyPropertyChanged("SingleValueResponses");
            }
        }
        [ElementInfoSeqClsOpt("HandlerResponse", "", XmlObjectBase.XmlElementType.Element, typeof(HandlerResponseType))]
        public HandlerResponseType HandlerResponse
        {
            get
            {
                return m_HandlerResponse;
            }
            set
            {
                if (value == null)
                {
                    m_HandlerResponse = null;
                }
                else
                {
                    SetElementName(value, "HandlerResponse");
                    m_HandlerResponse = value;
                }
                NotifyPropertyChanged("HandlerResponse");
            }
        }
        [ElementInfoSeqClsOpt("CommentResponses", "", XmlObjectBase.XmlElementType.Element, typeof(CommentResponsesType))]
        public CommentResponsesType CommentResponses
        {
            get
            {
                return m_CommentResponses;
            }
            set
            {
                if (value == null)
                {
                    m_CommentResponses = null;
                }
                else
                {
                    SetElementName(value, "CommentResponses");
                    m_CommentResponses = value;
                }
                NotifyPropertyChanged("CommentResponses");
            }
        }
        [ElementInfoSeqClsOpt("InstructorFeedbackResponses", "", XmlObjectBase.XmlElementType.Element, typeof(InstructorFeedbackResponsesType))]
        public InstructorFeedbackResponsesType InstructorFeedbackResponses
        {
            get
            {
                return m_InstructorFeedbackResponses;
            }
            set
            {
                if (value == null)
                {
                    m_InstructorFeedbackResponses = null;
                }
                else
                {
                    SetElementName(value, "InstructorFeedbackResponses");
                    m_InstructorFeedbackResponses = value;
                }
                NotifyPropertyChanged("InstructorFeedbackResponses");
            }
        }
        [ElementInfoSeqClsOpt("MediaResponses", "", XmlObjectBase.XmlElementType.Element, typeof(MediaResponsesType))]
        public MediaResponsesType MediaResponses
        {
            get
            {
                return m_MediaResponses;
            }
            set
            {
                if (value == null)
                {
                    m_MediaResponses = null;
                }
                else
                {
                    SetElementName(value, "MediaResponses");
                    m_MediaResponses = value;
                }
                NotifyPropertyChanged("MediaResponses");
            }
        }
        /// <summary>
        /// Holds the TrendResponseType defined above. Its setter passes "TrendResponse" as the
        /// element name.
        /// </summary>
        [ElementInfoSeqClsOpt("TrendResponse", "", XmlObjectBase.XmlElementType.Element, typeof(TrendResponseType))]
        public TrendResponseType TrendResponse
        {
            get
            {
                return m_TrendResponse;
            }
            set
            {
                if (value == null)
                {
                    m_TrendResponse = null;
                }
                else
                {
                    SetElementName(value, "TrendResponse");
                    m_TrendResponse = value;
                }
                NotifyPropertyChanged("TrendResponse");
            }
        }
        [ElementInfoSeqClsOpt("VocalSoundResponses", "", XmlObjectBase.XmlElementType.Element, typeof(VocalSoundResponsesType))]
        public VocalSoundResponsesType VocalSoundResponses
        {
            get
            {
                return m_VocalSoundResponses;
            }
            set
            {
                if (value == null)
                {
                    m_VocalSoundResponses = null;
                }
                else
                {
                    SetElementName(value, "VocalSoundResponses");
                    m_VocalSoundResponses = value;
                }
                NotifyPropertyChanged("VocalSoundResponses");
            }
        }
        /// <summary>
        /// Uses the same type as SingleValueResponses, so the element name passed to
        /// SetElementName, "UserDefinedVariableResponses", is what keeps the two sections apart.
        /// </summary>
        [ElementInfoSeqClsOpt("UserDefinedVariableResponses", "", XmlObjectBase.XmlElementType.Element, typeof(SingleValueResponsesType))]
        public SingleValueResponsesType UserDefinedVariableResponses
        {
            get
            {
                return m_UserDefinedVariableResponses;
            }
            set
            {
                if (value == null)
                {
                    m_UserDefinedVariableResponses = null;
                }
                else
                {
                    SetElementName(value, "UserDefinedVariableResponses");
                    m_UserDefinedVariableResponses = value;
                }
                NotifyPropertyChanged("UserDefinedVariableResponses");
            }
        }
        [ElementInfoSeqClsOpt("TimerVariableResponses", "", XmlObjectBase.XmlElementType.Element, typeof(TimerVariableResponsesType))]
        public TimerVariableResponsesType TimerVariableResponses
        {
            get
            {
                return m_TimerVariableResponses;
            }
            set
            {
                if (value == null)
                {
                    m_TimerVariableResponses = null;
                }
                else
                {
                    SetElementName(value, "TimerVariableResponses");
                    m_TimerVariableResponses = value;
                }
                NotifyPropertyChanged("TimerVariableResponses");
            }
        }
        public override string Namespace
        {
            get { return "http://www.zalrevel.example/Scenario"; }
        }
        public override XmlObjectBase GetBase()
        {
            return this as XmlObjectBase;
        }
    }
    /// <summary>
    /// List of execution elements that also implements IExecutionElementsType. Its metadata
    /// attribute passes true where the other classes here pass false, as the fifth argument.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ExecutionElementsType", "http://www.zalrevel.example/Scenario", true, true, Conversions.ConversionType.type_none, null, false)]
    public class ExecutionElementsType : XmlCommonBase,IExecutionElementsType
    {
        protected Zalrevel.ScenarioFile.XmlObjectCollection<ExecutionElementType>	m_ExecutionElementCol;
        public ExecutionElementsType():base()
        {
            _elementName = "ExecutionElementsType";
            Init();
        }
        public ExecutionElementsType(string elementName):base()
        {   
            _elementName = elementName;
            Init();
        }
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0; // Force Constructor call

            // The "ExecutionElement" collection takes 1 as its third argument, where the Trend and
            // InitialEventValue collections take 0.
            m_ExecutionElementCol = new Zalrevel.ScenarioFile.XmlObjectCollection<ExecutionElementType>("ExecutionElement", "", 1, -1, false);
            }
        /// <summary>
        /// Copies every ExecutionElementType through its own Clone, in collection order, into the
        /// fresh clone's collection.
        /// </summary>
        public override object Clone()
        {
            ExecutionElementsType clone = new ExecutionElementsType(_elementName);
            foreach(ExecutionElementType t in m_ExecutionElementCol)
            {
                clone.m_ExecutionElementCol.Add((ExecutionElementType)t.Clone());
            }
            return clone;
        }
        protected override string TargetNamespace
        { 
            get
            {
                return "http://www.zalrevel.example/Scenario";
            }
        }
        /// <summary>
        /// Read-only access to the ExecutionElement collection. Items are added to it directly.
        /// </summary>
        [ElementInfoSeqClsCol("ExecutionElement", "", XmlObjectBase.XmlElementType.Element)]
        public Zalrevel.ScenarioFile.XmlObjectCollection<ExecutionElementType> ExecutionElementCol
        {
            get { return m_ExecutionElementCol; }
        }
        public override string Namespace
        {
            get { return "http://www.zalrevel.example/Scenario"; }
        }
        public override XmlObjectBase GetBase()
        {
            return this as XmlObjectBase;
        }
    }
    /// <summary>
    /// Holds any number of InitialEventValue child elements, each an InitialEventValueType, in one
    /// collection.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "InitialEventValuesType", "http://www.zalrevel.example/Scenario", true, false, Conversions.ConversionType.type_none, null, false)]
    public class InitialEventValuesType : XmlCommonBase
    {
        protected Zalrevel.ScenarioFile.XmlObjectCollection<InitialEventValueType>	m_InitialEventValueCol;
        public InitialEventValuesType():base()
        {
            _elementName = "InitialEventValuesType";
            Init();
        }
        public InitialEventValuesType(string elementName):base()
        {   
            _elementName = elementName;
            Init();
        }
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0; // Force Constructor call

            // Created with 0 as its third argument, like the Trend collection, and unlike
            // ExecutionElement and Handler.
            m_InitialEventValueCol = new Zalrevel.ScenarioFile.XmlObjectCollection<InitialEventValueType>("InitialEventValue", "", 0, -1, false);
            }
        /// <summary>
        /// Deep-copies each InitialEventValueType into the clone's collection, which Init has
        /// already created empty.
        /// </summary>
        public override object Clone()
        {
            InitialEventValuesType clone = new InitialEventValuesType(_elementName);
            foreach(InitialEventValueType t in m_InitialEventValueCol)
            {
                clone.m_InitialEventValueCol.Add((InitialEventValueType)t.Clone());
            }
            return clone;
        }
        protected override string TargetNamespace
        { 
            get
            {
                return "http://www.zalrevel.example/Scenario";
            }
        }
        [ElementInfoSeqClsCol("InitialEventValue", "", XmlObjectBase.XmlElementType.Element)]
        public Zalrevel.ScenarioFile.XmlObjectCollection<InitialEventValueType> InitialEventValueCol
        {
            get { return m_InitialEventValueCol; }
        }
        public override string Namespace
        {
            get { return "http://www.zalrevel.example/Scenario"; }
        }
        public override XmlObjectBase GetBase()
        {
            return this as XmlObjectBase;
        }
    }
    /// <summary>
    /// Holds repeated child elements named "Handler", each stored as a
    /// HandlerExecutionElementsType.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "HandlersType", "http://www.zalrevel.example/Scenario", true, false, Conversions.ConversionType.type_none, null, false)]
    public class HandlersType : XmlCommonBase
    {
        protected Zalrevel.ScenarioFile.XmlObjectCollection<HandlerExecutionElementsType>	m_HandlerCol;
        public HandlersType():base()
        {
            _elementName = "HandlersType";
            Init();
        }
        public HandlersType(string elementName):base()
        {   
            _elementName = elementName;
            Init();
        }
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0; // Force Constructor call

            // Element name "Handler" with 1 as its third argument, the same as ExecutionElement.
            m_HandlerCol = new Zalrevel.ScenarioFile.XmlObjectCollection<HandlerExecutionElementsType>("Handler", "", 1, -1, false);
            }
        /// <summary>
        /// Each handler is cloned on its own, so editing the clone's handlers leaves this instance
        /// unchanged.
        /// </summary>
        public override object Clone()
        {
            HandlersType clone = new HandlersType(_elementName);
            foreach(HandlerExecutionElementsType t in m_HandlerCol)
            {
                clone.m_HandlerCol.Add((HandlerExecutionElementsType)t.Clone());
            }
            return clone;
        }
        protected override string TargetNamespace
        { 
            get
            {
                return "http://www.zalrevel.example/Scenario";
            }
        }
        [ElementInfoSeqClsCol("Handler", "", XmlObjectBase.XmlElementType.Element)]
        public Zalrevel.ScenarioFile.XmlObjectCollection<HandlerExecutionElementsType> HandlerCol
        {
            get { return m_HandlerCol; }
        }
        public override string Namespace
        {
            get { return "http://www.zalrevel.example/Scenario"; }
        }
        public override XmlObjectBase GetBase()
        {
            return this as XmlObjectBase;
        }
    }
    /// <summary>
    /// Layout record with three attributes (StorageId, Tag, IndexRelativeStorageId), a mandatory
    /// SizeLocation child and an optional Extension child.
    /// </summary>
    [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ElementLayoutType", "http://www.zalrevel.example/Scenario", true, false, Conversions.ConversionType.type_none, null, false)]
    public class ElementLayoutType : XmlCommonBase
    {
        /// <summary>
        /// StorageId and IndexRelativeStorageId always hold a valid value. Tag has its own flag,
        /// which starts false.
        /// </summary>
        protected bool				m_IsValidStorageId;
        protected uint				m_StorageId;
        protected bool				m_IsValidTag;
        protected string				m_Tag;
        protected bool				m_IsValidIndexRelativeStorageId;
        protected int				m_IndexRelativeStorageId;
        protected SizeLocationType	m_SizeLocation;
        protected ElementLayoutExtensionType	m_Extension;
        public ElementLayoutType():base()
        {
            _elementName = "ElementLayoutType";
            Init();
        }
        public ElementLayoutType(string elementName):base()
        {   
            _elementName = elementName;
            Init();
        }
        protected override void Init()
        {
            Registration.iRegistrationIndicator = 0; // Force Constructor call

            // StorageId defaults to 0, parsed as an unsigned 32-bit value from the same default
            // string named in its metadata.
            m_StorageId = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
            m_IsValidStorageId = true;
            m_Tag = "";
            // Tag holds an empty string but is marked invalid, so reading Tag on a new object
            // throws until Tag is assigned.
            m_IsValidTag = false;
            // Parses the default -1 as a signed 32-bit value. It must match the "-1" default in
            // the IndexRelativeStorageId metadata.
            m_IndexRelativeStorageId = Conversions.i4FromString("-1", WhitespaceUtils.WhitespaceRule.Collapse);
            m_IsValidIndexRelativeStorageId = true;
            // Builds the mandatory child right away under the element name "SizeLocation", so a
            // new layout never starts with a null SizeLocation.
            m_SizeLocation = new SizeLocationType("SizeLocation");
            m_Extension = null;
            }
        public override object Clone()
        {
            // Init has already given the clone its own SizeLocation. The lines below replace it
            // with a deep copy of this one, or with null if this one is null.
            ElementLayoutType clone = new ElementLayoutType(_elementName);
            clone.m_StorageId = m_StorageId;
            clone.m_IsValidStorageId = m_IsValidStorageId;
            clone.m_Tag = m_Tag;
            clone.m_IsValidTag = m_IsValidTag;
            clone.m_IndexRelativeStorageId = m_IndexRelativeStorageId;
            clone.m_IsValidIndexRelativeStorageId = m_IsValidIndexRelativeStorageId;
            clone.m_SizeLocation = null;
            if (m_SizeLocation != null)
            {
                clone.m_SizeLocation = (SizeLocationType)m_SizeLocation.Clone();
            }
            clone.m_Extension = null;
            // Extension is optional, so it is cloned only when present and otherwise left null.
            if (m_Extension != null)
            {
                clone.m_Extension = (ElementLayoutExtensionType)m_Extension.Clone();
            }
            return clone;
        }
        protected override string TargetNamespace
        { 
            get
            {
                return "http://www.zalrevel.example/Scenario";
            }
        }
        /// <summary>
        /// This metadata passes the scenario namespace as its second argument, while the Tag and
        /// IndexRelativeStorageId metadata pass an empty string there.
        /// </summary>
        [AttributeInfoPrimitive("StorageId", "http://www.zalrevel.example/Scenario", "IsValidStorageId", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
        public uint StorageId
        {
            // The getter throws only if the validity flag is false. In this class the flag is set
            // true by Init and by the setter.
            get { if (!m_IsValidStorageId) { throw new LtInvalidStateException("The Property StorageId is not valid. Set StorageIdValid = true"); } return m_StorageId; }
            set { m_IsValidStorageId = true; m_StorageId = value; NotifyPropertyChanged("StorageId"); }
        }
        public bool IsValidStorageId
        {
            get
            {
                return m_IsValidStorageId;
            }
            set
            {
                if (value == false)
                {
                    // StorageId has a schema default, so its validity flag cannot be turned off.
                    // Only a false value throws; true is a no-op.
                    throw new LtInvalidStateException("The Property StorageId has a a default value, and is an attribute, because of this it can not be removed from the schema");
                }
            }
        }
        /// <summary>
        /// Tag metadata uses the Preserve whitespace rule and has no default, which is why Tag
        /// alone can be switched off.
        /// </summary>
        [AttributeInfoPrimitive("Tag", "", "IsValidTag", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
        public string Tag
        {
            get { if (!m_IsValidTag) { throw new LtInvalidStateException("The Property Tag is not valid. Set TagValid = true"); } return m_Tag; }
            // The incoming text goes through WhitespaceUtils.Preserve before the flag is set and
            // the value is stored.
            set { value = WhitespaceUtils.Preserve(value); m_IsValidTag = true; m_Tag = value; NotifyPropertyChanged("Tag"); }
        }
        public bool IsValidTag
        {
            get
            {
                return m_IsValidTag;
            }
            // Only a real change does anything. For example, with Tag "a" and the flag true,
            // setting false first assigns Tag to "" (which raises a notification) and then stores
            // false. Setting true on an unset Tag leaves it as a valid "".
            set
            {
                if (value != m_IsValidTag)
                {
                    Tag = "";
                    m_IsValidTag = value;
                }
            }
        }
        [AttributeInfoPrimitive("IndexRelativeStorageId", "", "IsValidIndexRelativeStorageId", Conversions.ConversionType.type_i4, null, WhitespaceUtils.WhitespaceRule.Collapse, "-1", "", -1, -1, "", "", "", "", -1)]
        public int IndexRelativeStorageId
        {
            get { if (!m_IsValidIndexRelativeStorageId) { throw new LtInvalidStateException("The Property IndexRelativeStorageId is not valid. Set IndexRelativeStorageIdValid = true"); } return m_IndexRelativeStorageId; }
            // Assigning any int, including the default -1, marks the value valid and raises the
            // notification.
            set { m_IsValidIndexRelativeStorageId = true; m_IndexRelativeStorageId = value; NotifyPropertyChanged("IndexRelativeStorageId"); }
        }
        public bool IsValidIndexRelativeStorageId
        {
            get
            {
                return m_IsValidIndexRelativeStorageId;
            }
            set
            {
                if (value == false)
                {
                    throw new LtInvalidStateException("The Property IndexRelativeStorageId has a a default value, and is an attribute, because of this it can not be removed from the schema");
                }
            }
        }
        /// <summary>
        /// Mandatory SizeLocation child element, typed SizeLocationType.
        /// </summary>
        [ElementInfoSeqClsMnd("SizeLocation", "", XmlObjectBase.XmlElementType.Element, typeof(SizeLocationType), false)]
        public SizeLocationType SizeLocation
        {
            get
            {
                return m_SizeLocation;
            }
            set
            {
                // The value goes to Throw_IfPropertyIsNull first. After that, only a non-null
                // value is passed to SetElementName, while the assignment and notification run
                // either way.
                Throw_IfPropertyIsNull(value, "SizeLocation");
                if (value != null)
                {
                    SetElementName(value, "SizeLocation");
                }
                m_SizeLocation = value;
                NotifyPropertyChanged("SizeLocation");
            }
        }
        /// <summary>
        /// Optional Extension element. It is null after Init and omitted from Clone's copy while
        /// null.
        /// </summary>
        [ElementInfoSeqClsOpt("Extension", "", XmlObjectBase.XmlElementType.Element, typeof(ElementLayoutExtensionType))]
        public ElementLayoutExtensionType Extension
        {
            get
            {
                return m_Extension;
            }
            set
            {
                if (value == null)
                {
                    m_Extension = null;
                }
                else
                {
                    // A non-null extension gets the element name "Extension" before it is stored,
                    // following the same setter pattern as the ResponsesType sections.
                    SetElementName(value, "Extension");
                    m_Extension = value;
                }
                NotifyPropertyChanged("Extension");
            }
        }
        /// <summary>
        /// Same string as TargetNamespace above. Both must stay in step with the namespace in the
        /// class metadata.
        /// </summary>
        public override string Namespace
        {
            get { return "http://www.zalrevel.example/Scenario"; }
        }
        /// <summary>
        /// Returns this object typed as XmlObjectBase, for callers that need the base type.
        /// </summary>
        public override XmlObjectBase GetBase()
        {
            return this as XmlObjectBase;
        }
    }
}
