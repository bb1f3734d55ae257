/*
 * Collects error messages in an Error object where a null reference means success. The helpers
 * therefore take it by ref and create it on the first non-empty message. Plain messages stack on
 * new lines, while nested ones are indented with a tab beneath them. A separate ErrorType,
 * InternalError by default, maps to and from fixed display strings.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;

namespace Lannoro
{
    public class Error
    {
        public Error()
        {
            type = ErrorType.InternalError;
        }
        public static bool ok(Error error)
        {
            return (error == null);
        }

        public static string message(Error error)
        {
            if (error == null)
            {
                return String.Empty;
            }
            else
            {
                return error.m.ToString();
            }
        }
        /// <summary>
        /// Null or empty messages are ignored, so ok(error) stays true.
        /// </summary>
        public static void append(ref Error error, string message)
        {
            if (string.IsNullOrEmpty(message)) return;

            if (error == null)
            {
                error = new Error();
                error.m = new StringBuilder(message);
            }
            else
            {
                error.m.Append('\n');
                error.m.Append(message);
            }
        }
        /// <summary>
        /// Adds "TypeName: Message", for example "InvalidOperationException: x", as a nested entry.
        /// </summary>
        public static void append(ref Error error, System.Exception ex)
        {
            if (ex != null)
            {
                appendSub(ref error, ex.GetType().Name + ": " + ex.Message);
            }
        }

        public static void append(ref Error error, Error subError)
        {
            if (subError != null)
            {
                appendSub(ref error, subError.m.ToString());
            }
        }
        /// <summary>
        /// Indents every line of subMessage by one tab: with "A" already present, "B\nC" gives
        /// "A\n\tB\n\tC". On a null error, the text becomes the top level without indentation.
        /// </summary>
        public static void appendSub(ref Error error, string subMessage)
        {
            if (string.IsNullOrEmpty(subMessage)) return;

            if (error == null)
            {
                error = new Error();
                error.m = new StringBuilder(subMessage);
            }
            else
            {
                error.m.Append("\n\t");
                error.m.Append(subMessage.Replace("\n", "\n\t"));
            }
        }

        public static void asXmlStream(ref Error error, Stream stream, string sectionName)
        {
            // Writes <sectionName><error>text</error></sectionName>, with empty text when error is
            // null. The default settings leave CloseOutput false, so disposing the writer leaves
            // the stream open.
            using (var writer = XmlWriter.Create(stream, Util.DefaultXmlWriterSettings))
            {
                writer.WriteStartElement(sectionName);
                writer.WriteElementString("error", message(error));
                writer.WriteEndElement();
            }
        }


        /// <summary>
        /// error must not be null.
        /// </summary>
        public static void setErrorType(ref Error error, ErrorType et)
        {
            error.type = et;
        }
        /// <summary>
        /// Any unrecognized string, including "Internal Error" and null, maps to InternalError.
        /// </summary>
        public static ErrorType errorTypeFromString(string errorTypeString)
        {
            switch (errorTypeString)
            {
                case "Unknown Device": return ErrorType.UnknownDevice;
                case "Unsupported Version": return ErrorType.UnsupportedVersion;
                default: return ErrorType.InternalError;
            }
        }

        public static string errorTypeToString(ErrorType errorType)
        {
            switch (errorType)
            {
                case ErrorType.UnknownDevice: return "Unknown Device";
                case ErrorType.UnsupportedVersion: return "Unsupported Version";
                default: return "Internal Error";
            }
        }
        public static string errorTypeToString(Error error)
        {
            return errorTypeToString(error.type);
        }

        private StringBuilder m;
        private ErrorType type;
    }

    public enum ErrorType
    {
        InternalError = 0,
        UnknownDevice,
        UnsupportedVersion,
    }
}
