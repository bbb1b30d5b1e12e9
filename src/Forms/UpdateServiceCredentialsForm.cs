/*
 * Collects an account and a password typed twice, then asks ServiceManagement to change the logon
 * of the service stored by SetService. Success or failure is reported in a message box. SetService
 * must be called before the button is used: the click acts on the stored name, and the title and
 * service label are set only there.
 */
using System;
using System.Windows.Forms;
using CSI.Common;
using ITRANS2.Core;

namespace EvtaTro
{
    /// <summary>
    /// Changes the account a Windows service logs on as. SetService names the service, "ITRANS
    /// Claims Director" or "CCDWS", shown and acted on.
    /// </summary>
    public partial class UpdateServiceCredentialsForm : Form
    {
        /// <summary>
        /// This is null until SetService runs, and the update passes whatever it holds.
        /// </summary>
        private string service;

        public UpdateServiceCredentialsForm()
        {
            InitializeComponent();
            labelAccount.Text = Localization.GetString("Account");
            labelPassword.Text = Localization.GetString("Password");
            labelConfirmPassword.Text = Localization.GetString("ConfirmPassword");
            buttonUpdate.Text = Localization.GetString("Update");
        }

        public void SetService(string service)
        {
            this.service = service;
            Text = $"{Localization.GetString("UpdateUserCredentials")} - {service}";
            labelService.Text = $"{Localization.GetString("Service")} {service}";
        }

        /// <summary>
        /// A blank account and passwords that differ are refused before the service is touched.
        /// </summary>
        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            if (textBoxAccount.Text.IsNullOrWhiteSpace())
            {
                MessageBox.Show(Localization.GetString("EnterAccount"), Localization.GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // An empty password matches an empty confirmation, so a blank password still reaches
            // the service change.
            if (!string.Equals(textBoxPassword.Text, textBoxConfirmPassword.Text, StringComparison.InvariantCulture))
            {
                MessageBox.Show(Localization.GetString("PasswordShouldMatch"), Localization.GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // The account is trimmed but the password is passed exactly as typed, so any
                // leading or trailing spaces in it are kept.
                ServiceManagement.ChangeServiceLogon(service, textBoxAccount.Text.Trim(), textBoxPassword.Text);
                MessageBox.Show($"{Localization.GetString("CredentialsUpdated")} {service}", Localization.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (InvalidOperationException ex)
            {
                // Only InvalidOperationException is caught here; HandleInvalidOperationException
                // turns it into the text shown after the failure message.
                MessageBox.Show($"{Localization.GetString("CredentialsUpdateFailed")} {ServiceManagement.HandleInvalidOperationException(ex)}", Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
