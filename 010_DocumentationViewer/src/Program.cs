/*
 * Reads the doc= argument, finds that key in DocumentList.xml next to the running executable, and
 * opens a read-only window on the file the entry names for the UI locale, titled for that locale.
 * The culture is set from the arguments first, before any lookup uses Translator.Locale. A missing
 * list, an unknown key or an entry with no file for the locale each end in a message box, and no
 * window opens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using SapsCommonResources;

namespace DocumentationViewer
{
    static class Program
    {
        private const string Caption = "Documentation Viewer";

        /// <summary>
        /// Started as "DocumentationViewer.exe doc=&lt;key&gt; [lang=&lt;locale&gt;]": shows the document of
        /// that key from DocumentList.xml beside the exe, in the UI language.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Translator.setCultureInfoFromStartArgs(args);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // With several doc= arguments the last one wins; the prefix match is case-sensitive,
            // and without any doc= argument docId stays empty and is still looked up.
            string docId = "";
            foreach (string arg in args)
            {
                if (arg.StartsWith("doc="))
                    docId = arg.Substring("doc=".Length);
            }

            // The list and documents are resolved beside the executable, not in the working
            // directory.
            string folder = Path.GetDirectoryName(Application.ExecutablePath);
            string listFile = Path.Combine(folder, "DocumentList.xml");
            if (!File.Exists(listFile))
            {
                MessageBox.Show("The document list " + listFile + " is missing.", Caption);
                return;
            }

            DocumentInfo document = FindDocument(listFile, docId);
            // An unknown key and an entry with no file for the locale both yield null here and
            // share one message.
            string file = document == null ? null : document.GetFile(Translator.Locale);
            if (file == null)
            {
                MessageBox.Show("There is no document \"" + docId + "\".", Caption);
                return;
            }
            // Blocks until the viewer is closed; the entry's file name is taken relative to the
            // executable's folder.
            Application.Run(new ViewerForm(document.GetTitle(Translator.Locale), Path.Combine(folder, file)));
        }

        /// <summary>
        /// The entry of docId in the document list (a List&lt;DocumentInfo&gt; as XmlSerializer writes it), or null.
        /// </summary>
        internal static DocumentInfo FindDocument(string listFile, string docId)
        {
            // The stream is closed once the list is read; Find returns the first entry whose docId
            // matches exactly and case-sensitively, so of duplicate keys only the first is
            // reachable.
            using (FileStream stream = File.OpenRead(listFile))
            {
                var documents = (List<DocumentInfo>)new XmlSerializer(typeof(List<DocumentInfo>)).Deserialize(stream);
                return documents.Find(d => d.docId == docId);
            }
        }
    }
}
