/*
 * Turns XML text, a file, a stream or an already parsed element into a typed object of this
 * schema's model. The string, file and stream overloads parse into an XmlDocument and pass its
 * root element to FromXmlElement. Each overload without a context uses
 * XmlSerializationContext.Default. FromXmlElement picks the class to create from the element's
 * name and namespace, or from the type name that GetElementType reports for it. The new, empty
 * object then reads the rest of the element itself.
 */
namespace Zalrevel.ManikinCapabilities
{
    using System;
    using System.IO;
    using System.Xml;
    using LiquidTechnologies.Runtime.Net40;
    using System.Xml.Schema;

    //
    //	ClassFactory can create new objects from an xml file
    //
    public class ClassFactory : ClassFactoryBase
    {
        /// <summary>
        /// Works like the two-argument overload with the default serialization context. xmlIn must
        /// hold a whole XML document with a single root element, because LoadXml parses a complete
        /// document.
        /// </summary>
        public static XmlObjectBase FromXml(string xmlIn)
        {
            return FromXml(xmlIn, XmlSerializationContext.Default);
        }

        public static XmlObjectBase FromXml(string xmlIn, XmlSerializationContext context)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, the document does not fetch external resources such as DTDs or
            // entities that the input refers to.
            doc.XmlResolver = null;
            // Keeps whitespace nodes so text content reaches the generated classes as written;
            // without this, whitespace-only text would be dropped during parsing.
            doc.PreserveWhitespace = true;
            // If the XML is malformed, LoadXml throws an XmlException before any object is
            // created.
            doc.LoadXml(xmlIn);

            // Find the root of the XML string and load from there.
            return FromXmlElement(doc.DocumentElement, context);
        }

        public static XmlObjectBase FromXmlFile(string FileName)
        {
            return FromXmlFile(FileName, XmlSerializationContext.Default);
        }

        public static XmlObjectBase FromXmlFile(string FileName, XmlSerializationContext context)
        {
            // FileMode.Open throws if the file does not exist, and FileShare.Read lets other
            // readers open it at the same time. The using block closes the file once the object is
            // built, and also when loading throws.
            using(Stream stream = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {        
                return FromXmlStream(stream, context);
            }
        }

        public static XmlObjectBase FromXmlStream(Stream stream)
        {
            return FromXmlStream(stream, XmlSerializationContext.Default);
        }

        public static XmlObjectBase FromXmlStream(Stream stream, XmlSerializationContext context)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.PreserveWhitespace = true;
            // Uses the same resolver and whitespace settings as FromXml(string, ...), so text,
            // file and stream input are parsed the same way.
            doc.Load(stream);

            // Find the root of the XML document and load from there.
            return FromXmlElement(doc.DocumentElement, context);
        }

        public static XmlObjectBase FromXmlElement(XmlElement xmlParent)
        {
            return FromXmlElement(xmlParent, XmlSerializationContext.Default);
        }

