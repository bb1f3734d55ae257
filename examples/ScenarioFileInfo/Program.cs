using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using LiquidTechnologies.Runtime.Net40;

namespace ScenarioFileInfo
{
    /// <summary>
    /// Loads the scenario document named on the command line (a scenario file, a medical event
    /// library, a scenario info or a scenario patient) and prints what it holds at the top level.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: ScenarioFileInfo.exe <scenario file>");
                return 2;
            }
            XmlObjectBase root = Zalrevel.ScenarioFile.ClassFactory.FromXmlFile(args[0]);
            Type type = root.GetType();
            Console.WriteLine(type.Name);
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (property.Name == "Namespace" || property.Name.StartsWith("IsValid"))
                    continue;
                PropertyInfo isValid = type.GetProperty("IsValid" + property.Name);
                object value = isValid != null && !(bool)isValid.GetValue(root, null) ? "(not set)" : property.GetValue(root, null);
                Console.WriteLine("  {0}: {1}", property.Name, Describe(value));
            }
            return 0;
        }

        // A value as text; a child object by its type and the sizes of its lists.
        static string Describe(object value)
        {
            if (value is IEnumerable && !(value is string))
                return ((IEnumerable)value).Cast<object>().Count() + " item(s)";
            if (!(value is XmlObjectBase))
                return value == null ? "(none)" : value.ToString();
            string text = value.GetType().Name;
            foreach (PropertyInfo property in value.GetType().GetProperties())
            {
                if (typeof(IEnumerable).IsAssignableFrom(property.PropertyType) && property.PropertyType != typeof(string))
                    text += ", " + property.Name + ": " + Describe(property.GetValue(value, null));
            }
            return text;
        }
    }
}
