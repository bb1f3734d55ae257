/*
 * Holds a list of equipment entries as a collection of TranslatableStringType children, each
 * written as an "EquipmentNeeded" element in the scenario namespace. Both constructors set the
 * element name first and then call Init, which creates the empty collection. Clone builds a new
 * instance with the same element name and clones each entry, so the copy shares no entry objects
 * with the source.
 */
using Zalrevel.ScenarioFile;
using LiquidTechnologies.Runtime.Net40;
using System;

namespace Zalrevel.ScenarioFileLib
{
  [XmlObjectInfo(XmlObjectBase.XmlElementGroupType.Sequence, XmlObjectBase.XmlElementType.Element, "EquipmentCheckListType", "http://www.zalrevel.com/Scenario", true, false, Conversions.ConversionType.type_none, null, false)]
  public class EquipmentCheckListType : XmlCommonBase
  {
    /// <summary>
    /// Assigned in Init; no shown member replaces it, so callers add and remove entries through the
    /// instance returned by EquipmentNeededCol.
    /// </summary>
    protected XmlObjectCollection<TranslatableStringType> m_EquipmentNeededCol;

    public EquipmentCheckListType()
    {
      this._elementName = "EquipmentCheckListType";
      this.Init();
    }

    /// <summary>
    /// Clone uses this overload so the copy keeps the source's element name rather than the
    /// type-name default.
    /// </summary>
    public EquipmentCheckListType(string elementName)
    {
      this._elementName = elementName;
      this.Init();
    }

    /// <summary>
    /// Runs from each constructor after _elementName is set, giving every instance its own empty
    /// collection.
    /// </summary>
    protected override void Init()
    {
      Zalrevel.ScenarioFile.Registration.iRegistrationIndicator = 0;
      this.m_EquipmentNeededCol = new XmlObjectCollection<TranslatableStringType>("EquipmentNeeded", "http://www.zalrevel.com/Scenario", 0, -1, false);
    }

    public override object Clone()
    {
      EquipmentCheckListType equipmentCheckListType = new EquipmentCheckListType(this._elementName);
      // Each entry is cloned rather than added by reference, so editing an entry in the copy
      // leaves the source untouched.
      foreach (TranslatableStringType translatableStringType in (XmlTemplatedCollectionBase<TranslatableStringType>) this.m_EquipmentNeededCol)
        ((XmlTemplatedCollectionBase<TranslatableStringType>) equipmentCheckListType.m_EquipmentNeededCol).Add((TranslatableStringType) ((XmlObjectBase) translatableStringType).Clone());
      return (object) equipmentCheckListType;
    }

    protected override string TargetNamespace
    {
      get
      {
        return "http://www.zalrevel.com/Scenario";
      }
    }

    [ElementInfoSeqClsCol("EquipmentNeeded", "http://www.zalrevel.com/Scenario", XmlObjectBase.XmlElementType.Element)]
    public XmlObjectCollection<TranslatableStringType> EquipmentNeededCol
    {
      get
      {
        return this.m_EquipmentNeededCol;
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
