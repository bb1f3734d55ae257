namespace Zalrevel.ManikinCapabilities
{
  /// <summary>
  /// Empty class that sits alongside the one in Zalrevel.ManikinCapabilitiesLib; code using both
  /// namespaces must qualify the name.
  /// </summary>
  public class Enumerations
  {
  }
}
