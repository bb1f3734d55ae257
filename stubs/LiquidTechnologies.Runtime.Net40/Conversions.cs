// Stand-in for part of the LiquidTechnologies.Runtime.Net40 XML data-binding runtime (a commercial
// runtime that no registry serves): the text conversions, whitespace rules and value types that the
// classes generated for 007 and 008 call. Written from their callers.
using System;
using System.Globalization;

namespace LiquidTechnologies.Runtime.Net40
{
	public enum SchemaType
	{
		None,
		Xsd_Version_1_0
	}

	public static class WhitespaceUtils
	{
		// The XML Schema whitespace facet.
		public enum WhitespaceRule
		{
			Preserve = 1,
			Collapse = 3
		}

		public static string Preserve(string value)
		{
			return value;
		}

		// Trims the text and turns each run of XML whitespace into one space.
		public static string Collapse(string value)
		{
			if (value == null)
				return null;
			return string.Join(" ", value.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
		}
	}

	public static class Conversions
	{
		// The XML Schema type of a value.
		public enum ConversionType
		{
			type_none = 0,
			type_string = 1,
			type_i4 = 5,
			type_integer = 6,
			type_ui4 = 9,
			type_r8 = 13,
			type_boolean = 24
		}

		public static uint ui4FromString(string value, WhitespaceUtils.WhitespaceRule rule)
		{
			return (uint)FromString(value, rule, typeof(uint));
		}

		public static int i4FromString(string value, WhitespaceUtils.WhitespaceRule rule)
		{
			return (int)FromString(value, rule, typeof(int));
		}

		public static bool booleanFromString(string value, WhitespaceUtils.WhitespaceRule rule)
		{
			return (bool)FromString(value, rule, typeof(bool));
		}

		public static double r8FromString(string value, WhitespaceUtils.WhitespaceRule rule)
		{
			return (double)FromString(value, rule, typeof(double));
		}

		public static string r8ToString(double value)
		{
			if (double.IsPositiveInfinity(value))
				return "INF";
			if (double.IsNegativeInfinity(value))
				return "-INF";
			return value.ToString("R", CultureInfo.InvariantCulture);
		}

		public static string booleanToString(bool value)
		{
			return value ? "true" : "false";
		}

		// Reads the XML Schema text form of a value into the CLR type that holds it: string, bool,
		// the numbers, BigInteger, or an enum through its generated <Enum>FromString method.
		internal static object FromString(string value, WhitespaceUtils.WhitespaceRule rule, Type type)
		{
			if (value == null)
				throw new LtInvalidValueException("No value to convert to " + type.Name);
			if (rule == WhitespaceUtils.WhitespaceRule.Collapse)
				value = WhitespaceUtils.Collapse(value);
			if (type == typeof(string))
				return value;
			if (type.IsEnum)
				return XmlObjectBase.Invoke(type.DeclaringType.GetMethod(type.Name + "FromString"), null, value);
			value = value.Trim();
			if (type == typeof(bool))
			{
				if (value == "true" || value == "1")
					return true;
				if (value == "false" || value == "0")
					return false;
			}
			else if (type == typeof(double))
			{
				double d;
				if (value == "INF" || value == "-INF")
					return value == "INF" ? double.PositiveInfinity : double.NegativeInfinity;
				if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
					return d;
			}
			else if (type == typeof(BigInteger))
			{
				System.Numerics.BigInteger b;
				if (System.Numerics.BigInteger.TryParse(value, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out b))
					return new BigInteger(b);
			}
			else
			{
				try
				{
					return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
				}
				catch (FormatException) { }
				catch (OverflowException) { }
			}
			throw new LtInvalidValueException(string.Format("The value '{0}' is not a valid {1}", value, type.Name));
		}
	}

	// An xs:integer, which has no bounds.
	public struct BigInteger
	{
		private readonly System.Numerics.BigInteger _value;

		internal BigInteger(System.Numerics.BigInteger value)
		{
			_value = value;
		}

		public static explicit operator BigInteger(int value)
		{
			return new BigInteger(value);
		}

		public override string ToString()
		{
			return _value.ToString(CultureInfo.InvariantCulture);
		}
	}

	// The facets of a simple type (pattern, lengths, enumeration...); the stand-in does not validate.
	public class PrimitiveRestrictions
	{
		public PrimitiveRestrictions(string pattern, int minLength, int maxLength, string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, int totalDigits)
		{
		}
	}

	public class LtException : Exception
	{
		public LtException(string message) : base(message) { }
	}

	public class LtInvalidStateException : LtException
	{
		public LtInvalidStateException(string message) : base(message) { }
	}

	public class LtInvalidValueException : LtException
	{
		public LtInvalidValueException(string message) : base(message) { }
	}

	public class LtInvalidParamException : LtException
	{
		public LtInvalidParamException(string message) : base(message) { }
	}
}

// Namespaces of the runtime that generated files import without using a type from them.
namespace LiquidTechnologies.Runtime { internal static class NamespaceMarker { } }
namespace LiquidTechnologies.Runtime.Net40.XPath { internal static class NamespaceMarker { } }
namespace LiquidTechnologies.Runtime.Net40.Validators { internal static class NamespaceMarker { } }
namespace LiquidTechnologies.Runtime.Net40.RuntimeHelpers { internal static class NamespaceMarker { } }
