using System.Windows.Forms;

namespace LicenseManager
{
    /// <summary>
    /// Tells the user that the licence key was activated.
    /// </summary>
    public partial class LicenseActivatedForm : Form
    {
        public LicenseActivatedForm()
        {
            InitializeComponent();

            BackColor = CommonStyles.LANVIVIABlack;
        }
    }
}
