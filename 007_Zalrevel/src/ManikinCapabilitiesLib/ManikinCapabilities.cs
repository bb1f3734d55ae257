/*
 * Object model for the ManikinCapabilities XML schema. Each class maps one schema type to
 * properties whose attributes tell the LiquidTechnologies runtime which XML elements and
 * attributes they bind to. Every constructor records the element name and calls Init. Init first
 * writes Registration.iRegistrationIndicator so that license registration and the serialization
 * context are set up, then resets the fields to their empty state. Clone rebuilds an object under
 * the same element name and clones each child object. Optional scalar values pair a value field
 * with an IsValid flag: the getter throws until a value is set, and toggling the flag resets the
 * value.
 */
using System;
using LiquidTechnologies.Runtime.Net40;

namespace Zalrevel.ManikinCapabilitiesLib
{
  // Type: ManikinCapabilities
  [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ManikinCapabilities", "http://www.zalrevel.com/ManikinCapabilities", true, false, Conversions.ConversionType.type_none, null, false)]
  public class ManikinCapabilities : Zalrevel.ManikinCapabilities.XmlCommonBase
  {
    /// <summary>
    /// The default constructor names the element after the type; the string overload takes the name
    /// from the caller, as Clone does to keep the source object's name.
    /// </summary>
    public ManikinCapabilities()
    {
      _elementName = "ManikinCapabilities";
      Init();
    }
    public ManikinCapabilities(string elementName)
    {
      _elementName = elementName;
      Init();
    }

    /// <summary>
    /// Writing the static field forces Registration's initializer to run before the first object is
    /// used; the stored value is not read anywhere shown. Optional children start as null and the
    /// repeating ManikinGroup list starts empty.
    /// </summary>
    protected override void Init()
    {
      Zalrevel.ManikinCapabilities.Registration.iRegistrationIndicator = 0;
      m_ManikinGroupCol = new Zalrevel.ManikinCapabilities.XmlObjectCollection<ManikinGroupType>("ManikinGroup", "", 0, (System.Int32) (-1), false);
      m_Responses = null;
      m_Sensors = null;
      m_Events = null;
    }
    /// <summary>
    /// Builds a new object with the same element name, clones each ManikinGroup entry into its
    /// list, and clones each non-null optional child. Null children stay null in the copy.
    /// </summary>
    public override object Clone()
    {
      var objectValue = new ManikinCapabilities(_elementName);

      foreach (var childProperty in this.m_ManikinGroupCol) {
        objectValue.m_ManikinGroupCol.Add((Zalrevel.ManikinCapabilitiesLib.ManikinGroupType)childProperty.Clone());
      }
      objectValue.m_Responses = null;
      if (this.m_Responses != null) {
        objectValue.m_Responses = (ResponsesType) this.m_Responses.Clone();
      }
      objectValue.m_Sensors = null;
      if (this.m_Sensors != null) {
        objectValue.m_Sensors = (SensorsType) this.m_Sensors.Clone();
      }
      objectValue.m_Events = null;
      if (this.m_Events != null) {
        objectValue.m_Events = (EventsType) this.m_Events.Clone();
      }
      return objectValue;
    }
    /// <summary>
    /// Returns the same URI that the class attribute declares and that Registration aliases as
    /// ManikinCapabilitiesLib.
    /// </summary>
    protected override string TargetNamespace
    {
      get
      {
        return "http://www.zalrevel.com/ManikinCapabilities";
      }
    }

    // MaxOccurs: (System.Int32) -1, MinOccurs: 0
    // Element:ManikinGroup of type :ManikinGroupType [0]
    [ElementInfoSeqClsCol("ManikinGroup", "", XmlObjectBase.XmlElementType.Element)]
    public Zalrevel.ManikinCapabilities.XmlObjectCollection<Zalrevel.ManikinCapabilitiesLib.ManikinGroupType> ManikinGroupCol
    {
      // Has no setter: callers add or remove items on the collection that Init creates, and the
      // code shown never sets it to null.
      get
      {
        return m_ManikinGroupCol;
      }
    }

    // Element:Responses of type :ResponsesType [1]
    [ElementInfoSeqClsOpt("Responses", "", XmlObjectBase.XmlElementType.Element, typeof(Zalrevel.ManikinCapabilitiesLib.ResponsesType))]
    public Zalrevel.ManikinCapabilitiesLib.ResponsesType Responses
    {
      get
      {
        return m_Responses;
      }
      // Assigning null removes the optional Responses element. Any other value has its element
      // name set to "Responses" before it is stored, so an object built under another name is
      // stored under this one.
      set
      {
        if (value == null) {
          m_Responses = null;
          return;
        }
        this.SetElementName(value, "Responses");
        m_Responses = value;
      }
    }

    // Element:Sensors of type :SensorsType [1]
    [ElementInfoSeqClsOpt("Sensors", "", XmlObjectBase.XmlElementType.Element, typeof(Zalrevel.ManikinCapabilitiesLib.SensorsType))]
    public Zalrevel.ManikinCapabilitiesLib.SensorsType Sensors
    {
      get
      {
        return m_Sensors;
      }
      // Same rule as Responses: null clears the element, and otherwise the child's element name
      // becomes "Sensors".
      set
      {
        if (value == null) {
          m_Sensors = null;
          return;
        }
        this.SetElementName(value, "Sensors");
        m_Sensors = value;
      }
    }

    // Element:Events of type :EventsType [1]
    [ElementInfoSeqClsOpt("Events", "", XmlObjectBase.XmlElementType.Element, typeof(Zalrevel.ManikinCapabilitiesLib.EventsType))]
    public Zalrevel.ManikinCapabilitiesLib.EventsType Events
    {
      get
      {
        return m_Events;
      }
      // Same rule as Responses: null clears the element, and otherwise the child's element name
      // becomes "Events".
      set
      {
        if (value == null) {
          m_Events = null;
          return;
        }
        this.SetElementName(value, "Events");
        m_Events = value;
      }
    }

    // Namespace
    public override string Namespace
    {
      get
      {
        return "http://www.zalrevel.com/ManikinCapabilities";
      }
    }
    /// <summary>
    /// Returns the object itself as the runtime base object.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
      return this;
    }
    /// <summary>
    /// Clone writes these fields on the copy directly, bypassing the property setters and their
    /// SetElementName calls.
    /// </summary>
    protected Zalrevel.ManikinCapabilities.XmlObjectCollection<Zalrevel.ManikinCapabilitiesLib.ManikinGroupType> m_ManikinGroupCol;
    protected Zalrevel.ManikinCapabilitiesLib.ResponsesType m_Responses;
    protected Zalrevel.ManikinCapabilitiesLib.SensorsType m_Sensors;
    protected Zalrevel.ManikinCapabilitiesLib.EventsType m_Events;
  }

