/*
 * Defines XML data-binding classes for parts of a scenario file: a single-value condition, a list
 * of needed equipment, a category, a variable definition and a response with a delay. Attributes
 * on each class and property tell the Liquid Technologies runtime which XML element or attribute a
 * member maps to, how its text is converted and what its default text is. Optional values keep a
 * validity flag next to the stored value. Getters throw LtInvalidStateException while that flag is
 * false, and setters raise it and call NotifyPropertyChanged. Each constructor records the element
 * name and then calls Init to load schema defaults, and Clone rebuilds an object under the same
 * element name, copying child objects through their own Clone.
 */
using System;
using System.ComponentModel;
using LiquidTechnologies.Runtime.Net40;
using LiquidTechnologies.Runtime.Net40.RuntimeHelpers;
using Zalrevel.ScenarioFile;

namespace Zalrevel.ScenarioFileLib
{
#pragma warning disable 1591 // warning CS1591: Missing XML comment for publicly visible type or member
#pragma warning disable 169 // warning CS0169: The field is never used

    /// <summary>
    /// Holds a condition's attributes: an id and a string value with a test operator and a TrueWhen
    /// setting, timing values in seconds, transition and next-element data, and optional
    /// Description and Response child elements. Init gives every attribute except TimerId a usable
    /// value, so a freshly built object can be read without setting anything first.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "SingleValueConditionType", "http://www.zalrevel.com/Scenario", 
      true, 
      true, 
      Conversions.ConversionType.type_none, 
      (string) null, 
      false)]
    public class SingleValueConditionType: XmlCommonBase, ISimpleConditionType
    {
      // constructors --------------------------------------
      public SingleValueConditionType()
      {
        // Both constructors store the element name before calling Init, so the object always
        // carries a name and schema defaults. This one uses the schema type name; the other lets a
        // parent store the object under its own child element name.
        _elementName = "SingleValueConditionType";
        Init();
      }
      /// <summary>
      /// Clone builds its copy through this constructor so that the copy keeps the same element
      /// name as the source.
      /// </summary>
      public SingleValueConditionType(string elementName)
      {
        _elementName = elementName;
        Init();
      }

      // properties ----------------------------------------

      protected Enumerations.TransitionEnum m_Transition;
      /// <summary>
      /// Transition is an optional enum attribute whose default text is "NONE". The from-string and
      /// to-string methods named here are looked up on Enumerations to convert between text and
      /// enum values.
      /// </summary>
      [AttributeInfoEnum("Transition", "", "IsValidTransition",
        typeof(Enumerations), "TransitionEnumFromString",
        "TransitionEnumToString", "NONE")]
      public Enumerations.TransitionEnum Transition
      {
        get {
          if (!m_IsValidTransition) throw new LtInvalidStateException("The Property Transition is not valid. Set TransitionValid = true");
          return m_Transition;
        }
        // Storing any value, NONE included, marks the attribute valid and raises a change
        // notification.
        set { m_Transition = value; m_IsValidTransition = true; NotifyPropertyChanged("Transition"); }
      }

      protected bool m_IsValidTransition;
      public bool IsValidTransition
      {
        get { return m_IsValidTransition; }
        set { 
          // Only a change of state does anything. The Transition setter runs first and raises the
          // flag to true, so the assignment after it decides the final state. For example, going
          // from valid to false stores NONE and notifies, then clears the flag, so a later read of
          // Transition throws.
          if (value != m_IsValidTransition) {
            Transition = Enumerations.TransitionEnum.NONE; 
            m_IsValidTransition = value; 
          }
        }
      }

      protected bool m_IsValidNextExecutionElementStorageId;
      protected uint m_NextExecutionElementStorageId;
      /// <summary>
      /// An unsigned 32-bit attribute with default text "0"; whitespace in the text is collapsed
      /// before it is parsed.
      /// </summary>
      [AttributeInfoPrimitive("NextExecutionElementStorageId", "", "IsValidNextExecutionElementStorageId", Conversions.ConversionType.type_ui4, (string) null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
      public uint NextExecutionElementStorageId
      {
        get {
          if (!m_IsValidNextExecutionElementStorageId) throw new LtInvalidStateException("The Property NextExecutionElementStorageId is not valid. Set NextExecutionElementStorageIdValid = true");
          return m_NextExecutionElementStorageId;
        }
        set { m_IsValidNextExecutionElementStorageId = true; m_NextExecutionElementStorageId = value; NotifyPropertyChanged("NextExecutionElementStorageId"); }
      }

      public bool IsValidNextExecutionElementStorageId
      {
        get { return m_IsValidNextExecutionElementStorageId; }
        set {
          // An attribute with a default cannot be removed, so false throws. True is ignored,
          // because this flag is set true in Init, only ever set true by the setter, and copied by
          // Clone, so it is already true.
          if (value == false) throw new LtInvalidStateException("The Property NextExecutionElementStorageId has a a default value, and is an attribute, because of this it can not be removed from the schema");
        }
      }

      protected TranslatableStringType m_Description;
      [ElementInfoSeqClsOpt("Description", "", XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType))]
      public TranslatableStringType Description
      {
        get { return m_Description; }
        set {
          // A null clears the optional Description. A non-null value is first given the element
          // name "Description" through SetElementName, so the child carries this property's tag.
          if (value == null) m_Description = null;
          else { SetElementName(value, "Description"); m_Description = value; }
          NotifyPropertyChanged("Description"); 
        }
      }

      protected ResponseGroupType m_Response;
      [ElementInfoSeqClsOpt("Response", "", XmlObjectBase.XmlElementType.Element, typeof(ResponseGroupType))]
      public ResponseGroupType Response
      {
        get { return m_Response; }
        set {
          // Same handling as Description: null clears the child, and any other value is renamed to
          // "Response" before it is stored.
          if (value == null) m_Response = null;
          else { SetElementName(value, "Response"); m_Response = value; }
          NotifyPropertyChanged("Response"); 
        }
      }

      protected string m_IdToTest;
      /// <summary>
      /// IdToTest has no validity flag. Init stores an empty string, so reading it never throws.
      /// </summary>
      [AttributeInfoPrimitive("IdToTest", "", Conversions.ConversionType.type_string, (string) null, WhitespaceUtils.WhitespaceRule.Preserve, (string) null, "", -1, -1, "", "", "", "", -1)]
      public string IdToTest
      {
        get { return m_IdToTest; }
        set { 
            // Applies the schema's preserve whitespace rule to incoming text before storing it, as
            // every string attribute in this file does.
            value = WhitespaceUtils.Preserve(value);
            m_IdToTest = value; NotifyPropertyChanged("IdToTest"); 
        }
      }

      protected Enumerations.TrueWhenEnum m_TrueWhen;
      /// <summary>
      /// TrueWhen is an enum attribute with no default text and no validity flag; Init sets
      /// WHEN_TRUE.
      /// </summary>
      [AttributeInfoEnum("TrueWhen", "", typeof(Enumerations), "TrueWhenEnumFromString", "TrueWhenEnumToString", (string) null)]
      public Enumerations.TrueWhenEnum TrueWhen
      {
        get { return m_TrueWhen; }
        set { m_TrueWhen = value; NotifyPropertyChanged("TrueWhen"); }
      }

      protected bool m_IsValidMustBeTrueFor_Seconds;
      protected uint m_MustBeTrueFor_Seconds;
      /// <summary>
      /// Follows the same defaulted unsigned pattern as NextExecutionElementStorageId: default text
      /// "0", and a flag that stays true.
      /// </summary>
      [AttributeInfoPrimitive("MustBeTrueFor_Seconds", "", "IsValidMustBeTrueFor_Seconds", Conversions.ConversionType.type_ui4, (string) null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
      public uint MustBeTrueFor_Seconds
      {
        get {
          if (!m_IsValidMustBeTrueFor_Seconds) throw new LtInvalidStateException("The Property MustBeTrueFor_Seconds is not valid. Set MustBeTrueFor_SecondsValid = true");
          return m_MustBeTrueFor_Seconds;
        }
        set { m_IsValidMustBeTrueFor_Seconds = true; m_MustBeTrueFor_Seconds = value; NotifyPropertyChanged("MustBeTrueFor_Seconds"); }
      }

      public bool IsValidMustBeTrueFor_Seconds
      {
        get { return m_IsValidMustBeTrueFor_Seconds; }
        set {
          // Refuses removal for the same reason as NextExecutionElementStorageId: the attribute
          // has a default.
          if (value == false) throw new LtInvalidStateException("The Property MustBeTrueFor_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
        }
      }

      protected bool m_IsValidTimeout_Seconds;
      protected uint m_Timeout_Seconds;
      /// <summary>
      /// Timeout_Seconds is another unsigned attribute with default "0", and its flag can never be
      /// cleared.
      /// </summary>
      [AttributeInfoPrimitive("Timeout_Seconds", "", "IsValidTimeout_Seconds", Conversions.ConversionType.type_ui4, (string) null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
      public uint Timeout_Seconds
      {
        get {
          if (!m_IsValidTimeout_Seconds) throw new LtInvalidStateException("The Property Timeout_Seconds is not valid. Set Timeout_SecondsValid = true");
          return m_Timeout_Seconds;
        }
        set { m_IsValidTimeout_Seconds = true; m_Timeout_Seconds = value; NotifyPropertyChanged("Timeout_Seconds"); }
      }

      public bool IsValidTimeout_Seconds
      {
        get { return m_IsValidTimeout_Seconds; }
        set {
          if (value == false) throw new LtInvalidStateException("The Property Timeout_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
        }
      }

      protected Enumerations.TimeoutEnum m_TypeOfTimeout;
      protected bool m_IsValidTypeOfTimeout;
      /// <summary>
      /// TypeOfTimeout follows the Transition pattern: an optional enum whose default text is
      /// "NONE".
      /// </summary>
      [AttributeInfoEnum("TypeOfTimeout", "", "IsValidTypeOfTimeout",
        typeof(Enumerations), "TimeoutEnumFromString",
        "TimeoutEnumToString", "NONE")]
      public Enumerations.TimeoutEnum TypeOfTimeout
      {
        get {
          if (!m_IsValidTypeOfTimeout) throw new LtInvalidStateException("The Property TypeOfTimeout is not valid. Set TypeOfTimeoutValid = true");
          return m_TypeOfTimeout;
        }
        set { m_TypeOfTimeout = value; m_IsValidTypeOfTimeout = true; NotifyPropertyChanged("TypeOfTimeout"); }
      }

      public bool IsValidTypeOfTimeout
      {
        get { return m_IsValidTypeOfTimeout; }
        set { 
          // Same reset order as IsValidTransition. The setter stores NONE and raises the flag, and
          // the requested flag value is written after it.
          if (value != m_IsValidTypeOfTimeout) {
            TypeOfTimeout = Enumerations.TimeoutEnum.NONE; 
            m_IsValidTypeOfTimeout = value; 
          }
        }
      }

      protected bool m_IsValidTimerId;
      protected string m_TimerId;
      /// <summary>
      /// TimerId has no default text, so Init leaves it as the one invalid attribute in this class,
      /// and reading it throws until it is set.
      /// </summary>
      [AttributeInfoPrimitive("TimerId", "", "IsValidTimerId", Conversions.ConversionType.type_string, (string) null, WhitespaceUtils.WhitespaceRule.Preserve, (string) null, "", -1, -1, "", "", "", "", -1)]
      public string TimerId
      {
        get {
          if (!m_IsValidTimerId) throw new LtInvalidStateException("The Property TimerId is not valid. Set TimerIdValid = true");
          return m_TimerId;
        }
        set { 
            value = WhitespaceUtils.Preserve(value);
            m_IsValidTimerId = true; m_TimerId = value; NotifyPropertyChanged("TimerId"); 
        }
      }

      public bool IsValidTimerId
      {
        get { return m_IsValidTimerId; }
        set { 
          // On a fresh object, setting true stores "" through the setter, which raises the flag,
          // and the flag is then set true again, so TimerId reads as "". Setting false afterwards
          // stores "", notifies, and clears the flag.
          if (value != m_IsValidTimerId) {
            TimerId = ""; 
            m_IsValidTimerId = value; 
          }
        }
      }

      protected string m_StringValue;
      [AttributeInfoPrimitive("StringValue", "", Conversions.ConversionType.type_string, (string) null, WhitespaceUtils.WhitespaceRule.Preserve, (string) null, "", -1, -1, "", "", "", "", -1)]
      public string StringValue
      {
        get { return m_StringValue; }
        set { 
            value = WhitespaceUtils.Preserve(value);
            m_StringValue = value; NotifyPropertyChanged("StringValue"); 
        }
      }

      protected Enumerations.ConditionOperatorEnum m_TestOperator;
      /// <summary>
      /// TestOperator has no validity flag; Init selects EQUAL.
      /// </summary>
      [AttributeInfoEnum("TestOperator", "", typeof(Enumerations), "ConditionOperatorEnumFromString", "ConditionOperatorEnumToString", (string) null)]
      public Enumerations.ConditionOperatorEnum TestOperator
      {
        get { return m_TestOperator; }
        set { m_TestOperator = value; NotifyPropertyChanged("TestOperator"); }
      }

      // overrides -----------------------------------------
      protected override void Init()
      {
        Registration.iRegistrationIndicator = 0;
        m_Transition = Enumerations.TransitionEnum.NONE;
        // Optional enums start out valid and hold NONE.
        m_IsValidTransition = true;
        // Defaulted unsigned fields are parsed from the same "0" text given in their mapping
        // attribute, using the collapse rule, which gives 0.
        m_NextExecutionElementStorageId = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
        m_IsValidNextExecutionElementStorageId = true;
        m_Description = null;
        m_Response = null;
        m_IdToTest = "";
        m_TrueWhen = Enumerations.TrueWhenEnum.WHEN_TRUE;
        m_MustBeTrueFor_Seconds = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
        m_IsValidMustBeTrueFor_Seconds = true;
        m_Timeout_Seconds = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
        m_IsValidTimeout_Seconds = true;
        m_TypeOfTimeout = Enumerations.TimeoutEnum.NONE;
        m_IsValidTypeOfTimeout = true;
        m_TimerId = "";
        // Only TimerId starts invalid among this class's optional values.
        m_IsValidTimerId = false;
        m_StringValue = "";
        m_TestOperator = Enumerations.ConditionOperatorEnum.EQUAL;
      }

      // clone ---------------------------------------------
      public override object Clone()
      {
        // The copy's constructor runs Init, and every field Init set is then overwritten from this
        // object, validity flags included.
        SingleValueConditionType x = new SingleValueConditionType(_elementName);
        x.m_Transition = m_Transition;
        x.m_IsValidTransition = m_IsValidTransition;
        x.m_NextExecutionElementStorageId = m_NextExecutionElementStorageId;
        x.m_IsValidNextExecutionElementStorageId = m_IsValidNextExecutionElementStorageId;
        // Child elements are cloned so the copy owns separate Description and Response objects.
        // Strings and enums are assigned directly.
        x.m_Description = 
          (m_Description == null 
          ? null : (TranslatableStringType) m_Description.Clone());
        x.m_Response = 
          (m_Response == null 
          ? null : (ResponseGroupType) m_Response.Clone());
        x.m_IdToTest = m_IdToTest;
        x.m_TrueWhen = m_TrueWhen;
        x.m_MustBeTrueFor_Seconds = m_MustBeTrueFor_Seconds;
        x.m_IsValidMustBeTrueFor_Seconds = m_IsValidMustBeTrueFor_Seconds;
        x.m_Timeout_Seconds = m_Timeout_Seconds;
        x.m_IsValidTimeout_Seconds = m_IsValidTimeout_Seconds;
        x.m_TypeOfTimeout = m_TypeOfTimeout;
        x.m_IsValidTypeOfTimeout = m_IsValidTypeOfTimeout;
        x.m_TimerId = m_TimerId;
        x.m_IsValidTimerId = m_IsValidTimerId;
        x.m_StringValue = m_StringValue;
        x.m_TestOperator = m_TestOperator;
        return x;
      }

      /// <summary>
      /// Both namespace overrides return the scenario namespace that also appears in the class
      /// mapping attribute.
      /// </summary>
      protected override string TargetNamespace { get { return "http://www.zalrevel.com/Scenario"; } }
      public override string Namespace { get { return "http://www.zalrevel.com/Scenario"; } }
      /// <summary>
      /// GetBase returns this object itself.
      /// </summary>
      public override LiquidTechnologies.Runtime.Net40.XmlObjectBase GetBase() { return this; }

    }

    /// <summary>
    /// Holds only a list of strings, each written as a ZalrevelEquipmentNeeded element in the
    /// scenario namespace.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ZalrevelEquipmentType", "http://www.zalrevel.com/Scenario", 
      true, 
      false, 
      Conversions.ConversionType.type_none, 
      (string) null, 
      false)]
    public class ZalrevelEquipmentType: XmlCommonBase
    {
      // constructors --------------------------------------
      public ZalrevelEquipmentType()
      {
        _elementName = "ZalrevelEquipmentType";
        Init();
      }
      public ZalrevelEquipmentType(string elementName)
      {
        _elementName = elementName;
        Init();
      }

      // properties ----------------------------------------

      protected XmlSimpleTypeCollection<string> m_ZalrevelEquipmentNeededCol;
      /// <summary>
      /// The property has only a getter, so callers change entries inside the collection but cannot
      /// replace the collection itself.
      /// </summary>
      [ElementInfoSeqPrimCol("ZalrevelEquipmentNeeded", "http://www.zalrevel.com/Scenario")]
      public XmlSimpleTypeCollection<string> ZalrevelEquipmentNeededCol { get { return m_ZalrevelEquipmentNeededCol; } }

      // overrides -----------------------------------------
      protected override void Init()
      {
        Registration.iRegistrationIndicator = 0;
        // Bounds are 0 and -1, so the list may be empty and has no upper limit. Entries are
        // written as repeated ZalrevelEquipmentNeeded elements in the scenario namespace.
        m_ZalrevelEquipmentNeededCol = new XmlSimpleTypeCollection<string>("ZalrevelEquipmentNeeded", "http://www.zalrevel.com/Scenario", Conversions.ConversionType.type_string, 0,  -1, null, WhitespaceUtils.WhitespaceRule.Preserve, new LiquidTechnologies.Runtime.Net40.PrimitiveRestrictions("", -1, -1, "", "", "", "", -1));
      }

      // clone ---------------------------------------------
      public override object Clone()
      {
        ZalrevelEquipmentType x = new ZalrevelEquipmentType(_elementName);
        // Strings are immutable, so adding the same references still gives the copy an independent
        // list. The copy's Init has already created the empty collection these entries go into.
        foreach (string t in m_ZalrevelEquipmentNeededCol) x.m_ZalrevelEquipmentNeededCol.Add(t);
        return x;
      }

      protected override string TargetNamespace { get { return "http://www.zalrevel.com/Scenario"; } }
      public override string Namespace { get { return "http://www.zalrevel.com/Scenario"; } }
      public override LiquidTechnologies.Runtime.Net40.XmlObjectBase GetBase() { return this; }

    }

    /// <summary>
    /// Holds optional IconId and Key attributes, a mandatory DisplayName child and a list of
    /// ViewItems children. Neither attribute has default text, so both start out invalid.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "CategoryType", "http://www.zalrevel.com/Scenario", 
      true, 
      false, 
      Conversions.ConversionType.type_none, 
      (string) null, 
      false)]
    public class CategoryType: XmlCommonBase
    {
      // constructors --------------------------------------
      public CategoryType()
      {
        _elementName = "CategoryType";
        Init();
      }
      public CategoryType(string elementName)
      {
        _elementName = elementName;
        Init();
      }

      // properties ----------------------------------------

      protected bool m_IsValidIconId;
      protected string m_IconId;
      /// <summary>
      /// IconId follows the TimerId pattern: it has no default text, and reading it throws until it
      /// is set or validated.
      /// </summary>
      [AttributeInfoPrimitive("IconId", "", "IsValidIconId", Conversions.ConversionType.type_string, (string) null, WhitespaceUtils.WhitespaceRule.Preserve, (string) null, "", -1, -1, "", "", "", "", -1)]
      public string IconId
      {
        get {
          if (!m_IsValidIconId) throw new LtInvalidStateException("The Property IconId is not valid. Set IconIdValid = true");
          return m_IconId;
        }
        set { 
            value = WhitespaceUtils.Preserve(value);
            m_IsValidIconId = true; m_IconId = value; NotifyPropertyChanged("IconId"); 
        }
      }

      public bool IsValidIconId
      {
        get { return m_IsValidIconId; }
        set { 
          if (value != m_IsValidIconId) {
            // Toggling stores "" through the setter, which raises the flag, and then the requested
            // state is kept.
            IconId = ""; 
            m_IsValidIconId = value; 
          }
        }
      }

      protected bool m_IsValidKey;
      protected uint m_Key;
      /// <summary>
      /// Key is an unsigned 32-bit attribute with no default text, so, unlike the seconds
      /// attributes, it is optional and can be invalid.
      /// </summary>
      [AttributeInfoPrimitive("Key", "", "IsValidKey", Conversions.ConversionType.type_ui4, (string) null, WhitespaceUtils.WhitespaceRule.Collapse, (string) null, "", -1, -1, "", "", "", "", -1)]
      public uint Key
      {
        get {
          if (!m_IsValidKey) throw new LtInvalidStateException("The Property Key is not valid. Set KeyValid = true");
          return m_Key;
        }
        set { m_IsValidKey = true; m_Key = value; NotifyPropertyChanged("Key"); }
      }

      public bool IsValidKey
      {
        get { return m_IsValidKey; }
        set { 
          // Toggling stores 0 through the setter first. For example, making a valid Key invalid
          // resets it to 0, notifies, and clears the flag.
          if (value != m_IsValidKey) {
            Key = 0; 
            m_IsValidKey = value; 
          }
        }
      }

      protected TranslatableStringType m_DisplayName;
      /// <summary>
      /// DisplayName is mapped as a mandatory child. Init always creates one, so it is non-null
      /// until a caller assigns another.
      /// </summary>
      [ElementInfoSeqClsMnd("DisplayName", "", XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType), false)]
      public TranslatableStringType DisplayName
      {
        get { return m_DisplayName; }
        set { 
          // The value goes to Throw_IfPropertyIsNull before anything is stored. Only a non-null
          // value is renamed to DisplayName.
          Throw_IfPropertyIsNull(value, "DisplayName"); 
          if ( value != null) SetElementName(value, "DisplayName");
          m_DisplayName = value; 
          NotifyPropertyChanged("DisplayName"); 
        }
      }

      protected XmlObjectCollection<ViewItemsType> m_ViewItemsCol;
      /// <summary>
      /// ViewItems entries live in a collection that Init creates with bounds 0 and -1, the same
      /// empty-allowed, unbounded form as the equipment list.
      /// </summary>
      [ElementInfoSeqClsCol("ViewItems", "", XmlObjectBase.XmlElementType.Element)]
      public XmlObjectCollection<ViewItemsType> ViewItemsCol { get { return m_ViewItemsCol; } }

      // overrides -----------------------------------------
      protected override void Init()
      {
        Registration.iRegistrationIndicator = 0;
        m_IconId = "";
        m_IsValidIconId = false;
        m_Key = 0;
        m_IsValidKey = false;
        // The default child is created already named "DisplayName", which matches the name the
        // setter would apply.
        m_DisplayName = new TranslatableStringType("DisplayName");
        m_ViewItemsCol = new XmlObjectCollection<ViewItemsType>("ViewItems", "", 0, -1, false);
      }

      // clone ---------------------------------------------
      public override object Clone()
      {
        CategoryType x = new CategoryType(_elementName);
        x.m_IconId = m_IconId;
        x.m_IsValidIconId = m_IsValidIconId;
        x.m_Key = m_Key;
        x.m_IsValidKey = m_IsValidKey;
        x.m_DisplayName = 
          (m_DisplayName == null 
          ? null : (TranslatableStringType) m_DisplayName.Clone());
        // Each ViewItems entry is cloned into the collection that the copy's Init created, so the
        // source and the copy share no items.
        foreach (ViewItemsType t in m_ViewItemsCol) x.m_ViewItemsCol.Add((ViewItemsType) t.Clone());
        return x;
      }

      protected override string TargetNamespace { get { return "http://www.zalrevel.com/Scenario"; } }
      public override string Namespace { get { return "http://www.zalrevel.com/Scenario"; } }
      public override LiquidTechnologies.Runtime.Net40.XmlObjectBase GetBase() { return this; }

    }

    /// <summary>
    /// Holds a mandatory Name child, a mandatory Type enum child, an optional InitialValue text
    /// element tracked by a flag, and an optional AllowedValues child.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "VariableDefinitionType", "http://www.zalrevel.com/Scenario", 
      true, 
      false, 
      Conversions.ConversionType.type_none, 
      (string) null, 
      false)]
    public class VariableDefinitionType: XmlCommonBase
    {
      // constructors --------------------------------------
      public VariableDefinitionType()
      {
        _elementName = "VariableDefinitionType";
        Init();
      }
      public VariableDefinitionType(string elementName)
      {
        _elementName = elementName;
        Init();
      }

      // properties ----------------------------------------

      protected TranslatableStringType m_Name;
      [ElementInfoSeqClsMnd("Name", "", XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType), false)]
      public TranslatableStringType Name
      {
        get { return m_Name; }
        set { 
          Throw_IfPropertyIsNull(value, "Name"); 
          if ( value != null) SetElementName(value, "Name");
          m_Name = value; 
          NotifyPropertyChanged("Name"); 
        }
      }

      protected Enumerations.VariableTypeEnum m_Type;
      /// <summary>
      /// Type is a mandatory enum element with no validity flag; Init sets DYNAMIC, so it always
      /// has a value.
      /// </summary>
      [ElementInfoSeqEnumMnd("Type", "", null, typeof(Enumerations), "VariableTypeEnumFromString", "VariableTypeEnumToString")]
      public Enumerations.VariableTypeEnum Type
        {
        get { return m_Type; }
        set { m_Type = value; NotifyPropertyChanged("Type"); }
      }

      protected bool m_IsValidInitialValue;
      protected string m_InitialValue;
      /// <summary>
      /// InitialValue is an optional element rather than an attribute, but it uses the same flag
      /// scheme as TimerId. With no default it starts out invalid.
      /// </summary>
      [ElementInfoSeqPrimOpt("InitialValue", "", "IsValidInitialValue", null, Conversions.ConversionType.type_string, (string) null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
      public string InitialValue
      {
        get {
          if (!m_IsValidInitialValue) throw new LtInvalidStateException("The Property InitialValue is not valid. Set InitialValueValid = true");
          return m_InitialValue;
        }
        set { 
            value = WhitespaceUtils.Preserve(value);
            m_IsValidInitialValue = true; m_InitialValue = value; NotifyPropertyChanged("InitialValue"); 
        }
      }

      public bool IsValidInitialValue
      {
        get { return m_IsValidInitialValue; }
        set { 
          // Toggling stores "" through the setter first and then keeps the requested state.
          // Reading while the flag is false throws.
          if (value != m_IsValidInitialValue) {
            InitialValue = ""; 
            m_IsValidInitialValue = value; 
          }
        }
      }

      protected AllowedValuesType m_AllowedValues;
      [ElementInfoSeqClsOpt("AllowedValues", "", XmlObjectBase.XmlElementType.Element, typeof(AllowedValuesType))]
      public AllowedValuesType AllowedValues
      {
        get { return m_AllowedValues; }
        set {
          // Null removes the optional AllowedValues child. A non-null value is renamed to
          // "AllowedValues" before it is stored.
          if (value == null) m_AllowedValues = null;
          else { SetElementName(value, "AllowedValues"); m_AllowedValues = value; }
          NotifyPropertyChanged("AllowedValues"); 
        }
      }

      // overrides -----------------------------------------
      protected override void Init()
      {
        Registration.iRegistrationIndicator = 0;
        // The default Name child is created already carrying the "Name" element name, so a new
        // object has a usable Name.
        m_Name = new TranslatableStringType("Name");
        m_Type = Enumerations.VariableTypeEnum.DYNAMIC;
        m_InitialValue = "";
        m_IsValidInitialValue = false;
        m_AllowedValues = null;
      }

      // clone ---------------------------------------------
      public override object Clone()
      {
        VariableDefinitionType x = new VariableDefinitionType(_elementName);
        // Both child objects are cloned when present, so the copy shares no child instance with
        // the source.
        x.m_Name = 
          (m_Name == null 
          ? null : (TranslatableStringType) m_Name.Clone());
        x.m_Type = m_Type;
        x.m_InitialValue = m_InitialValue;
        x.m_IsValidInitialValue = m_IsValidInitialValue;
        x.m_AllowedValues = 
          (m_AllowedValues == null 
          ? null : (AllowedValuesType) m_AllowedValues.Clone());
        return x;
      }

      protected override string TargetNamespace { get { return "http://www.zalrevel.com/Scenario"; } }
      public override string Namespace { get { return "http://www.zalrevel.com/Scenario"; } }
      public override LiquidTechnologies.Runtime.Net40.XmlObjectBase GetBase() { return this; }

    }

    /// <summary>
    /// Holds a single Delay_Seconds attribute, whose default text is "0" and whose validity flag
    /// always stays true.
    /// </summary>
    [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ResponseType", "http://www.zalrevel.com/Scenario", 
      true, 
      true, 
      Conversions.ConversionType.type_none, 
      (string) null, 
      false)]
    public class ResponseType: XmlCommonBase, IResponseType
    {
      // constructors --------------------------------------
      public ResponseType()
      {
        _elementName = "ResponseType";
        Init();
      }
      public ResponseType(string elementName)
      {
        _elementName = elementName;
        Init();
      }

      // properties ----------------------------------------

      protected bool m_IsValidDelay_Seconds;
      protected uint m_Delay_Seconds;
      [AttributeInfoPrimitive("Delay_Seconds", "", "IsValidDelay_Seconds", Conversions.ConversionType.type_ui4, (string) null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
      public uint Delay_Seconds
      {
        get {
          if (!m_IsValidDelay_Seconds) throw new LtInvalidStateException("The Property Delay_Seconds is not valid. Set Delay_SecondsValid = true");
          return m_Delay_Seconds;
        }
        set { m_IsValidDelay_Seconds = true; m_Delay_Seconds = value; NotifyPropertyChanged("Delay_Seconds"); }
      }

      public bool IsValidDelay_Seconds
      {
        get { return m_IsValidDelay_Seconds; }
        set {
          // As with the other defaulted attributes, false throws and true changes nothing.
          if (value == false) throw new LtInvalidStateException("The Property Delay_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
        }
      }

      // overrides -----------------------------------------
      protected override void Init()
      {
        Registration.iRegistrationIndicator = 0;
        // The "0" default text is parsed with the collapse rule, so a new response has a delay of
        // 0 seconds.
        m_Delay_Seconds = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
        m_IsValidDelay_Seconds = true;
      }

      // clone ---------------------------------------------
      public override object Clone()
      {
        // The copy keeps the source's element name, delay and flag; no child objects exist to
        // clone.
        ResponseType x = new ResponseType(_elementName);
        x.m_Delay_Seconds = m_Delay_Seconds;
        x.m_IsValidDelay_Seconds = m_IsValidDelay_Seconds;
        return x;
      }

      protected override string TargetNamespace { get { return "http://www.zalrevel.com/Scenario"; } }
      public override string Namespace { get { return "http://www.zalrevel.com/Scenario"; } }
      public override LiquidTechnologies.Runtime.Net40.XmlObjectBase GetBase() { return this; }

    }

#pragma warning restore 1591 // warning CS1591: Missing XML comment for publicly visible type or member
#pragma warning restore 169 // warning CS0169: The field is never used

}
