// Stand-in for the core of the LiquidTechnologies.Runtime.Net40 XML data-binding runtime (a
// commercial runtime that no registry serves), written from the generated classes of 007 and 008
// that stand on it. The generated classes hold no reading code: XmlObjectBase reads a document into
// them by reflection over the attributes on their public properties, in declaration order. Nothing
// in the code base writes a document, so there is no writer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Xml;

namespace LiquidTechnologies.Runtime.Net40
{
	public interface XmlObjectInterface
	{
		XmlObjectBase GetBase();
	}

	public abstract class XmlObjectBase : XmlObjectInterface, ICloneable, INotifyPropertyChanged
	{
		// The content model of a class: a sequence or a choice.
		public enum XmlElementGroupType
		{
			Sequence = 0,
			Choice = 1
		}

		// Whether a class or member owns an element of its own, or is a pseudo element whose content
		// sits inline in its parent's element.
		public enum XmlElementType
		{
			Element = 0,
			PseudoElement = 1
		}

		protected string _elementName;

		public event PropertyChangedEventHandler PropertyChanged;

		// The vendor runtime's licence registration; the stand-in needs none.
		public static void Register(string licensee, string schemaFile, string licenseKey)
		{
		}

		// Throws unless the namespace is one of the space-separated list, or the list is ##any.
		public static void TestNamespace(string ns, string allowedNamespaces, string targetNamespace)
		{
			if (allowedNamespaces != "##any" && Array.IndexOf(allowedNamespaces.Split(' '), ns) < 0)
				throw new LtInvalidValueException(string.Format("The namespace '{0}' is not allowed here", ns));
		}

		protected abstract void Init();

		public abstract object Clone();

		protected abstract string TargetNamespace { get; }

		public abstract string Namespace { get; }

		public abstract XmlObjectBase GetBase();

		protected void NotifyPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}

		protected void SetElementName(XmlObjectBase child, string elementName)
		{
			child._elementName = elementName;
		}

		protected void Throw_IfPropertyIsNull(object value, string propertyName)
		{
			if (value == null)
				throw new LtInvalidValueException("The property " + propertyName + " is mandatory and cannot be null");
		}

		public void FromXml(string xmlIn)
		{
			var xDoc = new XmlDocument();
			xDoc.XmlResolver = null;
			xDoc.PreserveWhitespace = true;
			xDoc.LoadXml(xmlIn);
			FromXmlElement(xDoc.DocumentElement, XmlSerializationContext.Default);
		}

		// Replaces this object's content with the element's: its attributes, its text when the class
		// has simple content, and its child elements, which must all be taken by the class's members.
		public void FromXmlElement(XmlElement xmlParent, XmlSerializationContext context)
		{
			Init();
			_elementName = xmlParent.LocalName;
			foreach (var member in Members(GetType()))
			{
				var attributeInfo = member.Value as XmlAttributeInfoAttribute;
				if (attributeInfo != null)
					attributeInfo.Read(this, member.Key, xmlParent);
			}
			PropertyInfo primitiveValue = GetType().GetProperty("PrimitiveValue");
			if (primitiveValue != null)
				Invoke(primitiveValue.GetSetMethod(), this, Conversions.FromString(xmlParent.InnerText, WhitespaceUtils.WhitespaceRule.Preserve, primitiveValue.PropertyType));
			List<XmlElement> children = xmlParent.ChildNodes.OfType<XmlElement>().ToList();
			int pos = ReadContent(children, 0, context);
			if (pos < children.Count)
				throw new LtException(string.Format("Failed load the element {0}. The element {1} is not expected there. Ensure that the XML document complies with the schema.", xmlParent.Name, children[pos].Name));
		}

		// Reads members from children[pos] on and returns the position after them. A sequence reads
		// every member in turn; a choice stops at the first member that takes an element.
		internal int ReadContent(List<XmlElement> children, int pos, XmlSerializationContext context)
		{
			var info = (XmlObjectInfoAttribute)Attribute.GetCustomAttribute(GetType(), typeof(XmlObjectInfoAttribute));
			bool choice = info != null && info.GroupType == XmlElementGroupType.Choice;
			foreach (var member in Members(GetType()))
			{
				var elementInfo = member.Value as XmlElementInfoAttribute;
				if (elementInfo == null)
					continue;
				int next = elementInfo.Read(this, member.Key, children, pos, context);
				if (choice && next > pos)
					return next;
				pos = next;
			}
			return pos;
		}