  // Type: ResponseType_Choice_Seq
  [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.PseudoElement, "ResponseType_Choice_Seq", "http://www.zalrevel.com/ManikinCapabilities", false, false, Conversions.ConversionType.type_none, null, false)]
  public class ResponseType_Choice_Seq : Zalrevel.ManikinCapabilities.XmlCommonBase
  {
    public ResponseType_Choice_Seq()
    {
      _elementName = "ResponseType_Choice_Seq";
      Init();
    }
    public ResponseType_Choice_Seq(string elementName)
    {
      _elementName = elementName;
      Init();
    }

    /// <summary>
    /// Settings is mandatory, so unlike the optional children it starts as a new SettingsType named
    /// "Settings" rather than null. ManikinSpecificSettings starts as an empty list.
    /// </summary>
    protected override void Init()
    {
      Zalrevel.ManikinCapabilities.Registration.iRegistrationIndicator = 0;
      m_Settings = new Zalrevel.ManikinCapabilitiesLib.SettingsType("Settings");
      m_ManikinSpecificSettingsCol = new Zalrevel.ManikinCapabilities.XmlObjectCollection<ManikinSpecificSettingsType>("ManikinSpecificSettings", "", 0, (System.Int32) (-1), false);
    }
    /// <summary>
    /// Clones Settings when present and every ManikinSpecificSettings entry into a copy with the
    /// same element name.
    /// </summary>
    public override object Clone()
    {
      var objectValue = new ResponseType_Choice_Seq(_elementName);

      objectValue.m_Settings = null;
      if (this.m_Settings != null) {
        objectValue.m_Settings = (SettingsType) this.m_Settings.Clone();
      }
      foreach (var childProperty in this.m_ManikinSpecificSettingsCol) {
        objectValue.m_ManikinSpecificSettingsCol.Add((Zalrevel.ManikinCapabilitiesLib.ManikinSpecificSettingsType)childProperty.Clone());
      }
      return objectValue;
    }
    protected override string TargetNamespace
    {
      get
      {
        return "http://www.zalrevel.com/ManikinCapabilities";
      }
    }

    // Element:Settings of type :SettingsType [1]
    [ElementInfoSeqClsMnd("Settings", "", XmlObjectBase.XmlElementType.Element, typeof(Zalrevel.ManikinCapabilitiesLib.SettingsType), false)]
    public Zalrevel.ManikinCapabilitiesLib.SettingsType Settings
    {
      get
      {
        return m_Settings;
      }
      // Throw_IfPropertyIsNull is called before anything is stored, guarding the mandatory
      // element; a non-null value then has its element name set to "Settings".
      set
      {
        this.Throw_IfPropertyIsNull(value,"Settings");
        if (value != null) {
          this.SetElementName(value, "Settings");
        }
        m_Settings = value;
      }
    }

    // MaxOccurs: (System.Int32) -1, MinOccurs: 0
    // Element:ManikinSpecificSettings of type :ManikinSpecificSettingsType [0]
    [ElementInfoSeqClsCol("ManikinSpecificSettings", "", XmlObjectBase.XmlElementType.Element)]
    public Zalrevel.ManikinCapabilities.XmlObjectCollection<Zalrevel.ManikinCapabilitiesLib.ManikinSpecificSettingsType> ManikinSpecificSettingsCol
    {
      get
      {
        return m_ManikinSpecificSettingsCol;
      }
    }

    // Namespace
    public override string Namespace
    {
      get
      {
        return "http://www.zalrevel.com/ManikinCapabilities";
      }
    }
    public override XmlObjectBase GetBase()
    {
      return this;
    }
    protected Zalrevel.ManikinCapabilitiesLib.SettingsType m_Settings;
    protected Zalrevel.ManikinCapabilities.XmlObjectCollection<Zalrevel.ManikinCapabilitiesLib.ManikinSpecificSettingsType> m_ManikinSpecificSettingsCol;
  }

  // Type: ResponsesType
  [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "ResponsesType", "http://www.zalrevel.com/ManikinCapabilities", true, false, Conversions.ConversionType.type_none, null, false)]
  public class ResponsesType : Zalrevel.ManikinCapabilities.XmlCommonBase
  {
    public ResponsesType()
    {
      _elementName = "ResponsesType";
      Init();
    }
    public ResponsesType(string elementName)
    {
      _elementName = elementName;
      Init();
    }

    /// <summary>
    /// The Response list starts empty even though its MinOccurs is 1, so at least one Response must
    /// be added before the object matches the schema.
    /// </summary>
    protected override void Init()
    {
      Zalrevel.ManikinCapabilities.Registration.iRegistrationIndicator = 0;
      m_ResponseCol = new Zalrevel.ManikinCapabilities.XmlObjectCollection<ResponseType>("Response", "", (System.Int32) 1, (System.Int32) (-1), false);
    }
    /// <summary>
    /// Clones each Response into a new ResponsesType with the same element name.
    /// </summary>
    public override object Clone()
    {
      var objectValue = new ResponsesType(_elementName);

      foreach (var childProperty in this.m_ResponseCol) {
        objectValue.m_ResponseCol.Add((Zalrevel.ManikinCapabilitiesLib.ResponseType)childProperty.Clone());
      }
      return objectValue;
    }
    protected override string TargetNamespace
    {
      get
      {
        return "http://www.zalrevel.com/ManikinCapabilities";
      }
    }

    // MaxOccurs: (System.Int32) -1, MinOccurs: 1
    // Element:Response of type :ResponseType [0]
    [ElementInfoSeqClsCol("Response", "", XmlObjectBase.XmlElementType.Element)]
    public Zalrevel.ManikinCapabilities.XmlObjectCollection<Zalrevel.ManikinCapabilitiesLib.ResponseType> ResponseCol
    {
      get
      {
        return m_ResponseCol;
      }
    }

    // Namespace
    public override string Namespace
    {
      get
      {
        return "http://www.zalrevel.com/ManikinCapabilities";
      }
    }
    public override XmlObjectBase GetBase()
    {
      return this;
    }
    protected Zalrevel.ManikinCapabilities.XmlObjectCollection<Zalrevel.ManikinCapabilitiesLib.ResponseType> m_ResponseCol;
  }

  // Type: EventType
  [XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "EventType", "http://www.zalrevel.com/ManikinCapabilities", true, false, Conversions.ConversionType.type_none, null, false)]
  public class EventType : Zalrevel.ManikinCapabilities.XmlCommonBase
  {
    public EventType()
    {
      _elementName = "EventType";
      Init();
    }
    public EventType(string elementName)
    {
      _elementName = elementName;
      Init();
    }

    /// <summary>
    /// Id and Type start as empty strings, the two optional values start unset with their IsValid
    /// flags false, and Platforms starts as null.
    /// </summary>
    protected override void Init()
    {
      Zalrevel.ManikinCapabilities.Registration.iRegistrationIndicator = 0;
      m_Id = "";
      m_Type = "";
      m_IsNegatedEvent = false;
      m_IsValidIsNegatedEvent = false;
      m_Platforms = null;
      m_TriggeredAlsoBySensorId = "";
      m_IsValidTriggeredAlsoBySensorId = false;
    }
    /// <summary>
    /// Strings and flags are copied as they are; only Platforms, an object, is cloned, and only
    /// when it is non-null.
    /// </summary>
    public override object Clone()
    {
      var objectValue = new EventType(_elementName);

      objectValue.m_Id = this.m_Id;
      objectValue.m_Type = this.m_Type;
      objectValue.m_IsNegatedEvent = this.m_IsNegatedEvent;
      objectValue.m_IsValidIsNegatedEvent = this.m_IsValidIsNegatedEvent;
      objectValue.m_Platforms = null;
      if (this.m_Platforms != null) {
        objectValue.m_Platforms = (PlatformsType) this.m_Platforms.Clone();
      }
      objectValue.m_TriggeredAlsoBySensorId = this.m_TriggeredAlsoBySensorId;
      objectValue.m_IsValidTriggeredAlsoBySensorId = this.m_IsValidTriggeredAlsoBySensorId;
      return objectValue;
    }
    protected override string TargetNamespace
    {
      get
      {
        return "http://www.zalrevel.com/ManikinCapabilities";
      }
    }

    // Attribute:Id of type :string [1]
    [AttributeInfoPrimitive("Id", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
    public string Id
    {
      get { return m_Id; }
      // Passes the value through WhitespaceUtils.Preserve before storing it, matching the Preserve
      // rule declared in the attribute above.
      set
      {
        value=LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
        m_Id = value;
      }
    }

    // Attribute:Type of type :string [1]
    [AttributeInfoPrimitive("Type", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
    public string Type
    {
      get { return m_Type; }
      set
      {
        value=LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
        m_Type = value;
      }
    }

    // Attribute:IsNegatedEvent of type :bool [0..1]
    [AttributeInfoPrimitive("IsNegatedEvent", "", "IsValidIsNegatedEvent", Conversions.ConversionType.type_boolean, null, WhitespaceUtils.WhitespaceRule.Collapse, null, "", -1, -1, "", "", "", "", -1)]
    public bool IsNegatedEvent
    {
      // Reading before a value is set, or after the flag was turned off, throws
      // LtInvalidStateException rather than returning false.
      get
      {
        if (!m_IsValidIsNegatedEvent) {
          throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property IsNegatedEvent is not valid. Set IsNegatedEventValid = true");
        }
        return m_IsNegatedEvent;
      }
      // Setting any value, including false, marks the attribute as present.
      set
      {
        m_IsValidIsNegatedEvent = true;
        m_IsNegatedEvent = value;
      }
    }
    public bool IsValidIsNegatedEvent
    {
      get
      {
        return (m_IsValidIsNegatedEvent);
      }
      // Only a change of state does anything, and either way the stored value is reset to false.
      // IsNegatedEvent = default sets the flag to true as a side effect, then the flag is
      // overwritten with the requested value. Example: starting valid with value true, setting
      // this to false leaves the value false and the attribute absent.
      set
      {
        if (value != m_IsValidIsNegatedEvent) {
          IsNegatedEvent = default;
          m_IsValidIsNegatedEvent = value;
        }
      }
    }

    // Element:Platforms of type :PlatformsType [1]
    [ElementInfoSeqClsOpt("Platforms", "", XmlObjectBase.XmlElementType.Element, typeof(Zalrevel.ManikinCapabilitiesLib.PlatformsType))]
    public Zalrevel.ManikinCapabilitiesLib.PlatformsType Platforms
    {
      get
      {
        return m_Platforms;
      }
      // Null removes the optional Platforms element; otherwise the child's element name becomes
      // "Platforms".
      set
      {
        if (value == null) {
          m_Platforms = null;
          return;
        }
        this.SetElementName(value, "Platforms");
        m_Platforms = value;
      }
    }

    // Element:TriggeredAlsoBySensorId of type :string [0..1]
    [ElementInfoSeqPrimOpt("TriggeredAlsoBySensorId", "", "IsValidTriggeredAlsoBySensorId", null, Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, "", -1, -1, "", "", "", "", -1)]
    public string TriggeredAlsoBySensorId
    {
      // Same guard as IsNegatedEvent: throws LtInvalidStateException while the optional element is
      // unset.
      get
      {
        if (!m_IsValidTriggeredAlsoBySensorId) {
          throw new LiquidTechnologies.Runtime.Net40.LtInvalidStateException("The Property TriggeredAlsoBySensorId is not valid. Set TriggeredAlsoBySensorIdValid = true");
        }
        return m_TriggeredAlsoBySensorId;
      }
      set
      {
        value=LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Preserve(value);
        m_IsValidTriggeredAlsoBySensorId = true;
        m_TriggeredAlsoBySensorId = value;
      }
    }
    public bool IsValidTriggeredAlsoBySensorId
    {
      get
      {
        return (m_IsValidTriggeredAlsoBySensorId);
      }
      // On a change of state, the text is reset to an empty string through the setter, which
      // briefly marks it valid, and then the flag takes the requested value.
      set
      {
        if (value != m_IsValidTriggeredAlsoBySensorId) {
          TriggeredAlsoBySensorId = "";
          m_IsValidTriggeredAlsoBySensorId = value;
        }
      }
    }

    // Namespace
    public override string Namespace
    {
      get
      {
        return "http://www.zalrevel.com/ManikinCapabilities";
      }
    }
    public override XmlObjectBase GetBase()
    {
      return this;
    }
    /// <summary>
    /// Each optional value is stored as a pair, the value and its IsValid flag, and the attribute
    /// above each such property names its flag property.
    /// </summary>
    protected string m_Id;
    protected string m_Type;
    protected bool m_IsValidIsNegatedEvent;
    protected bool m_IsNegatedEvent;
    protected Zalrevel.ManikinCapabilitiesLib.PlatformsType m_Platforms;
    protected bool m_IsValidTriggeredAlsoBySensorId;
    protected string m_TriggeredAlsoBySensorId;
  }

}
