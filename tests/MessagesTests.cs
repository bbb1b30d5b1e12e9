/*
 * Tests searching, viewing and downloading messages in the SecureSend window, and its activity
 * log, against the stub store under stubs/securesend. The constructor installs two Digital IDs and
 * opens the window with the first provider as sender, and Dispose removes the IDs, so each test
 * starts with both offices available. Messages are sent through the shared static
 * SecureSend.secureSendHelper. Each instance's subject carries a new GUID, so searches filtered on
 * it see only that test's messages even though the store file is shared. EditStore rewrites stored
 * rows to set dates that a send cannot produce.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using ITRANS2.Core.Certificate;
using SecureSendLibrary;
using Xunit;
using static EvtaTro.Tests.SendingTests;
using static SecureSendLibrary.SecureSend;

namespace EvtaTro.Tests
{
    public class MessagesTests : ProgramTest
    {
        /// <summary>
        /// This recipient has a company and an address, so the sent grid's recipient text can be
        /// checked with both parts; the one below has neither.
        /// </summary>
        private static readonly Provider MarcTremblay = new Provider { Name = "Dr. Marc Tremblay", UIN = "100587", OfficeID = "002", Company = "Clinique Dentaire Tremblay", Address = "45 Rue Sainte-Catherine" };
        private static readonly Provider AnnaLee = new Provider { Name = "Dr. Anna Lee", UIN = "100234", OfficeID = "001" };
        private readonly X509Certificate2[] installed;
        private readonly SecureSend form;
        /// <summary>
        /// A new GUID per test instance keeps subject searches from matching messages left by other
        /// tests or earlier runs.
        /// </summary>
        private readonly string subject = "Referral " + Guid.NewGuid();

        public MessagesTests()
        {
            // Both IDs must be installed before OpenSecureSend, which picks the sender by provider
            // ID among the installed IDs.
            installed = new[] { Install(Anna), Install(Marc) };
            form = OpenSecureSend("100234");
        }

        public override void Dispose()
        {
            // The certificates are removed before the base class does its own cleanup.
            Uninstall(installed);
            base.Dispose();
        }

        /// <summary>
        /// Each content string becomes a new temp .txt file with a GUID name, so attachments never
        /// collide; the list holds the full paths in the order given.
        /// </summary>
        private static List<string> Files(params string[] contents) => contents.Select(c =>
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            File.WriteAllText(path, c);
            return path;
        }).ToList();

        /// <summary>
        /// Reads the whole messages.xml store, lets the caller change the rows in memory, then
        /// writes the full list back. File.Create truncates the file first, so a shorter document
        /// leaves no trailing bytes from the old one.
        /// </summary>
        private static void EditStore(Action<List<MessageFileDetail>> edit)
        {
            var serializer = new XmlSerializer(typeof(List<MessageFileDetail>));
            List<MessageFileDetail> rows;
            using (var stream = File.OpenRead("stubs/securesend/messages.xml"))
            {
                rows = (List<MessageFileDetail>)serializer.Deserialize(stream);
            }
            edit(rows);
            using (var stream = File.Create("stubs/securesend/messages.xml"))
            {
                serializer.Serialize(stream, rows);
            }
        }

        /// <summary>
        /// Searches the second office's received messages for the subject, requires exactly one
        /// match and returns it.
        /// </summary>
        private SearchMessageResult Received(string withSubject)
        {
            Assert.True(SecureSend.secureSendHelper.SearchMessages("Dr. Marc Tremblay", "100587", "002", MessageType.ReceivedMessages, withSubject, out var received));
            return Assert.Single(received);
        }

        /// <summary>
        /// Each row's DataBoundItem is cast to T, so this works only on grids bound to items of
        /// type T.
        /// </summary>
        private static IEnumerable<T> Rows<T>(DataGridView grid) => grid.Rows.Cast<DataGridViewRow>().Select(r => (T)r.DataBoundItem);

        [Fact]
        public void SentAndReceivedTabsListEachMessageOnceNewestFirst()
        {
            var helper = SecureSend.secureSendHelper;
            // The two messages are sent with the suffixes " first" and " second", in that order;
            // only the first carries two attachments, which the detail count below relies on.
            Assert.True(helper.SendMessage("100234", "001", "Dr. Anna Lee", Files("chart", "x-ray"), MarcTremblay, subject + " first", "Dentist", "", "", ""));
            Assert.True(helper.SendMessage("100234", "001", "Dr. Anna Lee", Files("letter"), MarcTremblay, subject + " second", "Dentist", "", "", ""));

            Choose(Get<ComboBox>(form, "SMSelectOfficeComboBox"), "100234");
            Get<TextBox>(form, "SMSubjectTextBox").Text = subject;
            Click(form, "SMSearchButton_Click");
            var sent = Get<DataGridView>(form, "SentMessagesDataGridView");
            // Newest first: the second send is listed before the first, and the last row, the
            // older message, holds its two attachments.
            Assert.Equal(new[] { subject + " second", subject + " first" }, Rows<SearchMessageResult>(sent).Select(m => m.Subject));
            Assert.Equal(2, Rows<SearchMessageResult>(sent).Last().MessageDetails.Count);
            // The recipient cell joins the name, " - ", the company, a space and the address.
            Assert.Equal("Dr. Marc Tremblay - Clinique Dentaire Tremblay 45 Rue Sainte-Catherine", sent.Rows[0].Cells["RecipientColumn"].Value);
            Assert.Equal(new object[] { "View", "Download" }, new[] { sent.Rows[0].Cells["SMViewColumn"].Value, sent.Rows[0].Cells["SMDownloadColumn"].Value });
            // Clearing empties both the grid and the subject box.
            Click(form, "SMClearSearchButton_Click");
            Assert.Equal(0, sent.Rows.Count);
            Assert.Equal("", Get<TextBox>(form, "SMSubjectTextBox").Text);

            Choose(Get<ComboBox>(form, "RMSelectOfficeComboBox"), "100587");
            Get<TextBox>(form, "RMSubjectTextBox").Text = subject + " first";
            Click(form, "RMSearchButton_Click");
            var received = Assert.Single(Rows<SearchMessageResult>(Get<DataGridView>(form, "ReceivedMessagesDataGridView")));
            // Each attachment's text is read back from DownloadBaseURL, then MessageId, then
            // FileReference, and comes back in the order the files were attached.
            Assert.Equal(new[] { "chart", "x-ray" }, received.MessageDetails.Select(d => File.ReadAllText(Path.Combine(d.DownloadBaseURL, d.MessageId, d.FileReference))));

            Get<TextBox>(form, "RMSubjectTextBox").Text = "no such subject";
            // A search with no hits shows a warning rather than only leaving the grid empty.
            Assert.Equal(new[] { "Warning: No matching received messages were found." }, Answer(() => Click(form, "RMSearchButton_Click")));
        }

        [Fact]
        public void ViewAndDownloadSaveTheMessagesFiles()
        {
            Assert.True(SecureSend.secureSendHelper.SendMessage("100234", "001", "Dr. Anna Lee", Files("chart", "x-ray"), MarcTremblay, subject, "Dentist", "", "", ""));
            var message = Received(subject);
            // The receiving office's details are built by hand for the viewer instead of being
            // picked from a combo box.
            var marc = new CertificateDetail { Name = "Dr. Marc Tremblay", ProviderId = "100587", OfficeId = "002" };
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

            var view = new ViewMessage(marc, message);
            var files = Get<ListBox>(view, "listBoxFiles");
            Assert.Equal(2, files.Items.Count);
            // Setting index 1 and calling DownloadSelectedFile directly passes the folder in, so
            // only the second attachment is saved, under its FileName.
            files.SelectedIndex = 1;
            Call(view, "DownloadSelectedFile", folder);
            var saved = Path.Combine(folder, message.MessageDetails[1].FileName);
            Assert.Equal("x-ray", File.ReadAllText(saved));
            Assert.Equal("File downloaded: " + saved, Get<Label>(view, "labelSavedPath").Text);

            // The whole-message download instead writes a zip whose entries are named after the
            // attachments, in the same order.
            Assert.True(SecureSend.secureSendHelper.DownloadMessage(marc.Name, marc.ProviderId, marc.OfficeId, message.MessageId, message.DownloadBaseURL, folder, out var zip));
            using (var archive = ZipFile.OpenRead(zip))
            {
                Assert.Equal(message.MessageDetails.Select(d => d.FileName), archive.Entries.Select(e => e.Name));
            }
        }

        [Fact]
        public void ExpiredMessageIsRefusedBeforeAFolderIsAskedAndByTheService()
        {
            Assert.True(SecureSend.secureSendHelper.SendMessage("100234", "001", "Dr. Anna Lee", Files("chart"), MarcTremblay, subject, "Dentist", "", "", ""));
            // Moving ExpiryDate a minute into the past makes the stored message expired without
            // waiting. ToList is needed because ForEach exists only on List.
            EditStore(rows => rows.Where(r => r.Subject == subject).ToList().ForEach(r => r.ExpiryDate = DateTime.Now.AddMinutes(-1)));
            var message = Received(subject);
            var marc = Choose(Get<ComboBox>(form, "RMSelectOfficeComboBox"), "100587");

            var answers = Answer(() =>
            {
                // Both the window's download action and the helper return false, and each shows
                // the same error, so the expected list holds it twice.
                Assert.False((bool)Call(form, "DownloadMessageAction", message, marc));
                Assert.False(SecureSend.secureSendHelper.DownloadMessage(marc.Name, marc.ProviderId, marc.OfficeId, message.MessageId, message.DownloadBaseURL, Path.GetTempPath(), out _));
            });
            Assert.Equal(Enumerable.Repeat("Error: The message has expired and can no longer be downloaded.", 2), answers);
        }

        [Fact]
        public void ActivityLogShowsTheOfficesEntriesInRangeNewestFirst()
        {
            Assert.True(SecureSend.secureSendHelper.SendMessage("100234", "001", "Dr. Anna Lee", Files("chart"), MarcTremblay, subject, "Dentist", "", "", ""));
            // A send to a member, a send to an outside address and a download by the member give
            // log entries of several kinds for the same day.
            Assert.True(SecureSend.secureSendHelper.SendMessageToNonMember("100234", "001", "Dr. Anna Lee", Files("chart"), "Pat Doe", "pat.doe@mail.example", subject, "", "", false));
            var message = Received(subject);
            Assert.True(SecureSend.secureSendHelper.DownloadMessage("Dr. Marc Tremblay", "100587", "002", message.MessageId, message.DownloadBaseURL, Path.GetTempPath(), out _));

            Choose(Get<ComboBox>(form, "ALOfficeDentistComboBox"), "100234");
            // The name filter is typed in lower case, so the log's name match must ignore case.
            Get<TextBox>(form, "ALNameTextBox").Text = "tremblay";
            Click(form, "ALSearchButton_Click");
            var entries = Rows<ActivityDetail>(Get<DataGridView>(form, "ActivityLogDataGridView")).ToList();
            Assert.Contains(entries, a => a.Activity == "Message sent " + message.MessageId && a.Status == "Completed");
            // Every row left after filtering names the member, so the outside-address send is not
            // among them.
            Assert.All(entries, a => Assert.Equal("Dr. Marc Tremblay", a.Name));
            // Sorting the times in descending order must leave the list unchanged; that is how
            // newest-first is checked.
            Assert.Equal(entries.OrderByDescending(a => a.ActionTime).Select(a => a.ActionTime), entries.Select(a => a.ActionTime));

            // From the receiving office, a range of today to tomorrow filtered on the sender's
            // first name finds the download entry, named after the sender.
            Assert.True(SecureSend.secureSendHelper.GetActivityLog("Dr. Marc Tremblay", "100587", "002", DateTime.Today, DateTime.Today.AddDays(1), "Anna", out var downloads));
            Assert.Contains(downloads, a => a.Activity == "Message downloaded " + message.MessageId && a.Name == "Dr. Anna Lee");
            // A range that ends yesterday excludes everything this test did, so the call succeeds
            // with an empty list.
            Assert.True(SecureSend.secureSendHelper.GetActivityLog("Dr. Anna Lee", "100234", "001", DateTime.Today.AddDays(-9), DateTime.Today.AddDays(-1), "", out var earlier));
            Assert.Empty(earlier);
        }

        [Fact]
        public void AdvancedSearchMergesSentAndReceivedByTheirDates()
        {
            // The culture is fixed so that date formatting and parsing in the pickers and grid do
            // not depend on the machine's settings.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            var helper = SecureSend.secureSendHelper;
            Assert.True(helper.SendMessage("100234", "001", "Dr. Anna Lee", Files("chart"), MarcTremblay, subject + " to Marc", "Dentist", "", "", ""));
            Assert.True(helper.SendMessage("100587", "002", "Dr. Marc Tremblay", Files("reply"), AnnaLee, subject + " to Anna", "Dentist", "", "", ""));
            // The stored sent dates are rewritten: the message to the second office gets the
            // earlier date and the reply gets the later one, both inside the range set below.
            EditStore(rows => rows.Where(r => r.Subject.StartsWith(subject)).ToList()
                .ForEach(r => r.SentDate = r.Subject.EndsWith("Marc") ? new DateTime(2026, 9, 30, 10, 0, 0) : new DateTime(2026, 12, 1, 9, 0, 0)));

            Choose(Get<ComboBox>(form, "SMSelectOfficeComboBox"), "100234");
            // Opening advanced search starts on the Sent option and carries over the office chosen
            // on the sent tab.
            Call(form, "SMAdvancedSearchLinkLabel_LinkClicked", form, null);
            Assert.True(Get<RadioButton>(form, "SentMessagesRadioButton").Checked);
            Assert.Equal("100234", ((CertificateDetail)Get<ComboBox>(form, "ASSelectOfficeComboBox").SelectedValue).ProviderId);

            Get<RadioButton>(form, "AllMessagesRadioButton").Checked = true;
            Get<TextBox>(form, "ASSubjectTextBox").Text = subject;
            Get<DateTimePicker>(form, "ASFromDateTimePicker").Value = new DateTime(2026, 9, 1);
            Get<DateTimePicker>(form, "ASToDateTimePicker").Value = new DateTime(2026, 12, 31);
            Click(form, "ASSearchButton_Click");
            var results = Get<DataGridView>(form, "AdvancedSearchDataGridView");
            // All messages merges both directions and sorts them by sent date, newest first, so
            // the later reply comes before the earlier message.
            Assert.Equal(new[] { subject + " to Anna", subject + " to Marc" }, Rows<SearchMessageResult>(results).Select(m => m.Subject));

            // The lower-case last-name filter keeps only the message sent by the first office.
            Get<TextBox>(form, "ASSenderLastNameTextBox").Text = "lee";
            Click(form, "ASSearchButton_Click");
            Assert.Equal(new[] { subject + " to Marc" }, Rows<SearchMessageResult>(results).Select(m => m.Subject));

            // Clear empties the grid and resets the form: All messages checked, text boxes emptied
            // and the start date set back to thirty days before today.
            Click(form, "ASClearSearchButton_Click");
            Assert.Equal(0, results.Rows.Count);
            Assert.True(Get<RadioButton>(form, "AllMessagesRadioButton").Checked);
            Assert.Equal("", Get<TextBox>(form, "ASSenderLastNameTextBox").Text);
            Assert.Equal(DateTime.Today.AddDays(-30), Get<DateTimePicker>(form, "ASFromDateTimePicker").Value);
        }
    }
}
