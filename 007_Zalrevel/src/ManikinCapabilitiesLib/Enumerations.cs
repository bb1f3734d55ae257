/*
 * Converts four schema enumerations to and from the exact strings used in the XML. Each enum has
 * three helpers. ToString maps a member to its schema text. FromString collapses whitespace in the
 * input and maps the text back. Names builds a StringCollection of every member's text by running
 * ToString over Enum.GetValues. The two switches must stay in step: a member added to an enum
 * without a matching case makes ToString throw for it, and Names throws too because it calls
 * ToString on every defined value.
 */
using System;
using System.Collections.Specialized;
using LiquidTechnologies.Runtime.Net40;
using Zalrevel.ManikinCapabilitiesLib;

namespace Zalrevel.ManikinCapabilitiesLib
{
  /// <summary>
  /// Holds only static helpers and nested enums, grouped per enum in the order enum, ToString,
  /// FromString, Names.
  /// </summary>
  public class Enumerations
  {public enum PlatformTypeA
    {
      SimSW,
      VS2
    }

    /// <summary>
    /// Returns the schema text for a member, which for this enum equals the member name. A value
    /// outside the declared members, such as (PlatformTypeA)7, falls through the switch and throws
    /// LtInvalidValueException.
    /// </summary>
    public static string PlatformTypeAToString(PlatformTypeA enumValue)
    {
      switch (enumValue)
      {
        case PlatformTypeA.SimSW:
          return "SimSW";
        case PlatformTypeA.VS2:
          return "VS2";
      }

      throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ManikinCapabilitiesLib.Enumerations.PlatformTypeA [" + enumValue.ToString () + "]");
    }

    /// <summary>
    /// Parses schema text back to a member. Matching is ordinal and case-sensitive after whitespace
    /// collapsing, so "VS2" maps to VS2 while "vs2" throws LtInvalidValueException, whose message
    /// quotes the original uncollapsed input.
    /// </summary>
    public static PlatformTypeA PlatformTypeAFromString(string enumValue)
    {
      switch(LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Collapse(enumValue))
      {
        case "SimSW":
          return PlatformTypeA.SimSW;
        case "VS2":
          return PlatformTypeA.VS2;
      }

      throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ManikinCapabilitiesLib.Enumerations.PlatformTypeA [" + enumValue + "]");
    }

    /// <summary>
    /// Lists the schema text of every member in underlying-value order, which here is declaration
    /// order: SimSW, then VS2. Enum.GetValues yields only declared values, so the throw in
    /// PlatformTypeAToString is never reached from here.
    /// </summary>
    public static StringCollection PlatformTypeANames()
    {
      StringCollection values = new StringCollection();
      var enumType = typeof(PlatformTypeA);
      
      foreach (var item in Enum.GetValues(enumType))
      {
        values.Add(PlatformTypeAToString((PlatformTypeA)item));
      }

      return values;
    }
    /// <summary>
    /// Three members carry a trailing underscore (bool_, double_, string_) yet map to "Bool",
    /// "Double" and "String". Enum.ToString or Enum.Parse therefore would not round-trip the XML
    /// values; the helpers below do.
    /// </summary>
    public enum ResponseTypeEnum
    {
      bool_,
      Integer,
      double_,
      string_,
      SomeEnum
    }

    /// <summary>
    /// Capitalizes the text, so bool_ becomes "Bool". Integer and SomeEnum keep their names
    /// unchanged.
    /// </summary>
    public static string ResponseTypeEnumToString(ResponseTypeEnum enumValue)
    {
      switch (enumValue)
      {
        case ResponseTypeEnum.bool_:
          return "Bool";
        case ResponseTypeEnum.Integer:
          return "Integer";
        case ResponseTypeEnum.double_:
          return "Double";
        case ResponseTypeEnum.string_:
          return "String";
        case ResponseTypeEnum.SomeEnum:
          return "SomeEnum";
      }

      throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ManikinCapabilitiesLib.Enumerations.ResponseTypeEnum [" + enumValue.ToString () + "]");
    }

    /// <summary>
    /// Inverse of ResponseTypeEnumToString. Lowercase "bool" and the member name "bool_" match no
    /// case and throw.
    /// </summary>
    public static ResponseTypeEnum ResponseTypeEnumFromString(string enumValue)
    {
      switch(LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Collapse(enumValue))
      {
        case "Bool":
          return ResponseTypeEnum.bool_;
        case "Integer":
          return ResponseTypeEnum.Integer;
        case "Double":
          return ResponseTypeEnum.double_;
        case "String":
          return ResponseTypeEnum.string_;
        case "SomeEnum":
          return ResponseTypeEnum.SomeEnum;
      }

      throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ManikinCapabilitiesLib.Enumerations.ResponseTypeEnum [" + enumValue + "]");
    }

    /// <summary>
    /// Returns five entries in this order: Bool, Integer, Double, String, SomeEnum.
    /// </summary>
    public static StringCollection ResponseTypeEnumNames()
    {
      StringCollection values = new StringCollection();
      var enumType = typeof(ResponseTypeEnum);
      
      foreach (var item in Enum.GetValues(enumType))
      {
        values.Add(ResponseTypeEnumToString((ResponseTypeEnum)item));
      }

      return values;
    }
    /// <summary>
    /// Sixteen members whose schema text equals their names; the cases in both switches below must
    /// stay one-to-one with this list.
    /// </summary>
    public enum ManikinNameEnum
    {
      SimMan3G,
      SimMan3GEssential,
      SimMan3GEssentialBleeding,
      SimMan,
      SimMom,
      SimJunior,
      SimBaby,
      SimNewB,
      ALS,
      MCKellyAdv,
      MCKellyBasic,
      MCKid,
      NursingAnne,
      NursingBaby,
      RASim,
      RAAdvSkillTrainer
    }