		// The public properties that carry a runtime attribute, in declaration order.
		private static IEnumerable<KeyValuePair<PropertyInfo, XmlInfoAttribute>> Members(Type type)
		{
			return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.OrderBy(p => p.MetadataToken)
				.Select(p => new KeyValuePair<PropertyInfo, XmlInfoAttribute>(p, (XmlInfoAttribute)Attribute.GetCustomAttribute(p, typeof(XmlInfoAttribute))))
				.Where(m => m.Value != null);
		}

		// Calls a generated method or setter; what it throws comes out as itself.
		internal static object Invoke(MethodInfo method, object target, params object[] args)
		{
			try
			{
				return method.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		internal static bool IsPseudo(Type type)
		{
			var info = (XmlObjectInfoAttribute)Attribute.GetCustomAttribute(type, typeof(XmlObjectInfoAttribute));
			return info != null && info.ElementType == XmlElementType.PseudoElement;
		}
	}

	public abstract class XmlGeneratedClass : XmlObjectBase
	{
	}

	public abstract class ClassFactoryBase
	{
		private const string XsiNamespace = "http://www.w3.org/2001/XMLSchema-instance";

		// The local name of the element's xsi:type, or "" when it declares none.
		protected static string GetElementType(XmlElement xmlElement)
		{
			string type = WhitespaceUtils.Collapse(xmlElement.GetAttribute("type", XsiNamespace));
			return type.Substring(type.IndexOf(':') + 1);
		}

		// The namespace of the element's xsi:type, resolved through the prefixes in scope.
		protected static string GetElementTypeNamespaceUri(XmlElement xmlElement)
		{
			string type = WhitespaceUtils.Collapse(xmlElement.GetAttribute("type", XsiNamespace));
			int colon = type.IndexOf(':');
			return xmlElement.GetNamespaceOfPrefix(colon < 0 ? "" : type.Substring(0, colon));
		}
	}

	public class XmlSerializationContext
	{
		private static readonly XmlSerializationContext _default = new XmlSerializationContext();

		public static XmlSerializationContext Default
		{
			get { return _default; }
		}

		public SchemaType SchemaType { get; set; }

		// Prefix to namespace, for writing. Both generated Registrations add "xs", so a prefix may
		// come twice.
		public NameValueCollection NamespaceAliases { get; } = new NameValueCollection();
	}

	// The content of an xs:any slot: an element of any namespace, kept as it was read.
	public class Element : ICloneable
	{
		private readonly XmlElement _element;

		internal Element(XmlElement element)
		{
			_element = element;
		}

		public string Namespace
		{
			get { return _element.NamespaceURI; }
		}

		public object Clone()
		{
			return new Element((XmlElement)_element.CloneNode(true));
		}
	}

	internal interface IXmlCollection
	{
		Type ItemType { get; }
		WhitespaceUtils.WhitespaceRule WhitespaceRule { get; }
		void Add(object item);
	}

	public class XmlTemplatedCollectionBase<T> : IEnumerable<T>, IXmlCollection
	{
		private readonly List<T> _items = new List<T>();
		internal WhitespaceUtils.WhitespaceRule _whitespaceRule = WhitespaceUtils.WhitespaceRule.Preserve;

		internal XmlTemplatedCollectionBase()
		{
		}

		public int Count
		{
			get { return _items.Count; }
		}

		public void Add(T item)
		{
			_items.Add(item);
		}

		public IEnumerator<T> GetEnumerator()
		{
			return _items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		Type IXmlCollection.ItemType
		{
			get { return typeof(T); }
		}

		WhitespaceUtils.WhitespaceRule IXmlCollection.WhitespaceRule
		{
			get { return _whitespaceRule; }
		}

		void IXmlCollection.Add(object item)
		{
			Add((T)item);
		}
	}

	// A collection of child objects. The element name and bounds are the schema's; the runtime
	// takes the element name from the property's attribute.
	public class XmlCollection<T> : XmlTemplatedCollectionBase<T> where T : XmlObjectBase
	{
	}

	// A collection of simple values, each read from the text of one element under the given rule.
	public class XmlTypeCollection<T> : XmlTemplatedCollectionBase<T>
	{
		public XmlTypeCollection(string elementName, string ns, Conversions.ConversionType conversion, int minOccurs, int maxOccurs, string defaultValue, WhitespaceUtils.WhitespaceRule whitespaceRule, PrimitiveRestrictions restrictions)
		{
			_whitespaceRule = whitespaceRule;
		}
	}
}
