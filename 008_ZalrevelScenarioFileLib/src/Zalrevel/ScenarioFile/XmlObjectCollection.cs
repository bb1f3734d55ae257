using LiquidTechnologies.Runtime.Net40;
namespace Zalrevel.ScenarioFile {
	/// <summary>
	/// Collection of the child objects of one repeated element. The element name and bounds are
	/// the schema's; the runtime takes the element name from the property's attribute.
	/// </summary>
	public partial class XmlObjectCollection<T> : XmlCollection<T> where T : XmlObjectBase, new()
	{
		public XmlObjectCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, bool isPseudoElement)
		{
		}
	}

	/// <summary>
	/// Collection of the simple values of one repeated element, each read from its text.
	/// </summary>
	public partial class XmlSimpleTypeCollection<T> : XmlTypeCollection<T>
	{
		public XmlSimpleTypeCollection(string elementName, string targetNamespace, Conversions.ConversionType conversion, int minOccurs, int maxOccurs, string formatOverride, WhitespaceUtils.WhitespaceRule whitespaceRule, PrimitiveRestrictions restrictions)
			: base(elementName, targetNamespace, conversion, minOccurs, maxOccurs, formatOverride, whitespaceRule, restrictions)
		{
		}
	}
}
