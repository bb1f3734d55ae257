using System;
using System.Windows.Forms;

namespace LicenseManager
{
    /// <summary>
    /// Takes a licence key, shows the activation code for it and takes the activation server's
    /// reply. OK only when the reply activated the key; the caller stores the licences.
    /// </summary>
    public partial class EnterLicenseKey : Form
    {
        /// <summary>
        /// The key that was accepted; null while the key is still to be entered.
        /// </summary>
        private string acceptedKey;

        public EnterLicenseKey(string initialKey)
        {
            InitializeComponent();

            BackColor = CommonStyles.LANVIVIABlack;
            keyTextBox.Text = initialKey;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            NetLicenses.Licenses licenses = NetLicenses.Licenses.get();

            if (acceptedKey == null)
            {
                string key = keyTextBox.Text.Trim();
                if (key.Length == 0)
                {
                    messageLabel.Text = Properties.Resources.PleaseEnterALicenseKey;
                    return;
                }

                // A key already in the store may still wait for its activation.
                NetLicenses.ReturnCode code = licenses.addKey(key, "User");
                if (code != NetLicenses.ReturnCode.Ok && code != NetLicenses.ReturnCode.KeyInUse)
                {
                    messageLabel.Text = NetLicenses.Licenses.returnCodeToString(code);
                    return;
                }

                acceptedKey = key;
                keyTextBox.ReadOnly = true;
                activationCodeTextBox.Text = licenses.generateActivationCode(key);
                replyTextBox.Enabled = true;
                messageLabel.Text = "";
                replyTextBox.Focus();
                return;
            }

            if (licenses.activate(replyTextBox.Text.Trim(), "User"))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                messageLabel.Text = Properties.Resources.ActivationRefused;
            }
        }
    }
}
