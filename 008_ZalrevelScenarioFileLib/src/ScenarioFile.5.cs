/*
 * Defines three XML-bound data classes for a scenario schema: a single value response with timing
 * and curve attributes, a wrapper that holds a list of those responses, and an event with optional
 * text and number attributes and optional child objects. Each class keeps a backing field per
 * attribute, and most attributes also have a validity flag. Getters throw LtInvalidStateException
 * while the flag is false, and setters store the value, mark it valid and raise a property-change
 * notification through the base class. Constructors record the element name and then call Init,
 * which resets every field to its default. Clone builds a fresh instance with the same element
 * name and copies fields over it, cloning child objects through their own Clone.
 */
using System;
using System.Security.Permissions;
using LiquidTechnologies.Runtime.Net40;
using static LiquidTechnologies.Runtime.Net40.Conversions;
using LiquidTechnologies.Runtime.Net40.XPath;
using LiquidTechnologies.Runtime.Net40.Validators;
using WhitespaceUtils = LiquidTechnologies.Runtime.Net40.WhitespaceUtils;

using Zalrevel;
using Zalrevel.ScenarioFile;


namespace Zalrevel.ScenarioFileLib
{
    #region // Class SingleValueResponseType
    /// <summary>
    /// One response stored as XML attributes. Init starts every flag true with a default value, so
    /// every getter on a fresh instance returns without throwing.
    /// </summary>
    [XmlObjectInfoAttribute(
      XmlObjectBase.XmlElementGroupType.Sequence,
      XmlObjectBase.XmlElementType.Element,
      "SingleValueResponseType",
      "http://www.zalrevel.com/Scenario",
      true, true, Conversions.ConversionType.type_none,
      (string)null, false)]
    public class SingleValueResponseType : XmlCommonBase, IResponseType
    {
      #region // Constructors and Init method

      /// <summary>
      /// Uses the class name as the element name; the overload below lets a parent or Clone supply
      /// a different tag.
      /// </summary>
      public  SingleValueResponseType()
      {
        _elementName = "SingleValueResponseType";
        Init();
      }

      /// <summary>
      /// Clone calls this overload with its own _elementName so the copy is written under the same
      /// tag as the source.
      /// </summary>
      public  SingleValueResponseType(string elementName)
      {
        _elementName = elementName;
        Init();
      }

      /// <summary>
      /// Sets numbers to 0, strings to empty, SetType to SET_ABSOLUTE and both curves to LINEAR,
      /// each with its flag true. Both constructors run it after _elementName is assigned, and
      /// Clone relies on it before overwriting fields.
      /// </summary>
      protected override void Init()
      {
        Registration.iRegistrationIndicator = 0;
        m_Delay_Seconds = 0;
        m_IsValidDelay_Seconds = true;
        m_Id = "";
        m_NewValue = "";
        m_SetType = Enumerations.SetTypeEnum.SET_ABSOLUTE;
        m_IsValidSetType = true;
        m_SetDuration_Seconds = 0;
        m_IsValidSetDuration_Seconds = true;
        m_SetDurationCurveType = Enumerations.TrendCurveEnum.LINEAR;
        m_IsValidSetDurationCurveType = true;
        m_SetBackAfter_Seconds = 0;
        m_IsValidSetBackAfter_Seconds = true;
        m_SetBackDuration_Seconds = 0;
        m_IsValidSetBackDuration_Seconds = true;
        m_SetBackDurationCurveType = Enumerations.TrendCurveEnum.LINEAR;
        m_IsValidSetBackDurationCurveType = true;
      }

      /// <summary>
      /// Creates a fresh instance, whose Init has already run, and then overwrites every value and
      /// flag from this one; only value types and strings are held here, so no child objects need
      /// cloning.
      /// </summary>
      public override object Clone()
      {
        SingleValueResponseType currentObject = new SingleValueResponseType(_elementName);

        // Flags are copied along with values, so an enum attribute whose IsValid was set false in
        // the source also reads as invalid in the copy.
        currentObject.m_Delay_Seconds = m_Delay_Seconds;
        currentObject.m_IsValidDelay_Seconds = m_IsValidDelay_Seconds;
        currentObject.m_Id = m_Id;
        currentObject.m_NewValue = m_NewValue;
        currentObject.m_SetType = m_SetType;
        currentObject.m_IsValidSetType = m_IsValidSetType;
        currentObject.m_SetDuration_Seconds = m_SetDuration_Seconds;
        currentObject.m_IsValidSetDuration_Seconds = m_IsValidSetDuration_Seconds;
        currentObject.m_SetDurationCurveType = m_SetDurationCurveType;
        currentObject.m_IsValidSetDurationCurveType = m_IsValidSetDurationCurveType;
        currentObject.m_SetBackAfter_Seconds = m_SetBackAfter_Seconds;
        currentObject.m_IsValidSetBackAfter_Seconds = m_IsValidSetBackAfter_Seconds;
        currentObject.m_SetBackDuration_Seconds = m_SetBackDuration_Seconds;
        currentObject.m_IsValidSetBackDuration_Seconds = m_IsValidSetBackDuration_Seconds;
        currentObject.m_SetBackDurationCurveType = m_SetBackDurationCurveType;
        currentObject.m_IsValidSetBackDurationCurveType = m_IsValidSetBackDurationCurveType;
        return currentObject;
      }
      #endregion

