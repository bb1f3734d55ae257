/*
 * Models one condition element whose settings are XML attributes (Transition,
 * NextExecutionElementStorageId, IdToTest, TrueWhen, the two second counts, TypeOfTimeout and
 * TimerId) plus two optional child elements, Description and Response. Most attribute fields are
 * paired with an m_IsValid flag: getters throw LtInvalidStateException while the flag is false,
 * and setters set it true and raise NotifyPropertyChanged. Init gives every field its default,
 * with all flags true except the TimerId flag, so TimerId must be assigned before it can be read.
 * Clone copies values and flags and clones the two child objects.
 */
using Zalrevel.ScenarioFile;
using LiquidTechnologies.Runtime.Net40;
using System;

namespace Zalrevel.ScenarioFileLib
{
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "SimpleConditionType", "http://www.zalrevel.com/Scenario", true, true, Conversions.ConversionType.type_none, null, false)]
  public class SimpleConditionType : XmlCommonBase, ISimpleConditionType, IConditionType, XmlObjectInterface, ICloneable
  {
    protected Enumerations.TransitionEnum m_Transition;
    /// <summary>
    /// Each m_IsValid flag gates the getter of its matching value; IdToTest and TrueWhen have no
    /// flag and can always be read.
    /// </summary>
    protected bool m_IsValidTransition;
    protected bool m_IsValidNextExecutionElementStorageId;
    protected uint m_NextExecutionElementStorageId;
    protected TranslatableStringType m_Description;
    protected ResponseGroupType m_Response;
    protected string m_IdToTest;
    protected Enumerations.TrueWhenEnum m_TrueWhen;
    protected bool m_IsValidMustBeTrueFor_Seconds;
    protected uint m_MustBeTrueFor_Seconds;
    protected bool m_IsValidTimeout_Seconds;
    protected uint m_Timeout_Seconds;
    protected Enumerations.TimeoutEnum m_TypeOfTimeout;
    protected bool m_IsValidTypeOfTimeout;
    protected string m_TimerId;
    /// <summary>
    /// Starts false in Init, unlike the other flags, so reading TimerId on a new object throws
    /// until TimerId or IsValidTimerId is set.
    /// </summary>
    protected bool m_IsValidTimerId;

    public SimpleConditionType()
    {
      this._elementName = "SimpleConditionType";
      this.Init();
    }

    public SimpleConditionType(string elementName)
    {
      this._elementName = elementName;
      this.Init();
    }

    /// <summary>
    /// Called by both constructors after _elementName is set; Clone also relies on it, then
    /// overwrites every field.
    /// </summary>
    protected override void Init()
    {
      Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
      this.m_Transition = Enumerations.TransitionEnum.NONE;
      this.m_IsValidTransition = true;
      // Parses the text "0" with the Collapse rule, so the stored default is 0, matching the "0"
      // default in the attribute metadata.
      this.m_NextExecutionElementStorageId = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
      this.m_IsValidNextExecutionElementStorageId = true;
      this.m_Description = (TranslatableStringType) null;
      // Both child elements start null.
      this.m_Response = (ResponseGroupType) null;
      this.m_IdToTest = "";
      this.m_TrueWhen = Enumerations.TrueWhenEnum.WHEN_TRUE;
      this.m_MustBeTrueFor_Seconds = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
      this.m_IsValidMustBeTrueFor_Seconds = true;
      this.m_Timeout_Seconds = Conversions.ui4FromString("0", WhitespaceUtils.WhitespaceRule.Collapse);
      this.m_IsValidTimeout_Seconds = true;
      this.m_TypeOfTimeout = Enumerations.TimeoutEnum.NONE;
      this.m_IsValidTypeOfTimeout = true;
      this.m_TimerId = "";
      this.m_IsValidTimerId = false;
    }

    public override object Clone()
    {
      SimpleConditionType simpleConditionType = new SimpleConditionType(this._elementName);
      simpleConditionType.m_Transition = this.m_Transition;
      simpleConditionType.m_IsValidTransition = this.m_IsValidTransition;
      simpleConditionType.m_NextExecutionElementStorageId = this.m_NextExecutionElementStorageId;
      simpleConditionType.m_IsValidNextExecutionElementStorageId = this.m_IsValidNextExecutionElementStorageId;
      // Null children stay null; non-null children are cloned so the copy owns separate
      // Description and Response objects.
      simpleConditionType.m_Description = (TranslatableStringType) null;
      if (this.m_Description != null)
        simpleConditionType.m_Description = (TranslatableStringType) ((XmlObjectBase) this.m_Description).Clone();
      simpleConditionType.m_Response = (ResponseGroupType) null;
      if (this.m_Response != null)
        simpleConditionType.m_Response = (ResponseGroupType) ((XmlObjectBase) this.m_Response).Clone();
      simpleConditionType.m_IdToTest = this.m_IdToTest;
      simpleConditionType.m_TrueWhen = this.m_TrueWhen;
      simpleConditionType.m_MustBeTrueFor_Seconds = this.m_MustBeTrueFor_Seconds;
      simpleConditionType.m_IsValidMustBeTrueFor_Seconds = this.m_IsValidMustBeTrueFor_Seconds;
      simpleConditionType.m_Timeout_Seconds = this.m_Timeout_Seconds;
      simpleConditionType.m_IsValidTimeout_Seconds = this.m_IsValidTimeout_Seconds;
      simpleConditionType.m_TypeOfTimeout = this.m_TypeOfTimeout;
      simpleConditionType.m_IsValidTypeOfTimeout = this.m_IsValidTypeOfTimeout;
      simpleConditionType.m_TimerId = this.m_TimerId;
      simpleConditionType.m_IsValidTimerId = this.m_IsValidTimerId;
      return (object) simpleConditionType;
    }

    protected override string TargetNamespace
    {
      get
      {
        return "http://www.zalrevel.com/Scenario";
      }
    }

    [AttributeInfoEnum("Transition", "", "IsValidTransition", typeof (Enumerations), "TransitionEnumFromString", "TransitionEnumToString", "NONE")]
    public Enumerations.TransitionEnum Transition
    {
      get
      {
        // The flag is true after Init and can only become false through IsValidTransition.
        if (!this.m_IsValidTransition)
          throw new LtInvalidStateException("The Property Transition is not valid. Set TransitionValid = true");
        return this.m_Transition;
      }
      set
      {
        this.m_Transition = value;
        this.m_IsValidTransition = true;
        this.NotifyPropertyChanged("Transition");
      }
    }

    public bool IsValidTransition
    {
      get
      {
        return this.m_IsValidTransition;
      }
      // Returns early when the flag already equals value.
      set
      {
        if (value == this.m_IsValidTransition)
          return;
        // Goes through the property setter, which stores NONE, sets the flag true and raises a
        // change before the next line stores value. Example: with the flag true, assigning false
        // leaves Transition at NONE and the flag false, so the getter then throws; assigning true
        // from false leaves NONE readable.
        this.Transition = Enumerations.TransitionEnum.NONE;
        this.m_IsValidTransition = value;
      }
    }

    [AttributeInfoPrimitive("NextExecutionElementStorageId", "", "IsValidNextExecutionElementStorageId", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
    public uint NextExecutionElementStorageId
    {
      get
      {
        if (!this.m_IsValidNextExecutionElementStorageId)
          throw new LtInvalidStateException("The Property NextExecutionElementStorageId is not valid. Set NextExecutionElementStorageIdValid = true");
        return this.m_NextExecutionElementStorageId;
      }
      // Setting any value marks the attribute valid again.
      set
      {
        this.m_IsValidNextExecutionElementStorageId = true;
        this.m_NextExecutionElementStorageId = value;
        this.NotifyPropertyChanged("NextExecutionElementStorageId");
      }
    }

    public bool IsValidNextExecutionElementStorageId
    {
      get
      {
        return this.m_IsValidNextExecutionElementStorageId;
      }
      // Only true is accepted, and it changes nothing; false always throws.
      set
      {
        // The attribute metadata gives a default of "0", so this value cannot be marked absent.
        if (!value)
          throw new LtInvalidStateException("The Property NextExecutionElementStorageId has a a default value, and is an attribute, because of this it can not be removed from the schema");
      }
    }

    [ElementInfoSeqClsOpt("Description", "", XmlObjectBase.XmlElementType.Element, typeof (TranslatableStringType))]
    public TranslatableStringType Description
    {
      get
      {
        return this.m_Description;
      }
      // Null clears the child. A non-null value is first renamed to "Description" with
      // SetElementName, so an object built under another element name is written under the right
      // tag. A change is raised in both cases.
      set
      {
        if (value == null)
        {
          this.m_Description = (TranslatableStringType) null;
        }
        else
        {
          this.SetElementName((XmlObjectBase) value, "Description");
          this.m_Description = value;
        }
        this.NotifyPropertyChanged("Description");
      }
    }

    [ElementInfoSeqClsOpt("Response", "", XmlObjectBase.XmlElementType.Element, typeof (ResponseGroupType))]
    public ResponseGroupType Response
    {
      get
      {
        return this.m_Response;
      }
      // Follows the same rule as Description: null clears, otherwise the child is renamed to
      // "Response" before it is stored.
      set
      {
        if (value == null)
        {
          this.m_Response = (ResponseGroupType) null;
        }
        else
        {
          this.SetElementName((XmlObjectBase) value, "Response");
          this.m_Response = value;
        }
        this.NotifyPropertyChanged("Response");
      }
    }

    /// <summary>
    /// Has no validity flag, so it is always readable and starts as an empty string.
    /// </summary>
    [AttributeInfoPrimitive("IdToTest", "", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
    public string IdToTest
    {
      get
      {
        return this.m_IdToTest;
      }
      set
      {
        // Passes the incoming value through the Preserve whitespace rule before storing it.
        value = WhitespaceUtils.Preserve(value);
        this.m_IdToTest = value;
        this.NotifyPropertyChanged("IdToTest");
      }
    }

    /// <summary>
    /// Has no validity flag; Init sets it to WHEN_TRUE and the setter only stores and notifies.
    /// </summary>
    [AttributeInfoEnum("TrueWhen", "", typeof (Enumerations), "TrueWhenEnumFromString", "TrueWhenEnumToString", null)]
    public Enumerations.TrueWhenEnum TrueWhen
    {
      get
      {
        return this.m_TrueWhen;
      }
      set
      {
        this.m_TrueWhen = value;
        this.NotifyPropertyChanged("TrueWhen");
      }
    }

    [AttributeInfoPrimitive("MustBeTrueFor_Seconds", "", "IsValidMustBeTrueFor_Seconds", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
    public uint MustBeTrueFor_Seconds
    {
      get
      {
        // The flag stays true after Init because IsValidMustBeTrueFor_Seconds never sets it false,
        // so this throw is only reached if a subclass clears the field directly.
        if (!this.m_IsValidMustBeTrueFor_Seconds)
          throw new LtInvalidStateException("The Property MustBeTrueFor_Seconds is not valid. Set MustBeTrueFor_SecondsValid = true");
        return this.m_MustBeTrueFor_Seconds;
      }
      set
      {
        this.m_IsValidMustBeTrueFor_Seconds = true;
        this.m_MustBeTrueFor_Seconds = value;
        this.NotifyPropertyChanged("MustBeTrueFor_Seconds");
      }
    }

    public bool IsValidMustBeTrueFor_Seconds
    {
      get
      {
        return this.m_IsValidMustBeTrueFor_Seconds;
      }
      set
      {
        // False is refused because the attribute has a "0" default; true is accepted and does
        // nothing.
        if (!value)
          throw new LtInvalidStateException("The Property MustBeTrueFor_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
      }
    }

    [AttributeInfoPrimitive("Timeout_Seconds", "", "IsValidTimeout_Seconds", Conversions.ConversionType.type_ui4, null, WhitespaceUtils.WhitespaceRule.Collapse, "0", "", -1, -1, "", "", "", "", -1)]
    public uint Timeout_Seconds
    {
      get
      {
        if (!this.m_IsValidTimeout_Seconds)
          throw new LtInvalidStateException("The Property Timeout_Seconds is not valid. Set Timeout_SecondsValid = true");
        return this.m_Timeout_Seconds;
      }
      set
      {
        // As with the other numeric attributes, setting the value also marks it valid.
        this.m_IsValidTimeout_Seconds = true;
        this.m_Timeout_Seconds = value;
        this.NotifyPropertyChanged("Timeout_Seconds");
      }
    }

    public bool IsValidTimeout_Seconds
    {
      get
      {
        return this.m_IsValidTimeout_Seconds;
      }
      set
      {
        // Same rule as the other defaulted numeric attributes: only true is accepted.
        if (!value)
          throw new LtInvalidStateException("The Property Timeout_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
      }
    }

    [AttributeInfoEnum("TypeOfTimeout", "", "IsValidTypeOfTimeout", typeof (Enumerations), "TimeoutEnumFromString", "TimeoutEnumToString", "NONE")]
    public Enumerations.TimeoutEnum TypeOfTimeout
    {
      get
      {
        if (!this.m_IsValidTypeOfTimeout)
          throw new LtInvalidStateException("The Property TypeOfTimeout is not valid. Set TypeOfTimeoutValid = true");
        return this.m_TypeOfTimeout;
      }
      set
      {
        // Storing any value, NONE included, marks the attribute present.
        this.m_TypeOfTimeout = value;
        this.m_IsValidTypeOfTimeout = true;
        this.NotifyPropertyChanged("TypeOfTimeout");
      }
    }

    public bool IsValidTypeOfTimeout
    {
      get
      {
        return this.m_IsValidTypeOfTimeout;
      }
      set
      {
        // Same sequence as IsValidTransition: an unchanged value is ignored; otherwise
        // TypeOfTimeout is reset to NONE through its setter, raising a change, and then the flag
        // takes value.
        if (value == this.m_IsValidTypeOfTimeout)
          return;
        this.TypeOfTimeout = Enumerations.TimeoutEnum.NONE;
        this.m_IsValidTypeOfTimeout = value;
      }
    }

    [AttributeInfoPrimitive("TimerId", "", "IsValidTimerId", Conversions.ConversionType.type_string, null, WhitespaceUtils.WhitespaceRule.Preserve, null, "", -1, -1, "", "", "", "", -1)]
    public string TimerId
    {
      get
      {
        if (!this.m_IsValidTimerId)
          throw new LtInvalidStateException("The Property TimerId is not valid. Set TimerIdValid = true");
        return this.m_TimerId;
      }
      set
      {
        // The value goes through the Preserve rule, and the flag is set true, which is the only
        // way besides IsValidTimerId to make TimerId readable.
        value = WhitespaceUtils.Preserve(value);
        this.m_IsValidTimerId = true;
        this.m_TimerId = value;
        this.NotifyPropertyChanged("TimerId");
      }
    }

    public bool IsValidTimerId
    {
      get
      {
        return this.m_IsValidTimerId;
      }
      set
      {
        // An unchanged value is ignored.
        if (value == this.m_IsValidTimerId)
          return;
        // The setter stores an empty string and sets the flag true; the next line then stores
        // value. Example: turning the flag on from false leaves TimerId readable as ""; turning it
        // off stores "" and makes the getter throw.
        this.TimerId = "";
        this.m_IsValidTimerId = value;
      }
    }

    public override string Namespace
    {
      get
      {
        return "http://www.zalrevel.com/Scenario";
      }
    }

    /// <summary>
    /// Returns this instance typed as XmlObjectBase.
    /// </summary>
    public override XmlObjectBase GetBase()
    {
      return (XmlObjectBase) this;
    }
  }
}