        public static XmlObjectBase FromXmlElement(XmlElement xmlParent, XmlSerializationContext context)
        {
            XmlObjectBase LtObj = null;
			String ElementName;
			String XmlNamespace;
			// If GetElementType returns an empty string, the element is identified by its own
			// local name and namespace; for example, a SensorsType element in the schema namespace
			// selects SensorsType. Otherwise the type name and namespace URI from GetElementType
			// are used, so an element with a different tag can still be loaded as one of the
			// listed classes.
			if (GetElementType(xmlParent) == "")
			{
                ElementName = xmlParent.LocalName;
    	        XmlNamespace = xmlParent.NamespaceURI;
			}
			else
			{
                ElementName = GetElementType(xmlParent);
    	        XmlNamespace = GetElementTypeNamespaceUri(xmlParent);
			}

            // A null from GetElementType fails the == "" test above, takes the second branch and
            // ends here with LtInvalidParamException. An empty name ends here too.
            if ((ElementName == null) || (ElementName == String.Empty))
            {
                throw new LtInvalidParamException("The element to load has no name");
            }
            else if ((ElementName == "DependentSettingsGroupType") && (XmlNamespace == "http://www.zalrevel.com/ManikinCapabilities"))
            {
                LtObj = new Zalrevel.ManikinCapabilitiesLib.DependentSettingsGroupType();
            }
            else if ((ElementName == "DependentSettingsType") && (XmlNamespace == "http://www.zalrevel.com/ManikinCapabilities"))
            {
                LtObj = new Zalrevel.ManikinCapabilitiesLib.DependentSettingsType();
            }
            else if ((ElementName == "EnumRangeType") && (XmlNamespace == "http://www.zalrevel.com/ManikinCapabilities"))
            {
                LtObj = new Zalrevel.ManikinCapabilitiesLib.EnumRangeType();
            }
            else if ((ElementName == "EventsType") && (XmlNamespace == "http://www.zalrevel.com/ManikinCapabilities"))
            {
                LtObj = new Zalrevel.ManikinCapabilitiesLib.EventsType();
            }
            else if ((ElementName == "EventType") && (XmlNamespace == "http://www.zalrevel.com/ManikinCapabilities"))
            {
                LtObj = new Zalrevel.ManikinCapabilitiesLib.EventType();
            }
            else if ((ElementName == "ManikinCapabilities") && (XmlNamespace == "http://www.zalrevel.com/ManikinCapabilities"))
            {
                LtObj = new Zalrevel.ManikinCapabilitiesLib.ManikinCapabilities();
            }
            else if ((ElementName == "ManikinGroupType") && (XmlNamespace == "http://www.zalrevel.com/ManikinCapabilities"))
            {
                LtObj = new Zalrevel.ManikinCapabilitiesLib.ManikinGroupType();
            }
            else if ((ElementName == "ManikinSpecificSettingsType") && (XmlNamespace == "http://www.zalrevel.com/ManikinCapabilities"))
            {
                LtObj = new Zalrevel.ManikinCapabilitiesLib.ManikinSpecificSettingsType();
            }
            else if ((ElementName == "ManikinsType") && (XmlNamespace == "http://www.zalrevel.com/ManikinCapabilities"))
            {
                LtObj = new Zalrevel.ManikinCapabilitiesLib.ManikinsType();
            }
            else if ((ElementName == "ManikinType") && (XmlNamespace == "http://www.zalrevel.com/ManikinCapabilities"))
            {
                LtObj = new Zalrevel.ManikinCapabilitiesLib.ManikinType();
            }
            else if ((ElementName == "MapEnumToNumericsType") && (XmlNamespace == "http://www.zalrevel.com/ManikinCapabilities"))
            {
                LtObj = new Zalrevel.ManikinCapabilitiesLib.MapEnumToNumericsType();
            }
            else if ((ElementName == "MapEnumToNumericType") && (XmlNamespace == "http://www.zalrevel.com/ManikinCapabilities"))
            {
                LtObj = new Zalrevel.ManikinCapabilitiesLib.MapEnumToNumericType();
            }
            else if ((ElementName == "NumericRangeType") && (XmlNamespace == "http://www.zalrevel.com/ManikinCapabilities"))
            {
                LtObj = new Zalrevel.ManikinCapabilitiesLib.NumericRangeType();
            }
            else if ((ElementName == "PlatformsType") && (XmlNamespace == "http://www.zalrevel.com/ManikinCapabilities"))
            {
                LtObj = new Zalrevel.ManikinCapabilitiesLib.PlatformsType();
            }
            else if ((ElementName == "PlatformType") && (XmlNamespace == "http://www.zalrevel.com/ManikinCapabilities"))
            {
                LtObj = new Zalrevel.ManikinCapabilitiesLib.PlatformType();
            }
            else if ((ElementName == "ResponsesType") && (XmlNamespace == "http://www.zalrevel.com/ManikinCapabilities"))
            {
                LtObj = new Zalrevel.ManikinCapabilitiesLib.ResponsesType();
            }
            else if ((ElementName == "ResponseType") && (XmlNamespace == "http://www.zalrevel.com/ManikinCapabilities"))
            {
                LtObj = new Zalrevel.ManikinCapabilitiesLib.ResponseType();
            }
            else if ((ElementName == "ResponseType_Choice") && (XmlNamespace == "http://www.zalrevel.com/ManikinCapabilities"))
            {
                LtObj = new Zalrevel.ManikinCapabilitiesLib.ResponseType_Choice();
            }
            else if ((ElementName == "ResponseType_Choice_Seq") && (XmlNamespace == "http://www.zalrevel.com/ManikinCapabilities"))
            {
                LtObj = new Zalrevel.ManikinCapabilitiesLib.ResponseType_Choice_Seq();
            }
            else if ((ElementName == "SensorsType") && (XmlNamespace == "http://www.zalrevel.com/ManikinCapabilities"))
            {
                LtObj = new Zalrevel.ManikinCapabilitiesLib.SensorsType();
            }
            else if ((ElementName == "SensorType") && (XmlNamespace == "http://www.zalrevel.com/ManikinCapabilities"))
            {
                LtObj = new Zalrevel.ManikinCapabilitiesLib.SensorType();
            }
            else if ((ElementName == "SettingsType") && (XmlNamespace == "http://www.zalrevel.com/ManikinCapabilities"))
            {
                LtObj = new Zalrevel.ManikinCapabilitiesLib.SettingsType();
            }
            else if ((ElementName == "SettingsType_Choice") && (XmlNamespace == "http://www.zalrevel.com/ManikinCapabilities"))
            {
                LtObj = new Zalrevel.ManikinCapabilitiesLib.SettingsType_Choice();
            }
			else
			{
                // The message reports the element's own qualified name and namespace, not the type
                // name that may have been used for the lookup.
                throw new LtException(string.Format("Failed load the element {0}:{1}. No appropriate class exists to load the data into. Ensure that the XML document complies with the schema.", xmlParent.Name, xmlParent.NamespaceURI));
			}

			// Only the empty instance is chosen above; this call has it read the element's
			// attributes and children using the given context.
			LtObj.FromXmlElement(xmlParent, context);
            return LtObj;
        }

    }
}
