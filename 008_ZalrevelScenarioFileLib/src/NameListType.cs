/*
 * Holds a list of plain strings, each written as a "Name" element in the scenario namespace. The
 * constructors set the element name and call Init, which creates the empty string collection with
 * whitespace preserved. Clone copies the element name and every string into a new instance.
 */
using Zalrevel.ScenarioFile;
using LiquidTechnologies.Runtime.Net40;
using System;

namespace Zalrevel.ScenarioFileLib
{
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "NameListType", "http://www.zalrevel.com/Scenario", true, false, Conversions.ConversionType.type_none, null, false)]
  public class NameListType : XmlCommonBase
  {
    /// <summary>
    /// Created in Init; callers add and remove names through NameCol, which returns this same
    /// instance.
    /// </summary>
    protected XmlSimpleTypeCollection<string> m_NameCol;

    public NameListType()
    {
      this._elementName = "NameListType";
      this.Init();
    }

    /// <summary>
    /// Clone calls this overload so the copy carries the source's element name.
    /// </summary>
    public NameListType(string elementName)
    {
      this._elementName = elementName;
      this.Init();
    }

    protected override void Init()
    {
      Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
      // Items are strings converted as type_string with the Preserve whitespace rule and a null
      // default.
      this.m_NameCol = new XmlSimpleTypeCollection<string>("Name", "http://www.zalrevel.com/Scenario", Conversions.ConversionType.type_string, 0, -1, (string) null, WhitespaceUtils.WhitespaceRule.Preserve, new PrimitiveRestrictions("", -1, -1, "", "", "", "", -1));
    }

    public override object Clone()
    {
      NameListType nameListType = new NameListType(this._elementName);
      // Strings are immutable, so adding the same references still gives a list that changes
      // independently of the source.
      foreach (string name in (XmlTemplatedCollectionBase<string>) this.m_NameCol)
        ((XmlTemplatedCollectionBase<string>) nameListType.m_NameCol).Add(name);
      return (object) nameListType;
    }

    protected override string TargetNamespace
    {
      get
      {
        return "http://www.zalrevel.com/Scenario";
      }
    }

    [ElementInfoSeqPrimCol("Name", "http://www.zalrevel.com/Scenario")]
    public XmlSimpleTypeCollection<string> NameCol
    {
      get
      {
        return this.m_NameCol;
      }
    }

    public override string Namespace
    {
      get
      {
        return "http://www.zalrevel.com/Scenario";
      }
    }

    public override XmlObjectBase GetBase()
    {
      return (XmlObjectBase) this;
    }
  }
}
