/*
 * Static helpers: a constant ZIP password string, conversions between DateTime and Unix seconds,
 * and shared XML writer settings.
 */
using System;
using System.Text;
using System.Xml;
using Debug = System.Diagnostics.Debug;
using System.Management;

namespace Lannoro
{
    public class Util
    {
        public static string GetZipPassword()
        {
            return "<ZIP_PASSWORD>";
        }

        public static long DateTimeToUnixTime(DateTime datetime)
        {
            // The subtraction ignores Kind and the cast truncates, so one day and 1.9 s after the
            // epoch gives 86401.
            return (long)((datetime - new DateTime(1970, 1, 1)).TotalSeconds);
        }

        public static DateTime UnixTimeToDateTime(long unixtime)
        {
            return DateTime.SpecifyKind(new DateTime(1970, 1, 1) + new TimeSpan(10000000 * unixtime), DateTimeKind.Utc);
        }


        public static XmlWriterSettings DefaultXmlWriterSettings
        {
            get
            {
                // Builds a new object on each get, so callers can change it without affecting
                // others.
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = System.Text.Encoding.UTF8;
                settings.Indent = true;
                settings.IndentChars = "\t";
                return settings;
            }
        }
    }

}
