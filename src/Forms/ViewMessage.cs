using System;
using System.Linq;
using System.Windows.Forms;
using ITRANS2.Core.Certificate;
using SecureSendLibrary;

namespace EvtaTro
{
    /// <summary>
    /// Shows a sent or received message and downloads its files one at a time, as the chosen
    /// office's provider.
    /// </summary>
    public partial class ViewMessage : Form
    {
        private readonly CertificateDetail certificateDetail;
        private readonly SearchMessageResult message;

        public ViewMessage(CertificateDetail certificateDetail, SearchMessageResult message)
        {
            InitializeComponent();
            this.certificateDetail = certificateDetail;
            this.message = message;
            Text = message.Subject;
            labelSubject.Text = $"{Localization.GetString("Subject")} {message.Subject}";
            labelSender.Text = $"{Localization.GetString("From")} {message.SenderName}";
            labelRecipient.Text = $"{Localization.GetString("To")} {message.Recipient}";
            labelDate.Text = $"{Localization.GetString("Date")} {message.SentDate}";
            labelFiles.Text = Localization.GetString("Files");
            buttonDownload.Text = Localization.GetString("Download");
            listBoxFiles.DisplayMember = "FileName";
            // Rows without a file reference are left out, so every entry in the list can be
            // downloaded; a message with no files gives an empty list.
            listBoxFiles.DataSource = message.MessageDetails.Where(d => d.FileReference != null).ToList();
        }

        private void buttonDownload_Click(object sender, EventArgs e)
        {
            // With nothing selected (an empty list included) no folder dialog is shown.
            if (listBoxFiles.SelectedItem == null)
            {
                return;
            }

            using (var folderBrowserDialog = new FolderBrowserDialog())
            {
                // A cancelled dialog or a blank path downloads nothing.
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(folderBrowserDialog.SelectedPath))
                {
                    DownloadSelectedFile(folderBrowserDialog.SelectedPath);
                }
            }
        }

        /// <summary>
        /// The saved file's path is shown under the list.
        /// </summary>
        private void DownloadSelectedFile(string folder)
        {
            // The list is bound to the message's details, so the selected item is one of them.
            var file = (MessageFileDetail)listBoxFiles.SelectedItem;
            // When the download fails, the label keeps whatever it showed before.
            if (SecureSend.secureSendHelper.DownloadFile(certificateDetail.Name, certificateDetail.ProviderId, certificateDetail.OfficeId,
                    file.FileReference, message.MessageId, message.DownloadBaseURL, folder, out var fullFilePath))
            {
                labelSavedPath.Text = $"{Localization.GetString("FileDownloaded")}: {fullFilePath}";
            }
        }
    }
}
