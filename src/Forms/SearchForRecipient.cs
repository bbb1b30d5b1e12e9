/*
 * Searches the SecureSend provider directory for a sender and adds one result as a new recent
 * recipient. SetProviderPair must run first, because it stores the sender in static fields that
 * every instance reads. A search gets a session token, queries with the six text boxes and binds
 * the result list to the grid. Selecting a row, by button or double-click, saves that row's
 * provider, refreshes the open SecureSend window and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SecureSendLibrary;

namespace EvtaTro
{
    /// <summary>
    /// Searches the SecureSend directory for the sender set by SetProviderPair; the chosen provider
    /// joins the sender's recent recipients and becomes the SecureSend window's selected recipient.
    /// </summary>
    public partial class SearchForRecipient : Form
    {
        /// <summary>
        /// These are static, so the sender last set by SetProviderPair is shared by every instance
        /// of this form, and each one is null until that call.
        /// </summary>
        private static string providerId;
        private static string officeId;
        private static string senderName;

        public SearchForRecipient()
        {
            InitializeComponent();
            Text = Localization.GetString("SearchForRecipient");
            labelName.Text = Localization.GetString("Name") + ":";
            labelCity.Text = Localization.GetString("City") + ":";
            labelPhone.Text = Localization.GetString("Phone") + ":";
            labelProvince.Text = Localization.GetString("Province") + ":";
            labelSpeciality.Text = Localization.GetString("Speciality") + ":";
            labelCompany.Text = Localization.GetString("Company") + ":";
            buttonSearch.Text = Localization.GetString("Search");
            buttonSelect.Text = Localization.GetString("AddRecipient");
            NameColumn.HeaderText = Localization.GetString("Name");
            CompanyColumn.HeaderText = Localization.GetString("Company");
            AddressColumn.HeaderText = Localization.GetString("Address");
            CityColumn.HeaderText = Localization.GetString("City");
            SpecialityColumn.HeaderText = Localization.GetString("Speciality");
            // Without this, the grid would generate a column for every Provider property alongside
            // the designer columns bound by DataPropertyName.
            ResultsDataGridView.AutoGenerateColumns = false;
        }

        public static void SetProviderPair(string providerId, string officeId, string name)
        {
            SearchForRecipient.providerId = providerId;
            SearchForRecipient.officeId = officeId;
            senderName = name;
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // If no token is obtained the search stops here, and the grid keeps its earlier
            // results.
            if (!SecureSend.secureSendHelper.GetSessionToken(senderName, providerId, officeId, out var token))
            {
                return;
            }

            List<Provider> providers;
            if (!SecureSend.secureSendHelper.SearchProviders(token, providerId, officeId, textBoxName.Text, textBoxCity.Text,
                    textBoxPhone.Text, textBoxProvince.Text, textBoxSpeciality.Text, textBoxCompany.Text, out providers))
            {
                return;
            }

            // Binding comes before the emptiness check, so an empty result clears the old rows and
            // then shows the warning.
            ResultsDataGridView.DataSource = providers;
            if (!providers.Any())
            {
                MessageBox.Show(Localization.GetString("NoMatchingProvidersFound"), Localization.GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            // This also runs on a cell double-click; if there is no current row, or the row is not
            // bound to a Provider, nothing happens.
            if (!(ResultsDataGridView.CurrentRow?.DataBoundItem is Provider provider))
            {
                return;
            }

            if (SecureSend.secureSendHelper.AddNewRecentRecipient(providerId, officeId, provider))
            {
                // Only the first open SecureSend window, if there is one, is refreshed, and the
                // form closes only when the add succeeded.
                Application.OpenForms.OfType<SecureSend>().FirstOrDefault()?.RefreshRecipients(true);
                Close();
            }
        }
    }
}
