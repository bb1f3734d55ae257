/*
 * Shows one document: the window takes the given title, and the whole file is loaded as text into
 * the read-only box.
 */
using System.IO;
using System.Windows.Forms;

namespace DocumentationViewer
{
    public partial class ViewerForm : Form
    {
        public ViewerForm(string title, string file)
        {
            InitializeComponent();
            Text = title;
            documentTextBox.Text = File.ReadAllText(file);
            documentTextBox.Select(0, 0);
        }
    }
}
