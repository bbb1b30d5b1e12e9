/*
 * Covers installing a Digital ID from a secure code, the SecureSend window's sender lists, sending
 * to a directory member and to an outside address, the send form's field checks, session-token
 * reuse and the recent-recipient list. The constructor installs two IDs and Dispose removes them.
 * NewHelper, OpenSecureSend, Choose and Attach are static so MessagesTests can use them through
 * its static import. The window's private parts are reached by reflection, including the nested
 * FileDetail type and the Value and Text properties on combo box items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using CSI.Common.Logging;
using EvtaTro.Common;
using ITRANS2.Core.Certificate;
using SecureSendLibrary;
using Xunit;

namespace EvtaTro.Tests
{
    public class SendingTests : ProgramTest
    {
        private readonly X509Certificate2[] installed;

        public SendingTests()
        {
            installed = new[] { Install(Anna), Install(Marc) };
        }

        public override void Dispose()
        {
            Uninstall(installed);
            base.Dispose();
        }

        internal static SecureSendHelper NewHelper() =>
            new SecureSendHelper("stubs/securesend", "QUATAVIO Provider Certificate Authority", 60, new Logger(), 20);

        internal static SecureSend OpenSecureSend(string senderProviderId)
        {
            var form = new SecureSend();
            // Show runs under Answer with the enrollment window type, so an enrollment prompt
            // raised while loading is collected rather than left waiting; the sender is picked
            // afterwards.
            Answer(() => form.Show(), typeof(SecureSendEnrollment));
            Choose(Get<ComboBox>(form, "comboBoxSendFrom"), senderProviderId);
            return form;
        }

        /// <summary>
        /// Picks the provider's Digital ID in one of the SecureSend window's office lists.
        /// </summary>
        internal static CertificateDetail Choose(ComboBox offices, string providerId)
        {
            // Each item wraps a CertificateDetail in a Value property. FindIndex returns -1 when
            // no item matches, which clears the selection, and the method then returns null.
            offices.SelectedIndex = offices.Items.Cast<object>().ToList()
                .FindIndex(i => ((CertificateDetail)i.GetType().GetProperty("Value").GetValue(i)).ProviderId == providerId);
            return (CertificateDetail)offices.SelectedValue;
        }

        internal static void Attach(SecureSend form, string path)
        {
            // FileDetail is a private nested type, so it is built by reflection and added straight
            // to the window's FileDetails list, with no file picker involved.
            var file = Activator.CreateInstance(typeof(SecureSend).GetNestedType("FileDetail", System.Reflection.BindingFlags.NonPublic));
            file.GetType().GetProperty("FullPath").SetValue(file, path);
            file.GetType().GetProperty("FileName").SetValue(file, Path.GetFileName(path));
            Get<IList>(form, "FileDetails").Add(file);
        }

        [Fact]
        public void InstallRefusesABlankCodeFailsAnUnknownOneAndInstallsAnIssuedId()
        {
            // The constructor's IDs are removed first so that the form's install adds the first ID
            // again; its thumbprint is then looked up in the store.
            Uninstall(installed);
            Click(new EvtaTroForm(), "InstallWithSecureCodeToolStripMenuItem_Click");
            var install = Assert.Single(Application.OpenForms.OfType<InstallWithSecureCodeForm>());
            var code = Get<TextBox>(install, "textBoxSecureCode");

            var answers = Answer(() =>
            {
                // Whitespace alone gets a warning before any lookup. An unknown code fails and its
                // reason is appended to the error. The first ID's secure code installs it.
                code.Text = "  ";
                Click(install, "buttonInstall_Click");
                code.Text = "0000-0000";
                Click(install, "buttonInstall_Click");
                code.Text = Anna;
                Click(install, "buttonInstall_Click");
            });

            Assert.Equal(new[]
            {
                "Warning: Enter the secure code you received.",
                "Error: The Digital ID could not be installed: No Digital ID was issued for the secure code 0000-0000.",
                "Information: The Digital ID was installed for Dr. Anna Lee"
            }, answers);
            // The certificate must be in the current user's personal store with the same
            // thumbprint as the one the constructor installed.
            using (var store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadOnly);
                Assert.Contains(store.Certificates.Cast<X509Certificate2>(), c => c.Thumbprint == installed[0].Thumbprint);
            }
        }

        [Fact]
        public void SenderListsHoldTheInstalledIds()
        {
            var form = OpenSecureSend("100234");
            // All five office lists across the tabs hold the same two IDs. The texts are sorted
            // before comparing, so list order is not part of the check.
            foreach (var list in new[] { "comboBoxSendFrom", "ALOfficeDentistComboBox", "SMSelectOfficeComboBox", "RMSelectOfficeComboBox", "ASSelectOfficeComboBox" })
            {
                Assert.Equal(new[] { "Dr. Anna Lee (100234 - 001)", "Dr. Marc Tremblay (100587 - 002)" },
                    Get<ComboBox>(form, list).Items.Cast<object>().Select(i => i.GetType().GetProperty("Text").GetValue(i)).OrderBy(t => t));
            }
        }

        [Fact]
        public void SendsToAMemberFoundInTheDirectoryAndToANewRecipient()
        {
            var form = OpenSecureSend("100234");
            var subject = "X-rays " + Guid.NewGuid();
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "panoramic x-ray");
            var replyLink = Get<CheckBox>(form, "ReplyLinkCheckbox");
            var recipientTabs = Get<TabControl>(form, "tabControl2");
            var savedRecipientTab = Get<TabPage>(form, "tabPageExistingRecipient");
            var newRecipientTab = Get<TabPage>(form, "tabPageNewRecipient");

            // The directory search is opened, searched by a lower-case surname and used to select
            // a result, which puts the member into the saved-recipient list as its selected value.
            Call(form, "linkLabel2_LinkClicked", form, null);
            var search = Assert.Single(Application.OpenForms.OfType<SearchForRecipient>());
            Get<TextBox>(search, "textBoxName").Text = "tremblay";
            Click(search, "buttonSearch_Click");
            Click(search, "buttonSelect_Click");
            var recipient = (Provider)Get<ComboBox>(form, "comboBoxSelectRecipient").SelectedValue;
            Assert.Equal("100587", recipient.UIN);
            // The reply-link option stays hidden while a directory member is the recipient.
            Assert.False(replyLink.Visible);

            Attach(form, file);
            Get<TextBox>(form, "textBoxSendSubject").Text = subject;
            var answers = Answer(() =>
            {
                // A click on the files grid's row header comes with column index -1.
                Call(form, "FilesDataGridView_CellContentClick", form, new DataGridViewCellEventArgs(-1, 0));
                // The first send goes to the member. The same subject and attachment then go to an
                // outside address on the new-recipient tab, where the reply-link option shows.
                Click(form, "buttonSend_Click");
                recipientTabs.SelectedTab = newRecipientTab;
                Assert.True(replyLink.Visible);
                Get<TextBox>(form, "textBoxSendRecipientName").Text = "Pat Doe";
                Get<TextBox>(form, "textBoxSendRecipientEmail").Text = "pat.doe@mail.example";
                Click(form, "buttonSend_Click");
            });

            Assert.Equal(new[] { "Information: The message was sent.", "Information: The message was sent." }, answers);
            var helper = SecureSend.secureSendHelper;
            Assert.True(helper.SearchMessages("Dr. Marc Tremblay", "100587", "002", SecureSendLibrary.SecureSend.MessageType.ReceivedMessages, subject, out var received));
            // The received copy's file, read from DownloadBaseURL, MessageId and FileReference,
            // holds the attached text.
            Assert.Equal("panoramic x-ray", File.ReadAllText(Path.Combine(received[0].DownloadBaseURL, received[0].MessageId.ToString(), received[0].MessageDetails[0].FileReference)));
            Assert.True(helper.SearchMessages("Dr. Anna Lee", "100234", "001", SecureSendLibrary.SecureSend.MessageType.SentMessages, subject, out var sent));
            // Sent results come newest first, so the outside recipient, sent to second, is listed
            // first.
            Assert.Equal(new[] { "Pat Doe", "Dr. Marc Tremblay" }, sent.Select(m => m.RecipientName));
            // The outside recipient is now stored in the sender's recent recipients under its
            // e-mail address.
            Assert.Contains(helper.RecentRecipients.Single(r => r.ProviderId == "100234").RecentRecipients, p => p.Email == "pat.doe@mail.example");

            // The reply-link option stays on the new-recipient tab when the saved list is rebuilt, and
            // comes back with a saved non-member after a visit to that tab.
            Choose(Get<ComboBox>(form, "comboBoxSendFrom"), "100587");
            Choose(Get<ComboBox>(form, "comboBoxSendFrom"), "100234");
            Assert.True(replyLink.Visible);
            recipientTabs.SelectedTab = savedRecipientTab;
            Assert.False(replyLink.Visible);
            // Index 1 selects a saved recipient that, as the final assertion shows, brings the
            // option back once the tabs are switched away and back.
            Get<ComboBox>(form, "comboBoxSelectRecipient").SelectedIndex = 1;
            recipientTabs.SelectedTab = newRecipientTab;
            recipientTabs.SelectedTab = savedRecipientTab;
            Assert.True(replyLink.Visible);
        }

        [Fact]
        public void SendStopsAtTheFirstMissingOrWrongField()
        {
            var form = OpenSecureSend("100234");
            var subject = Get<TextBox>(form, "textBoxSendSubject");
            var answers = Answer(() =>
            {
                // Each click fixes the field named by the previous warning, so the expected list
                // shows the order of the checks and that each send stops at the first failure.
                Get<ComboBox>(form, "comboBoxSelectRecipient").SelectedIndex = -1;
                Click(form, "buttonSend_Click");
                Get<TabControl>(form, "tabControl2").SelectedTab = Get<TabPage>(form, "tabPageNewRecipient");
                Click(form, "buttonSend_Click");
                Get<TextBox>(form, "textBoxSendRecipientName").Text = "Pat Doe";
                // An address with nothing after the at sign is refused as invalid.
                Get<TextBox>(form, "textBoxSendRecipientEmail").Text = "pat.doe@";
                Click(form, "buttonSend_Click");
                Get<TextBox>(form, "textBoxSendRecipientEmail").Text = "pat.doe@mail.example";
                Click(form, "buttonSend_Click");
                subject.Text = "Referral";
                // Typing into the first password box only makes the two boxes differ.
                Get<TextBox>(form, "textBoxSendPassword").Text = "a";
                Click(form, "buttonSend_Click");
                // Removing the sender list's data source leaves no sender; this is checked last,
                // once every other field passes.
                Get<ComboBox>(form, "comboBoxSendFrom").DataSource = null;
                Click(form, "buttonSend_Click");
            });

            Assert.Equal(new[]
            {
                "Warning: Select a recipient.",
                "Warning: Enter the new recipient's name and e-mail address.",
                "Warning: Enter a valid e-mail address for the recipient.",
                "Warning: Enter a subject.",
                "Warning: The passwords do not match.",
                "Warning: Select the provider to send from."
            }, answers);
        }

        [Fact]
        public void SessionTokenIsReusedUntilItsLastMinute()
        {
            var helper = NewHelper();
            Assert.True(helper.GetSessionToken("Dr. Anna Lee", "100234", "001", out var first));
            // A second call returns the same token because the cached one is still valid.
            Assert.True(helper.GetSessionToken("Dr. Anna Lee", "100234", "001", out var again));
            Assert.Equal(first, again);

            // Tokens are cached under the provider ID and office ID joined by a hyphen. Moving the
            // only token's expiry to thirty seconds from now puts it inside its last minute, so
            // the next call fetches a new token.
            Get<Dictionary<string, List<TokenWithExpiry>>>(helper, "SessionTokens")["100234-001"].Single().Expiry = DateTime.UtcNow.AddSeconds(30);
            Assert.True(helper.GetSessionToken("Dr. Anna Lee", "100234", "001", out var renewed));
            Assert.NotEqual(first, renewed);
        }

        [Fact]
        public void NotEnrolledSenderGetsTheEnrollmentWindowAndNoToken()
        {
            var helper = NewHelper();
            var result = true;
            // A sender who is not enrolled makes the helper show the enrollment window, which
            // Answer records by its type name, and the call returns false.
            var answers = Answer(() => result = helper.GetSessionToken("Dr. Omar Haddad", "109911", "004", out _), typeof(SecureSendEnrollment));
            Assert.False(result);
            Assert.Equal(new[] { nameof(SecureSendEnrollment) }, answers);
        }

        [Fact]
        public void RecentRecipientsKeepOneEntryPerMemberAndPerOutsideAddress()
        {
            var helper = NewHelper();
            // Members are matched on UIN and office: a new name for the same pair adds nothing,
            // while a new office adds an entry. Outside recipients are matched on e-mail, ignoring
            // case and surrounding spaces, so the second one merges and a different address adds
            // one. The result is four entries: two members, then two with no office.
            helper.AddNewRecentRecipient("100234", "001", new Provider { Name = "Dr. Marc Tremblay", UIN = "100587", OfficeID = "002" });
            helper.AddNewRecentRecipient("100234", "001", new Provider { Name = "Marc Tremblay", UIN = "100587", OfficeID = "002" });
            helper.AddNewRecentRecipient("100234", "001", new Provider { Name = "Dr. Marc Tremblay", UIN = "100587", OfficeID = "003" });
            helper.AddNewRecentRecipient("100234", "001", new Provider { Name = "Pat Doe", Email = "pat.doe@mail.example" });
            helper.AddNewRecentRecipient("100234", "001", new Provider { Name = " PAT DOE", Email = "Pat.Doe@mail.example " });
            helper.AddNewRecentRecipient("100234", "001", new Provider { Name = "Pat Doe", Email = "pat@mail.example" });

            Assert.Equal(new[] { "002", "003", null, null }, helper.RecentRecipients.Single().RecentRecipients.Select(p => p.OfficeID));
        }
    }
}
