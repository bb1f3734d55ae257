/*
 * Registers the XML runtime license and sets up the default serialization context (XSD 1.0 schema
 * type and two namespace prefix aliases) once, when the class's static field is first touched.
 */
using System.Xml.Schema;
using LiquidTechnologies.Runtime.Net40;

namespace Zalrevel.ManikinCapabilities
{
  internal class Registration
  {
    /// <summary>
    /// The initializer runs RegisterLicense, and each generated type's Init writes this field to
    /// trigger it.
    /// </summary>
    public static int iRegistrationIndicator = RegisterLicense();

    static private int RegisterLicense()
    {
      XmlObjectBase.Register("Example Licensee (3 * Developer Edition Concurrent)", "ManikinCapabilities.xsd", "YOUR-LICENSE-KEY");
      XmlSerializationContext.Default.SchemaType = LiquidTechnologies.Runtime.Net40.SchemaType.Xsd_Version_1_0;
      XmlSerializationContext.Default.NamespaceAliases.Add("xs", "http://www.w3.org/2001/XMLSchema-instance");
      XmlSerializationContext.Default.NamespaceAliases.Add("ManikinCapabilitiesLib", "http://www.zalrevel.com/ManikinCapabilities");

      return 1;
    }
  }
}
