// Stand-in for the attributes of the LiquidTechnologies.Runtime.Net40 XML data-binding runtime (a
// commercial runtime that no registry serves). The generated classes of 007 and 008 describe their
// XML with them: XmlObjectInfo on a class, one attribute on each public property. Their argument
// lists vary from file to file, so each takes its arguments as written; the XML name and namespace
// come first. Each property attribute also reads its member from the document.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace LiquidTechnologies.Runtime.Net40
{
	// (group type, element type, name, namespace, ...) of a generated class.
	public sealed class XmlObjectInfoAttribute : Attribute
	{
		private readonly object[] _args;

		public XmlObjectInfoAttribute(params object[] args)
		{
			_args = args;
		}

		public bool Valid { get; set; }

		public bool Nillable { get; set; }

		public Conversions.ConversionType Conversion { get; set; }

		internal XmlObjectBase.XmlElementGroupType GroupType
		{
			get { return (XmlObjectBase.XmlElementGroupType)_args[0]; }
		}

		internal XmlObjectBase.XmlElementType ElementType
		{
			get { return (XmlObjectBase.XmlElementType)_args[1]; }
		}
	}

	public abstract class XmlInfoAttribute : Attribute
	{
		internal readonly object[] Args;
		internal WhitespaceUtils.WhitespaceRule Rule;

		internal XmlInfoAttribute(object[] args)
		{
			Args = args;
			Rule = args.OfType<WhitespaceUtils.WhitespaceRule>().DefaultIfEmpty(WhitespaceUtils.WhitespaceRule.Preserve).First();
		}

		internal string Name
		{
			get { return (string)Args[0]; }
		}

		// Converts XML text to the property's type; an enum goes through the FromString method that
		// the attribute names on its Enumerations class.
		internal object Value(string text, Type type)
		{
			int enumerations = Array.FindIndex(Args, a => a is Type);
			if (type.IsEnum && enumerations >= 0)
				return XmlObjectBase.Invoke(((Type)Args[enumerations]).GetMethod((string)Args[enumerations + 1]), null, text);
			return Conversions.FromString(text, Rule, type);
		}
	}

	// A member held in an XML attribute of the element.
	public abstract class XmlAttributeInfoAttribute : XmlInfoAttribute
	{
		internal XmlAttributeInfoAttribute(object[] args) : base(args)
		{
		}

		// Sets the property when the element has the attribute; otherwise it keeps its default (an
		// optional one stays not valid).
		internal void Read(XmlObjectBase owner, PropertyInfo property, XmlElement element)
		{
			foreach (XmlAttribute attribute in element.Attributes)
			{
				if (attribute.LocalName == Name && attribute.NamespaceURI != "http://www.w3.org/2000/xmlns/" && attribute.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
				{
					XmlObjectBase.Invoke(property.GetSetMethod(), owner, Value(attribute.Value, property.PropertyType));
					return;
				}
			}
		}
	}

	// A member held in child elements, matched by local name in sequence order.
	public abstract class XmlElementInfoAttribute : XmlInfoAttribute
	{
		internal enum Kind { Object, AbstractObject, ObjectCollection, Value, ValueCollection, Any }

		private readonly Kind _kind;

		internal XmlElementInfoAttribute(Kind kind, object[] args) : base(args)
		{
			_kind = kind;
		}

		private bool Matches(List<XmlElement> children, int pos)
		{
			return pos < children.Count && children[pos].LocalName == Name;
		}

		// Reads the member from children[pos] on and returns the position after what it took.
		internal int Read(XmlObjectBase owner, PropertyInfo property, List<XmlElement> children, int pos, XmlSerializationContext context)
		{
			if (_kind == Kind.Object && (Equals(Args[2], XmlObjectBase.XmlElementType.PseudoElement) || XmlObjectBase.IsPseudo((Type)Args[3])))
			{
				// A pseudo element owns no element: its members take their elements from the parent's.
				var group = (XmlObjectBase)Activator.CreateInstance((Type)Args[3]);
				int next = group.ReadContent(children, pos, context);
				if (next > pos)
					XmlObjectBase.Invoke(property.GetSetMethod(), owner, group);
				return next;
			}
			if (_kind == Kind.ObjectCollection || _kind == Kind.ValueCollection)
			{
				var collection = (IXmlCollection)property.GetValue(owner, null);
				for (; Matches(children, pos); pos++)
				{
					if (_kind == Kind.ObjectCollection)
						collection.Add(Load((XmlObjectBase)Activator.CreateInstance(collection.ItemType, Name), children[pos], context));
					else
						collection.Add(Conversions.FromString(children[pos].InnerText, collection.WhitespaceRule, collection.ItemType));
				}
				return pos;
			}
			if (_kind == Kind.Any ? pos >= children.Count : !Matches(children, pos))
				return pos;
			object value;
			if (_kind == Kind.Object)
				value = Load((XmlObjectBase)Activator.CreateInstance((Type)Args[3], Name), children[pos], context);
			else if (_kind == Kind.AbstractObject)
			{
				// The class comes from the named ClassFactory method, which reads the xsi:type.
				var created = (XmlObjectInterface)XmlObjectBase.Invoke(((Type)Args[3]).GetMethod((string)Args[4]), null, children[pos]);
				if (created == null)
					throw new LtException(string.Format("Failed load the element {0}. No appropriate class exists for its type.", children[pos].Name));
				Load(created.GetBase(), children[pos], context);
				value = created;
			}
			else if (_kind == Kind.Value)
				value = Value(children[pos].InnerText, property.PropertyType);
			else
				value = new Element(children[pos]);
			XmlObjectBase.Invoke(property.GetSetMethod(), owner, value);
			return pos + 1;
		}

		private static XmlObjectBase Load(XmlObjectBase child, XmlElement element, XmlSerializationContext context)
		{
			child.FromXmlElement(element, context);
			return child;
		}
	}

	public sealed class AttributeInfoPrimitiveAttribute : XmlAttributeInfoAttribute
	{
		public AttributeInfoPrimitiveAttribute(params object[] args) : base(args) { }

		public WhitespaceUtils.WhitespaceRule WhitespaceRule
		{
			get { return Rule; }
			set { Rule = value; }
		}

		public string DefaultValue { get; set; }
	}

	public sealed class AttributeInfoEnumAttribute : XmlAttributeInfoAttribute
	{
		public AttributeInfoEnumAttribute(params object[] args) : base(args) { }
	}

	public sealed class ElementInfoSeqClsOptAttribute : XmlElementInfoAttribute
	{
		public ElementInfoSeqClsOptAttribute(params object[] args) : base(Kind.Object, args) { }
	}

	public sealed class ElementInfoSeqClsMndAttribute : XmlElementInfoAttribute
	{
		public ElementInfoSeqClsMndAttribute(params object[] args) : base(Kind.Object, args) { }
	}

	public sealed class ElementInfoChoiceClsOptAttribute : XmlElementInfoAttribute
	{
		public ElementInfoChoiceClsOptAttribute(params object[] args) : base(Kind.Object, args) { }
	}

	public sealed class ElementInfoSeqAbsClsOptAttribute : XmlElementInfoAttribute
	{
		public ElementInfoSeqAbsClsOptAttribute(params object[] args) : base(Kind.AbstractObject, args) { }
	}

	public sealed class ElementInfoChoiceAbsClsOptAttribute : XmlElementInfoAttribute
	{
		public ElementInfoChoiceAbsClsOptAttribute(params object[] args) : base(Kind.AbstractObject, args) { }
	}

	public sealed class ElementInfoSeqClsColAttribute : XmlElementInfoAttribute
	{
		public ElementInfoSeqClsColAttribute(params object[] args) : base(Kind.ObjectCollection, args) { }
	}

	public sealed class ElementInfoSeqPrimOptAttribute : XmlElementInfoAttribute
	{
		public ElementInfoSeqPrimOptAttribute(params object[] args) : base(Kind.Value, args) { }
	}

	public sealed class ElementInfoSeqPrimMndAttribute : XmlElementInfoAttribute
	{
		public ElementInfoSeqPrimMndAttribute(params object[] args) : base(Kind.Value, args) { }
	}

	public sealed class ElementInfoSeqEnumMndAttribute : XmlElementInfoAttribute
	{
		public ElementInfoSeqEnumMndAttribute(params object[] args) : base(Kind.Value, args) { }
	}

	public sealed class ElementInfoSeqPrimColAttribute : XmlElementInfoAttribute
	{
		public ElementInfoSeqPrimColAttribute(params object[] args) : base(Kind.ValueCollection, args) { }
	}

	public sealed class ElementInfoSeqUntpdOptAttribute : XmlElementInfoAttribute
	{
		public ElementInfoSeqUntpdOptAttribute(params object[] args) : base(Kind.Any, args) { }
	}
}