      #region // Namespace property

      /// <summary>
      /// Returns the same namespace text as Namespace and the class declaration; a change here must
      /// be matched in those places and in the Id attribute declaration.
      /// </summary>
      protected override string TargetNamespace
      {
          get 
          { 
              return "http://www.zalrevel.com/Scenario";
          }
      }
      #endregion

      #region // Declaration of attribute Delay_Seconds
    
      /// <summary>
      /// Init sets this flag true, and no public member of this class clears it.
      /// </summary>
      protected bool m_IsValidDelay_Seconds;
      protected uint m_Delay_Seconds;
    
  
      /// <summary>
      /// Declared as an unsigned 32-bit number with collapsed whitespace; the default text "0"
      /// matches the value Init assigns.
      /// </summary>
      [AttributeInfoPrimitiveAttribute(
            "Delay_Seconds",
            "",
            "IsValidDelay_Seconds",
			      Conversions.ConversionType.type_ui4,
			      (string) null,
            WhitespaceUtils.WhitespaceRule.Collapse,
            "0", "", -1, -1, "", "", "", "", -1)]
      public uint Delay_Seconds
      {
         get
         {

            // Throws instead of returning the stored 0 when the flag is false, so an absent value
            // is never read as a real zero.
            if (m_IsValidDelay_Seconds == false)
            {
                throw new LtInvalidStateException("The Property Delay_Seconds is not valid. Set Delay_SecondsValid = true");
            }
            return m_Delay_Seconds;
         }
         set
         {
            // The flag is set before the notification fires, so a listener that reads the property
            // back gets the new value instead of an exception.
            m_IsValidDelay_Seconds = true;
            m_Delay_Seconds = value;
            NotifyPropertyChanged("Delay_Seconds");
         }
      }
      
