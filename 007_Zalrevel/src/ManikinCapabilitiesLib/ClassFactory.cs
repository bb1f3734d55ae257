/*
 * Declares an empty ClassFactory for this namespace that adds nothing to ClassFactoryBase.
 */
namespace Zalrevel.ManikinCapabilitiesLib
{
    using LiquidTechnologies.Runtime.Net40;
    using System.Xml.Schema;

    public class ClassFactory : ClassFactoryBase
    {
    }
}
