/*
 * Takes a secure code typed by the user, passes it to DigitalIdService to install a Digital ID,
 * and reports the outcome in a message box. Blank or whitespace input gets a warning before any
 * call is made. Any exception from the install is caught and its message is shown as an error, so
 * the form stays open whether the install succeeds or fails.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using CSI.Common;
using DigitalId.Common;

namespace EvtaTro
{
    /// <summary>
    /// Installs the Digital ID issued for a secure code into the current user's personal
    /// certificate store.
    /// </summary>
    public partial class InstallWithSecureCodeForm : Form
    {
        public InstallWithSecureCodeForm()
        {
            InitializeComponent();
            Text = Localization.GetString("InstallDigitalId");
            labelSecureCode.Text = Localization.GetString("SecureCode");
            buttonInstall.Text = Localization.GetString("Install");
        }

        private void buttonInstall_Click(object sender, EventArgs e)
        {
            if (textBoxSecureCode.Text.IsNullOrWhiteSpace())
            {
                MessageBox.Show(Localization.GetString("EnterSecureCode"), Localization.GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                var digitalId = DigitalIdService.InstallWithSecureCode(textBoxSecureCode.Text);
                // GetNameInfo with SimpleName and false reads the certificate's subject rather
                // than its issuer, so the message names the ID's holder.
                MessageBox.Show($"{Localization.GetString("DigitalIdInstalled")} {digitalId.GetNameInfo(X509NameType.SimpleName, false)}", Localization.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"{Localization.GetString("DigitalIdInstallFailed")} {ex.Message}", Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