      public bool IsValidDelay_Seconds
      {
         get
         {
              
            return m_IsValidDelay_Seconds;
         }
         set
         {
            // Passing true changes nothing and raises no notification. Passing false throws,
            // because this attribute has a default and cannot be marked absent.
            if (value == false)
            {
                throw new LtInvalidStateException("The Property Delay_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
            }
         }
      }  

      #endregion

      #region // Declaration of attribute Id
    
      /// <summary>
      /// Id has no validity flag, so until it is set it reads back as the empty string from Init.
      /// </summary>
      protected string m_Id;
    
  
      /// <summary>
      /// Unlike every other attribute in this class, Id is declared with the schema's target
      /// namespace instead of an empty namespace string.
      /// </summary>
      [AttributeInfoPrimitiveAttribute(
            "Id",
            "http://www.zalrevel.com/Scenario",
			      Conversions.ConversionType.type_string,
			      (string) null,
            WhitespaceUtils.WhitespaceRule.Preserve,
            (string) null, 
            "", -1, -1, "", "", "", "", -1)]
      public string Id
      {
         get
         {

              
            return m_Id;
         }
         set
         {
            // The value is run through the Preserve rule named in the declaration before it is
            // stored and announced.
            value = WhitespaceUtils.Preserve(value);
            m_Id = value;
            NotifyPropertyChanged("Id");
         }
      }
      
 
      #endregion

      #region // Declaration of attribute NewValue
    
      protected string m_NewValue;
    
  
      /// <summary>
      /// NewValue is a plain string with no flag and an empty namespace; it reads as empty until
      /// set.
      /// </summary>
      [AttributeInfoPrimitiveAttribute(
            "NewValue",
            "",
			      Conversions.ConversionType.type_string,
			      (string) null,
            WhitespaceUtils.WhitespaceRule.Preserve,
            (string) null, 
            "", -1, -1, "", "", "", "", -1)]
      public string NewValue
      {
         get
         {

              
            return m_NewValue;
         }
         set
         {
            value = WhitespaceUtils.Preserve(value);
            m_NewValue = value;
            NotifyPropertyChanged("NewValue");
         }
      }
      
 
      #endregion

      #region // Declaration of attribute SetType
    
      /// <summary>
      /// Init sets this flag true, but IsValidSetType can clear it, unlike the flags of the numeric
      /// attributes.
      /// </summary>
      protected bool m_IsValidSetType;
      protected Enumerations.SetTypeEnum m_SetType;
    
  
      /// <summary>
      /// Text in the file is converted through SetTypeEnumFromString and SetTypeEnumToString on
      /// Enumerations; the declared default SET_ABSOLUTE is the value Init uses.
      /// </summary>
      [AttributeInfoEnumAttribute(
            "SetType",
			      "",
            "IsValidSetType",
            typeof(Enumerations),
            "SetTypeEnumFromString",
            "SetTypeEnumToString",
            "SET_ABSOLUTE")]
      public Enumerations.SetTypeEnum SetType
      {
         get
         {

            if (m_IsValidSetType == false)
            {
                throw new LtInvalidStateException("The Property SetType is not valid. Set SetTypeValid = true");
            }
            return m_SetType;
         }
         set
         {
            // The value and flag are both stored before NotifyPropertyChanged runs, so listeners
            // see a readable property.
            m_SetType = value;
            m_IsValidSetType = true;
            NotifyPropertyChanged("SetType");
         }
      }

      public bool IsValidSetType
      {
         get
         {
              
            return m_IsValidSetType;
         }
         set
         {
            // Acts only on a change. Going from true to false, SetType = SET_ABSOLUTE stores the
            // default and raises a SetType notification while the flag is still true, and then the
            // flag becomes false, so the getter throws. Going from false to true runs the same
            // reset, so the property reads SET_ABSOLUTE and not the value stored before.
            if (value != m_IsValidSetType)
            {
                 SetType = Enumerations.SetTypeEnum.SET_ABSOLUTE;
                m_IsValidSetType = value;
            }
         }
      }
    
       
      #endregion

      #region // Declaration of attribute SetDuration_Seconds
    
      /// <summary>
      /// Init sets this flag true, and no public member of this class clears it.
      /// </summary>
      protected bool m_IsValidSetDuration_Seconds;
      protected uint m_SetDuration_Seconds;
    
  
      /// <summary>
      /// Declared as an unsigned 32-bit number with collapsed whitespace; the default text "0"
      /// matches Init.
      /// </summary>
      [AttributeInfoPrimitiveAttribute(
            "SetDuration_Seconds",
            "",
            "IsValidSetDuration_Seconds",
			      Conversions.ConversionType.type_ui4,
			      (string) null,
            WhitespaceUtils.WhitespaceRule.Collapse,
            "0", "", -1, -1, "", "", "", "", -1)]
      public uint SetDuration_Seconds
      {
         get
         {

            // While the flag is false the getter throws instead of returning the stored number.
            if (m_IsValidSetDuration_Seconds == false)
            {
                throw new LtInvalidStateException("The Property SetDuration_Seconds is not valid. Set SetDuration_SecondsValid = true");
            }
            return m_SetDuration_Seconds;
         }
         set
         {
            // Setting any value, including 0, marks the attribute valid before the notification
            // fires.
            m_IsValidSetDuration_Seconds = true;
            m_SetDuration_Seconds = value;
            NotifyPropertyChanged("SetDuration_Seconds");
         }
      }
      
      public bool IsValidSetDuration_Seconds
      {
         get
         {
              
            return m_IsValidSetDuration_Seconds;
         }
         set
         {
            // Passing true is a no-op. Passing false throws, because the attribute has a default
            // and cannot be removed.
            if (value == false)
            {
                throw new LtInvalidStateException("The Property SetDuration_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
            }
         }
      }  

      #endregion

      #region // Declaration of attribute SetDurationCurveType
    
      /// <summary>
      /// Starts true in Init; IsValidSetDurationCurveType can clear it.
      /// </summary>
      protected bool m_IsValidSetDurationCurveType;
      protected Enumerations.TrendCurveEnum m_SetDurationCurveType;
    
  
      /// <summary>
      /// Converted through TrendCurveEnumFromString and TrendCurveEnumToString on Enumerations,
      /// with LINEAR as the declared default to match Init.
      /// </summary>
      [AttributeInfoEnumAttribute(
            "SetDurationCurveType",
			      "",
            "IsValidSetDurationCurveType",
            typeof(Enumerations),
            "TrendCurveEnumFromString",
            "TrendCurveEnumToString",
            "LINEAR")]
      public Enumerations.TrendCurveEnum SetDurationCurveType
      {
         get
         {

            if (m_IsValidSetDurationCurveType == false)
            {
                throw new LtInvalidStateException("The Property SetDurationCurveType is not valid. Set SetDurationCurveTypeValid = true");
            }
            // Returns the stored curve only while the flag is true; otherwise the check above
            // throws.
            return m_SetDurationCurveType;
         }
         set
         {
            m_SetDurationCurveType = value;
            m_IsValidSetDurationCurveType = true;
            NotifyPropertyChanged("SetDurationCurveType");
         }
      }

      public bool IsValidSetDurationCurveType
      {
         get
         {
              
            return m_IsValidSetDurationCurveType;
         }
         set
         {
            // Acts only on a change. Clearing the flag first resets the curve to LINEAR through
            // the property, raising a notification with the flag still true, and then stores
            // false. Setting true from false leaves LINEAR readable.
            if (value != m_IsValidSetDurationCurveType)
            {
                 SetDurationCurveType = Enumerations.TrendCurveEnum.LINEAR;
                m_IsValidSetDurationCurveType = value;
            }
         }
      }
    
       
      #endregion

      #region // Declaration of attribute SetBackAfter_Seconds
    
      /// <summary>
      /// Init sets this flag true, and no public member of this class clears it.
      /// </summary>
      protected bool m_IsValidSetBackAfter_Seconds;
      protected uint m_SetBackAfter_Seconds;
    
  
      /// <summary>
      /// Same numeric declaration as the other timing attributes, with a default text of "0" that
      /// matches Init.
      /// </summary>
      [AttributeInfoPrimitiveAttribute(
            "SetBackAfter_Seconds",
            "",
            "IsValidSetBackAfter_Seconds",
			      Conversions.ConversionType.type_ui4,
			      (string) null,
            WhitespaceUtils.WhitespaceRule.Collapse,
            "0", "", -1, -1, "", "", "", "", -1)]
      public uint SetBackAfter_Seconds
      {
         get
         {

            // Throws while invalid, so a caller cannot confuse a missing value with a value of 0.
            if (m_IsValidSetBackAfter_Seconds == false)
            {
                throw new LtInvalidStateException("The Property SetBackAfter_Seconds is not valid. Set SetBackAfter_SecondsValid = true");
            }
            return m_SetBackAfter_Seconds;
         }
         set
         {
            // Assigning a value also restores validity, so a protected-field reset can be undone
            // through this setter.
            m_IsValidSetBackAfter_Seconds = true;
            m_SetBackAfter_Seconds = value;
            NotifyPropertyChanged("SetBackAfter_Seconds");
         }
      }
      
      public bool IsValidSetBackAfter_Seconds
      {
         get
         {
              
            return m_IsValidSetBackAfter_Seconds;
         }
         set
         {
            // Passing true is a no-op. Passing false throws, because the attribute carries a
            // default.
            if (value == false)
            {
                throw new LtInvalidStateException("The Property SetBackAfter_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
            }
         }
      }  

      #endregion

      #region // Declaration of attribute SetBackDuration_Seconds
    
      /// <summary>
      /// Init sets this flag true, and no public member of this class clears it.
      /// </summary>
      protected bool m_IsValidSetBackDuration_Seconds;
      protected uint m_SetBackDuration_Seconds;
    
  
      /// <summary>
      /// Numeric attribute with collapsed whitespace and a default text of "0", matching the value
      /// Init stores.
      /// </summary>
      [AttributeInfoPrimitiveAttribute(
            "SetBackDuration_Seconds",
            "",
            "IsValidSetBackDuration_Seconds",
			      Conversions.ConversionType.type_ui4,
			      (string) null,
            WhitespaceUtils.WhitespaceRule.Collapse,
            "0", "", -1, -1, "", "", "", "", -1)]
      public uint SetBackDuration_Seconds
      {
         get
         {

            // The getter refuses to return a value while the flag is false.
            if (m_IsValidSetBackDuration_Seconds == false)
            {
                throw new LtInvalidStateException("The Property SetBackDuration_Seconds is not valid. Set SetBackDuration_SecondsValid = true");
            }
            return m_SetBackDuration_Seconds;
         }
         set
         {
            // The flag is set before the value and the notification, following the same order as
            // the other numeric setters.
            m_IsValidSetBackDuration_Seconds = true;
            m_SetBackDuration_Seconds = value;
            NotifyPropertyChanged("SetBackDuration_Seconds");
         }
      }
      
      public bool IsValidSetBackDuration_Seconds
      {
         get
         {
              
            return m_IsValidSetBackDuration_Seconds;
         }
         set
         {
            // Passing true changes nothing. Passing false throws, because the attribute has a
            // default and must stay present.
            if (value == false)
            {
                throw new LtInvalidStateException("The Property SetBackDuration_Seconds has a a default value, and is an attribute, because of this it can not be removed from the schema");
            }
         }
      }  

      #endregion

      #region // Declaration of attribute SetBackDurationCurveType
    
      /// <summary>
      /// Starts true in Init; IsValidSetBackDurationCurveType can clear it.
      /// </summary>
      protected bool m_IsValidSetBackDurationCurveType;
      protected Enumerations.TrendCurveEnum m_SetBackDurationCurveType;
    
  
      /// <summary>
      /// Uses the same TrendCurveEnum converters as SetDurationCurveType, with LINEAR as the
      /// declared default.
      /// </summary>
      [AttributeInfoEnumAttribute(
            "SetBackDurationCurveType",
			      "",
            "IsValidSetBackDurationCurveType",
            typeof(Enumerations),
            "TrendCurveEnumFromString",
            "TrendCurveEnumToString",
            "LINEAR")]
      public Enumerations.TrendCurveEnum SetBackDurationCurveType
      {
         get
         {

            if (m_IsValidSetBackDurationCurveType == false)
            {
                throw new LtInvalidStateException("The Property SetBackDurationCurveType is not valid. Set SetBackDurationCurveTypeValid = true");
            }
            // Returns the stored curve only while the flag is true.
            return m_SetBackDurationCurveType;
         }
         set
         {
            // The value is stored before the flag, and both are stored before listeners are
            // notified.
            m_SetBackDurationCurveType = value;
            m_IsValidSetBackDurationCurveType = true;
            NotifyPropertyChanged("SetBackDurationCurveType");
         }
      }

      public bool IsValidSetBackDurationCurveType
      {
         get
         {
              
            return m_IsValidSetBackDurationCurveType;
         }
         set
         {
            // Acts only on a change. Setting false from true resets the curve to LINEAR and raises
            // its notification, then clears the flag so the getter throws. Setting true from false
            // makes LINEAR readable again.
            if (value != m_IsValidSetBackDurationCurveType)
            {
                 SetBackDurationCurveType = Enumerations.TrendCurveEnum.LINEAR;
                m_IsValidSetBackDurationCurveType = value;
            }
         }
      }
    
       
      #endregion

       /// <summary>
       /// Returns the same namespace text as TargetNamespace.
       /// </summary>
       public override string Namespace
       {
          get
          {
              return "http://www.zalrevel.com/Scenario";
          }
       }    

       /// <summary>
       /// Returns the instance itself as its own XML base object.
       /// </summary>
       public override XmlObjectBase GetBase()
       {
         return this;
       }

    }
    #endregion  // class SingleValueResponseType

    #region // Class SingleValueResponsesType
    /// <summary>
    /// Wrapper whose only state is a collection of SingleValueResponseType items, written as child
    /// elements named SingleValueResponse.
    /// </summary>
    [XmlObjectInfoAttribute(
      XmlObjectBase.XmlElementGroupType.Sequence,
      XmlObjectBase.XmlElementType.Element,
      "SingleValueResponsesType",
      "http://www.zalrevel.com/Scenario",
      true, false, Conversions.ConversionType.type_none,
      (string)null, false)]
    public class SingleValueResponsesType : XmlCommonBase
    {
      #region // Constructors and Init method

      public  SingleValueResponsesType()
      {
        _elementName = "SingleValueResponsesType";
        Init();
      }

      public  SingleValueResponsesType(string elementName)
      {
        _elementName = elementName;
        Init();
      }

      /// <summary>
      /// Runs after _elementName is set in either constructor.
      /// </summary>
      protected override void Init()
      {
        Registration.iRegistrationIndicator = 0;
        // Each wrapper gets its own new, empty collection, created with the child element name
        // SingleValueResponse, an empty namespace, and the numbers 1 and -1.
        m_SingleValueResponseCol = new XmlObjectCollection<SingleValueResponseType>("SingleValueResponse", "", (Int32) 1, (Int32) (-1), false);
      }

      /// <summary>
      /// The new wrapper's Init has already made an empty collection, and each item is then cloned
      /// into it in order. For example, a source with three responses yields three new response
      /// objects in the same order, so editing a copied item leaves the source item unchanged.
      /// </summary>
      public override object Clone()
      {
        SingleValueResponsesType currentObject = new SingleValueResponsesType(_elementName);

        foreach (SingleValueResponseType item in m_SingleValueResponseCol)
        {
            currentObject.m_SingleValueResponseCol.Add((SingleValueResponseType) item.Clone());
        }
        return currentObject;
      }
      #endregion

      #region // Namespace property

      protected override string TargetNamespace
      {
          get 
          { 
              return "http://www.zalrevel.com/Scenario";
          }
      }
      #endregion
    
      
      #region // Declaration of element SingleValueResponse
    
      /// <summary>
      /// Created in Init and replaced only there; the property below exposes it without a setter.
      /// </summary>
      protected XmlObjectCollection<SingleValueResponseType> m_SingleValueResponseCol;
    
      /// <summary>
      /// The property has no setter, so callers change the list by adding to or removing from this
      /// collection object and never replace it.
      /// </summary>
      [ElementInfoSeqClsColAttribute(
            "SingleValueResponse", 
            "", 
            XmlObjectBase.XmlElementType.Element)]
      public XmlObjectCollection<SingleValueResponseType> SingleValueResponseCol
      {
         get
         {
              
            return m_SingleValueResponseCol;
         }
      }
      #endregion

       /// <summary>
       /// Returns the same namespace text as TargetNamespace.
       /// </summary>
       public override string Namespace
       {
          get
          {
              return "http://www.zalrevel.com/Scenario";
          }
       }    

       /// <summary>
       /// Returns the instance itself as its own XML base object.
       /// </summary>
       public override XmlObjectBase GetBase()
       {
         return this;
       }

    }
    #endregion  // class SingleValueResponsesType

    #region // Class EventType
    /// <summary>
    /// Event record with a required Id, optional Alias, Lang, Description and Key attributes that
    /// start invalid, and four optional child objects that start null.
    /// </summary>
    [XmlObjectInfoAttribute(
      XmlObjectBase.XmlElementGroupType.Sequence,
      XmlObjectBase.XmlElementType.Element,
      "EventType",
      "http://www.zalrevel.com/Scenario",
      true, true, Conversions.ConversionType.type_none,
      (string)null, false)]
    public class EventType : XmlCommonBase, IEventType, IViewItemType
    {
      #region // Constructors and Init method

      public  EventType()
      {
        _elementName = "EventType";
        Init();
      }

      public  EventType(string elementName)
      {
        _elementName = elementName;
        Init();
      }

      /// <summary>
      /// Unlike SingleValueResponseType, the optional attributes here start with their flags false.
      /// Reading Alias, Lang, Description or Key on a fresh event throws until each one is set,
      /// while Id reads as empty.
      /// </summary>
      protected override void Init()
      {
        Registration.iRegistrationIndicator = 0;
        m_Id = "";
        m_Alias = "";
        m_IsValidAlias = false;
        m_Lang = "";
        m_IsValidLang = false;
        m_Description = "";
        m_IsValidDescription = false;
        m_Key = 0;
        m_IsValidKey = false;
        m_Keywords = (KeywordsType) null;
        m_Roles = (RolesType) null;
        m_InstructorProperties = (InstructorPropertiesType) null;
        m_LogMessage = (TranslatableStringType) null;
      }

      /// <summary>
      /// Copies Id, the optional attribute values and their flags directly, then gives each child
      /// object its own clone.
      /// </summary>
      public override object Clone()
      {
        EventType currentObject = new EventType(_elementName);

        currentObject.m_Id = m_Id;
        currentObject.m_Alias = m_Alias;
        currentObject.m_IsValidAlias = m_IsValidAlias;
        currentObject.m_Lang = m_Lang;
        currentObject.m_IsValidLang = m_IsValidLang;
        currentObject.m_Description = m_Description;
        currentObject.m_IsValidDescription = m_IsValidDescription;
        currentObject.m_Key = m_Key;
        currentObject.m_IsValidKey = m_IsValidKey;
        // Each child is first set to null and replaced by a clone only when the source has one.
        // The copy therefore shares no child object with the source, and an absent child stays
        // absent.
        currentObject.m_Keywords = null;
        if (m_Keywords != null)
        {
          currentObject.m_Keywords =  (KeywordsType) m_Keywords.Clone();
        }
        currentObject.m_Roles = null;
        if (m_Roles != null)
        {
          currentObject.m_Roles =  (RolesType) m_Roles.Clone();
        }
        currentObject.m_InstructorProperties = null;
        if (m_InstructorProperties != null)
        {
          currentObject.m_InstructorProperties =  (InstructorPropertiesType) m_InstructorProperties.Clone();
        }
        currentObject.m_LogMessage = null;
        if (m_LogMessage != null)
        {
          currentObject.m_LogMessage =  (TranslatableStringType) m_LogMessage.Clone();
        }
        return currentObject;
      }
      #endregion

      #region // Namespace property

      protected override string TargetNamespace
      {
          get 
          { 
              return "http://www.zalrevel.com/Scenario";
          }
      }
      #endregion

      #region // Declaration of attribute Id
    
      /// <summary>
      /// Has no validity flag, so it reads as empty until set.
      /// </summary>
      protected string m_Id;
    
  
      /// <summary>
      /// Declared with the schema's target namespace, while the other attributes of this class use
      /// an empty namespace string.
      /// </summary>
      [AttributeInfoPrimitiveAttribute(
            "Id",
            "http://www.zalrevel.com/Scenario",
			      Conversions.ConversionType.type_string,
			      (string) null,
            WhitespaceUtils.WhitespaceRule.Preserve,
            (string) null, 
            "", -1, -1, "", "", "", "", -1)]
      public string Id
      {
         get
         {

              
            return m_Id;
         }
         set
         {
            // Runs the value through the Preserve rule named in the declaration before storing it.
            value = WhitespaceUtils.Preserve(value);
            m_Id = value;
            NotifyPropertyChanged("Id");
         }
      }
      
 
      #endregion

      #region // Declaration of attribute Alias
    
      /// <summary>
      /// Starts false in Init, so Alias must be set before it can be read.
      /// </summary>
      protected bool m_IsValidAlias;
      protected string m_Alias;
    
  
      /// <summary>
      /// Optional string attribute with no default text; its presence is tracked only by the flag.
      /// </summary>
      [AttributeInfoPrimitiveAttribute(
            "Alias",
            "",
            "IsValidAlias",
			      Conversions.ConversionType.type_string,
			      (string) null,
            WhitespaceUtils.WhitespaceRule.Preserve,
            (string) null, 
            "", -1, -1, "", "", "", "", -1)]
      public string Alias
      {
         get
         {

            // Throws while the alias is absent, which keeps an absent alias apart from an alias
            // set to the empty string.
            if (m_IsValidAlias == false)
            {
                throw new LtInvalidStateException("The Property Alias is not valid. Set AliasValid = true");
            }
            return m_Alias;
         }
         set
         {
            // The whitespace rule is applied first, and then setting the value marks the alias
            // present.
            value = WhitespaceUtils.Preserve(value);
            m_IsValidAlias = true;
            m_Alias = value;
            NotifyPropertyChanged("Alias");
         }
      }

      public bool IsValidAlias
      {
         get
         {
              
            return m_IsValidAlias;
         }
         set
         {
            // Acts only on a change. For an alias "A", setting false runs Alias = "", which clears
            // the text and raises a notification while the flag is true, and then it stores false.
            // Setting true from false yields a present, empty alias.
            if (value != m_IsValidAlias)
            {
                 Alias = "";
                m_IsValidAlias = value;
            }
         }
      }
    
       
      #endregion

      #region // Declaration of attribute Lang
    
      /// <summary>
      /// Starts false in Init; it becomes true when Lang is set or IsValidLang is set true.
      /// </summary>
      protected bool m_IsValidLang;
      protected string m_Lang;
    
  
      /// <summary>
      /// Optional string attribute with no default and an empty namespace string.
      /// </summary>
      [AttributeInfoPrimitiveAttribute(
            "Lang",
            "",
            "IsValidLang",
			      Conversions.ConversionType.type_string,
			      (string) null,
            WhitespaceUtils.WhitespaceRule.Preserve,
            (string) null, 
            "", -1, -1, "", "", "", "", -1)]
      public string Lang
      {
         get
         {

            // Throws until a language has been set.
            if (m_IsValidLang == false)
            {
                throw new LtInvalidStateException("The Property Lang is not valid. Set LangValid = true");
            }
            return m_Lang;
         }
         set
         {
            // Whitespace handling comes first, and then the flag is set, the value stored and
            // listeners notified.
            value = WhitespaceUtils.Preserve(value);
            m_IsValidLang = true;
            m_Lang = value;
            NotifyPropertyChanged("Lang");
         }
      }

      public bool IsValidLang
      {
         get
         {
              
            return m_IsValidLang;
         }
         set
         {
            // Acts only on a change: the text is reset to empty through the property, raising a
            // notification, and then the requested flag is stored.
            if (value != m_IsValidLang)
            {
                 Lang = "";
                m_IsValidLang = value;
            }
         }
      }
    
       
      #endregion

      #region // Declaration of attribute Description
    
      /// <summary>
      /// Starts false in Init, so Description is absent on a new event.
      /// </summary>
      protected bool m_IsValidDescription;
      protected string m_Description;
    
  
      /// <summary>
      /// Optional string attribute with no default and an empty namespace string.
      /// </summary>
      [AttributeInfoPrimitiveAttribute(
            "Description",
            "",
            "IsValidDescription",
			      Conversions.ConversionType.type_string,
			      (string) null,
            WhitespaceUtils.WhitespaceRule.Preserve,
            (string) null, 
            "", -1, -1, "", "", "", "", -1)]
      public string Description
      {
         get
         {

            // Throws while the description is absent instead of returning the empty string stored
            // by Init.
            if (m_IsValidDescription == false)
            {
                throw new LtInvalidStateException("The Property Description is not valid. Set DescriptionValid = true");
            }
            return m_Description;
         }
         set
         {
            // Applies the Preserve rule, then marks the description present and notifies
            // listeners.
            value = WhitespaceUtils.Preserve(value);
            m_IsValidDescription = true;
            m_Description = value;
            NotifyPropertyChanged("Description");
         }
      }

      public bool IsValidDescription
      {
         get
         {
              
            return m_IsValidDescription;
         }
         set
         {
            // Acts only on a change. It resets the text to empty through the property and then
            // stores the requested flag, so clearing leaves an empty, absent description.
            if (value != m_IsValidDescription)
            {
                 Description = "";
                m_IsValidDescription = value;
            }
         }
      }
    
       
      #endregion

      #region // Declaration of attribute Key
    
      /// <summary>
      /// Starts false in Init; unlike the timing values of SingleValueResponseType, this number is
      /// optional.
      /// </summary>
      protected bool m_IsValidKey;
      protected uint m_Key;
    
  
      /// <summary>
      /// Declared as an unsigned 32-bit number with collapsed whitespace and no default text, so it
      /// is not forced to be present.
      /// </summary>
      [AttributeInfoPrimitiveAttribute(
            "Key",
            "",
            "IsValidKey",
			      Conversions.ConversionType.type_ui4,
			      (string) null,
            WhitespaceUtils.WhitespaceRule.Collapse,
            (string) null, 
            "", -1, -1, "", "", "", "", -1)]
      public uint Key
      {
         get
         {

            // Throws while the key is absent, so the stored 0 is not returned as a real key.
            if (m_IsValidKey == false)
            {
                throw new LtInvalidStateException("The Property Key is not valid. Set KeyValid = true");
            }
            return m_Key;
         }
         set
         {
            // Any value, including 0, marks the key present.
            m_IsValidKey = true;
            m_Key = value;
            NotifyPropertyChanged("Key");
         }
      }

      public bool IsValidKey
      {
         get
         {
              
            return m_IsValidKey;
         }
         set
         {
            // Acts only on a change. Setting false on a key of 42 stores 0 and notifies while the
            // flag is still true, and then clears the flag. Setting true from false gives a
            // present key of 0.
            if (value != m_IsValidKey)
            {
                 Key = 0;
                m_IsValidKey = value;
            }
         }
      }
    
       
      #endregion

      #region // Declaration of element Keywords
    
      /// <summary>
      /// Null means the optional Keywords element is absent; Init and Clone both start it as null.
      /// </summary>
      protected KeywordsType m_Keywords;
    
      [ElementInfoSeqClsOptAttribute(
            "Keywords", 
            "",
            XmlObjectBase.XmlElementType.Element, typeof(KeywordsType))]
      public  KeywordsType Keywords
      {
         get
         {
              
            return m_Keywords;
         }
         set
         {
            // Assigning null removes the element, and the notification below still fires.
            if (value == null)
            {
              m_Keywords = null;
            }
            else
            {
              // Renames the child's element to Keywords so it is written under that tag whatever
              // name it was built with. The object passed in is stored itself, so later changes to
              // it show up in this event.
              SetElementName(value, "Keywords");
              m_Keywords = (KeywordsType) value;
            }
            NotifyPropertyChanged("Keywords");
         }
      }    
      #endregion

      #region // Declaration of element Roles
    
      /// <summary>
      /// Null means the optional Roles element is absent.
      /// </summary>
      protected RolesType m_Roles;
    
      [ElementInfoSeqClsOptAttribute(
            "Roles", 
            "",
            XmlObjectBase.XmlElementType.Element, typeof(RolesType))]
      public  RolesType Roles
      {
         get
         {
              
            return m_Roles;
         }
         set
         {
            // Null clears the child, while a non-null value is renamed and stored.
            if (value == null)
            {
              m_Roles = null;
            }
            else
            {
              // Forces the tag name to Roles and keeps a reference to the caller's object without
              // copying it.
              SetElementName(value, "Roles");
              m_Roles = (RolesType) value;
            }
            NotifyPropertyChanged("Roles");
         }
      }    
      #endregion

      #region // Declaration of element InstructorProperties
    
      /// <summary>
      /// Null means the optional InstructorProperties element is absent.
      /// </summary>
      protected InstructorPropertiesType m_InstructorProperties;
    
      [ElementInfoSeqClsOptAttribute(
            "InstructorProperties", 
            "",
            XmlObjectBase.XmlElementType.Element, typeof(InstructorPropertiesType))]
      public  InstructorPropertiesType InstructorProperties
      {
         get
         {
              
            return m_InstructorProperties;
         }
         set
         {
            if (value == null)
            {
              m_InstructorProperties = null;
            }
            else
            {
              // Renames the child to InstructorProperties before storing the object passed in.
              SetElementName(value, "InstructorProperties");
              m_InstructorProperties = (InstructorPropertiesType) value;
            }
            NotifyPropertyChanged("InstructorProperties");
         }
      }    
      #endregion

      #region // Declaration of element LogMessage
    
      /// <summary>
      /// Null means the optional LogMessage element is absent.
      /// </summary>
      protected TranslatableStringType m_LogMessage;
    
      [ElementInfoSeqClsOptAttribute(
            "LogMessage", 
            "",
            XmlObjectBase.XmlElementType.Element, typeof(TranslatableStringType))]
      public  TranslatableStringType LogMessage
      {
         get
         {
              
            return m_LogMessage;
         }
         set
         {
            if (value == null)
            {
              m_LogMessage = null;
            }
            else
            {
              // Renames the child to LogMessage so it is written under that tag and not the name
              // it was built with.
              SetElementName(value, "LogMessage");
              m_LogMessage = (TranslatableStringType) value;
            }
            // Notification fires for both clearing and assigning the child.
            NotifyPropertyChanged("LogMessage");
         }
      }    
      #endregion

       /// <summary>
       /// Returns the same namespace text as TargetNamespace and the class declaration.
       /// </summary>
       public override string Namespace
       {
          get
          {
              return "http://www.zalrevel.com/Scenario";
          }
       }    

       /// <summary>
       /// Returns the instance itself as its own XML base object.
       /// </summary>
       public override XmlObjectBase GetBase()
       {
         return this;
       }

    }
    #endregion  // class EventType

}