    /// <summary>
    /// Returns the member name as text. A value such as (ManikinNameEnum)16, one past
    /// RAAdvSkillTrainer at 15, throws.
    /// </summary>
    public static string ManikinNameEnumToString(ManikinNameEnum enumValue)
    {
      switch (enumValue)
      {
        case ManikinNameEnum.SimMan3G:
          return "SimMan3G";
        case ManikinNameEnum.SimMan3GEssential:
          return "SimMan3GEssential";
        case ManikinNameEnum.SimMan3GEssentialBleeding:
          return "SimMan3GEssentialBleeding";
        case ManikinNameEnum.SimMan:
          return "SimMan";
        case ManikinNameEnum.SimMom:
          return "SimMom";
        case ManikinNameEnum.SimJunior:
          return "SimJunior";
        case ManikinNameEnum.SimBaby:
          return "SimBaby";
        case ManikinNameEnum.SimNewB:
          return "SimNewB";
        case ManikinNameEnum.ALS:
          return "ALS";
        case ManikinNameEnum.MCKellyAdv:
          return "MCKellyAdv";
        case ManikinNameEnum.MCKellyBasic:
          return "MCKellyBasic";
        case ManikinNameEnum.MCKid:
          return "MCKid";
        case ManikinNameEnum.NursingAnne:
          return "NursingAnne";
        case ManikinNameEnum.NursingBaby:
          return "NursingBaby";
        case ManikinNameEnum.RASim:
          return "RASim";
        case ManikinNameEnum.RAAdvSkillTrainer:
          return "RAAdvSkillTrainer";
      }

      throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ManikinCapabilitiesLib.Enumerations.ManikinNameEnum [" + enumValue.ToString () + "]");
    }

    /// <summary>
    /// The switch compares whole strings, not prefixes, so "SimMan3G" and "SimMan" are distinct
    /// cases and "SimMan3" throws.
    /// </summary>
    public static ManikinNameEnum ManikinNameEnumFromString(string enumValue)
    {
      switch(LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Collapse(enumValue))
      {
        case "SimMan3G":
          return ManikinNameEnum.SimMan3G;
        case "SimMan3GEssential":
          return ManikinNameEnum.SimMan3GEssential;
        case "SimMan3GEssentialBleeding":
          return ManikinNameEnum.SimMan3GEssentialBleeding;
        case "SimMan":
          return ManikinNameEnum.SimMan;
        case "SimMom":
          return ManikinNameEnum.SimMom;
        case "SimJunior":
          return ManikinNameEnum.SimJunior;
        case "SimBaby":
          return ManikinNameEnum.SimBaby;
        case "SimNewB":
          return ManikinNameEnum.SimNewB;
        case "ALS":
          return ManikinNameEnum.ALS;
        case "MCKellyAdv":
          return ManikinNameEnum.MCKellyAdv;
        case "MCKellyBasic":
          return ManikinNameEnum.MCKellyBasic;
        case "MCKid":
          return ManikinNameEnum.MCKid;
        case "NursingAnne":
          return ManikinNameEnum.NursingAnne;
        case "NursingBaby":
          return ManikinNameEnum.NursingBaby;
        case "RASim":
          return ManikinNameEnum.RASim;
        case "RAAdvSkillTrainer":
          return ManikinNameEnum.RAAdvSkillTrainer;
      }

      throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ManikinCapabilitiesLib.Enumerations.ManikinNameEnum [" + enumValue + "]");
    }

    /// <summary>
    /// Returns all sixteen names, starting with SimMan3G and ending with RAAdvSkillTrainer.
    /// </summary>
    public static StringCollection ManikinNameEnumNames()
    {
      StringCollection values = new StringCollection();
      var enumType = typeof(ManikinNameEnum);
      
      foreach (var item in Enum.GetValues(enumType))
      {
        values.Add(ManikinNameEnumToString((ManikinNameEnum)item));
      }

      return values;
    }
    /// <summary>
    /// Same members and text as PlatformTypeA, but a separate type: a value of one cannot be
    /// assigned to the other without a cast or a round trip through the strings.
    /// </summary>
    public enum PlatformNameEnum
    {
      SimSW,
      VS2
    }

    public static string PlatformNameEnumToString(PlatformNameEnum enumValue)
    {
      switch (enumValue)
      {
        case PlatformNameEnum.SimSW:
          return "SimSW";
        case PlatformNameEnum.VS2:
          return "VS2";
      }

      throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ManikinCapabilitiesLib.Enumerations.PlatformNameEnum [" + enumValue.ToString () + "]");
    }

    /// <summary>
    /// Accepts the same texts as PlatformTypeAFromString but returns this enum type.
    /// </summary>
    public static PlatformNameEnum PlatformNameEnumFromString(string enumValue)
    {
      switch(LiquidTechnologies.Runtime.Net40.WhitespaceUtils.Collapse(enumValue))
      {
        case "SimSW":
          return PlatformNameEnum.SimSW;
        case "VS2":
          return PlatformNameEnum.VS2;
      }

      throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ManikinCapabilitiesLib.Enumerations.PlatformNameEnum [" + enumValue + "]");
    }

    /// <summary>
    /// Returns SimSW and VS2, the same list as PlatformTypeANames.
    /// </summary>
    public static StringCollection PlatformNameEnumNames()
    {
      StringCollection values = new StringCollection();
      var enumType = typeof(PlatformNameEnum);
      
      foreach (var item in Enum.GetValues(enumType))
      {
        values.Add(PlatformNameEnumToString((PlatformNameEnum)item));
      }

      return values;
    }
  }
}
