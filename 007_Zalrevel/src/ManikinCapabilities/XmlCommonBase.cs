using LiquidTechnologies.Runtime.Net40;

namespace Zalrevel.ManikinCapabilities
{
  public abstract class XmlCommonBase : XmlGeneratedClass
  {
    protected XmlCommonBase()
    {
    }
  }

  /// <summary>
  /// Collection of the child objects of one repeated element. The element name and bounds are the
  /// schema's; the runtime takes the element name from the property's attribute.
  /// </summary>
  public partial class XmlObjectCollection<T> : XmlCollection<T> where T : XmlObjectBase
  {
    public XmlObjectCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, bool isNillable)
    {
    }
  }
}
