/*
 * Provides a window for sending files to recipients and for browsing sent messages, received
 * messages, an activity log and a combined search, each scoped to a sender picked from the current
 * user's certificates. The constructor reads configuration to build a certificate-store helper
 * and, only when none exists yet, the static helper that this form's sends, searches and downloads
 * go through. On load the certificate list fills the sender combo box and four office combo boxes,
 * and choosing a sender reloads its recipients, preferring the helper's cached recent recipients.
 * Picked files build up in a list with a running byte total that enforces per-file and combined
 * caps, and a send passes their paths with the checked form fields to the helper. Search results
 * are bound to grids whose View and Download link cells open a message window or save a copy to a
 * chosen folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using CSI.Common;
using DigitalId.Common;
using ITRANS2.Core.Certificate;
using ITRANS2.Core.ICD;
using SecureSendLibrary;
using static SecureSendLibrary.SecureSend;

namespace EvtaTro
{
  /// <summary>
  /// The picked files and their running size are per-instance state, while the network helper is
  /// static and shared by every instance of this form.
  /// </summary>
  public class SecureSend : Form
  {
    /// <summary>
    /// One row of the attachment grid. FullPath is the key used to reject duplicate picks and is
    /// what gets sent; FileName, Size and Remove are read by the grid columns through their
    /// DataPropertyName.
    /// </summary>
    private class FileDetail
    {
      public string FileName { get; set; }
      public string FullPath { get; set; }
      public long FileSize { get; set; }
      /// <summary>
      /// Bound to the Remove link column, but that column uses its own Text for link values, so the
      /// text shown comes from the column's Text set in SecureSend_Load.
      /// </summary>
      public string Remove { get; set; }

      /// <summary>
      /// Text form of FileSize for the size column; the raw byte count stays in FileSize for the
      /// limit arithmetic.
      /// </summary>
      public string Size
      {
        get { return FileSize.FormatBytes(); }
      }
    }

    /// <summary>
    /// The combo boxes use DisplayMember "Text" and ValueMember "Value", so SelectedValue casts
    /// straight back to the CertificateDetail.
    /// </summary>
    private class CertificateComboBoxItem
    {
      public string Text { get; set; }
      public CertificateDetail Value { get; set; }
    }

    /// <summary>
    /// Same pattern for recipients: SelectedValue on the recipient combo box is the Provider that
    /// is handed to the send calls.
    /// </summary>
    private class RecipientComboBoxItem
    {
      public string Text { get; set; }
      public Provider Value { get; set; }
    }

    /// <summary>
    /// Per instance; reads the current user's personal certificate store filtered by the configured
    /// issuer name.
    /// </summary>
    private CertificateStoreHelper certificateStoreHelper;
    /// <summary>
    /// Static, so the first form built creates it and later instances reuse it; it also holds the
    /// recent-recipients cache that GetRecentRecipients reads.
    /// </summary>
    public static SecureSendHelper secureSendHelper;

    /// <summary>
    /// The check uses &gt;=, so a file of exactly this many bytes is already refused.
    /// </summary>
    private const long maxSingleFileSize = 1073741824L;  // 1 GB = 1,073,741,824 bytes
    /// <summary>
    /// The check adds the new file's length to totalSize and refuses the file once the sum reaches
    /// this value.
    /// </summary>
    private const long maxCombinedSize = 2147483648L; // Combined file size of 2 GBs = 2,147,483,648.00 bytes
    /// <summary>
    /// Picked files in pick order; their paths become the attachment list on send, and the grid is
    /// rebound to this list after each change.
    /// </summary>
    private List<FileDetail> FileDetails = new List<FileDetail>();
    /// <summary>
    /// Sum of FileSize over FileDetails. Every add, remove and clear updates it together with the
    /// list, so the combined-size check stays in step with what the grid shows.
    /// </summary>
    private long totalSize;

    /// <summary>
    /// Reads the DigitalId and SecureSend configuration sections and builds the helpers before the
    /// form is loaded.
    /// </summary>
    public SecureSend()
    {
      InitializeComponent();
      // The tab control is set to OwnerDrawFixed in InitializeComponent, so this handler is what
      // paints the text of its tab headers.
      tabControl.DrawItem += new DrawItemEventHandler(this.tabControl_DrawItem);
      var certProfileName = ICDConfigurationManager.GetValueFromSection("DigitalId", "ProviderCertIssuedBy");
      var currentUserStore = new WindowsCertificateStore(StoreName.My.ToString(), StoreLocation.CurrentUser, CSILoggerManager.Logger);
      certificateStoreHelper = new CertificateStoreHelper(certProfileName, CSILoggerManager.Logger, currentUserStore);
      var baseApiUrl = ICDConfigurationManager.GetValueFromSection("SecureSend", "WebApiBaseUrl");
      // A missing Timeout falls back to 60; a value that is present but not numeric makes
      // int.Parse throw out of the constructor.
      var apiTimeout = int.Parse(ICDConfigurationManager.GetValueFromSection("SecureSend", "Timeout") ?? "60");
      var issuedBy = ICDConfigurationManager.GetValueFromSection("SecureSend", "ProviderCertIssuedBy");
      // Same pattern: a missing token lifetime becomes 20 minutes.
      var tokenLifetime = int.Parse(ICDConfigurationManager.GetValueFromSection("SecureSend", "TokenLifetimeInMinutes") ?? "20");
      // Only the first instance builds the helper; a later instance keeps the existing helper even
      // if these freshly read settings differ.
      if (secureSendHelper == null)
      {
        secureSendHelper = new SecureSendHelper(baseApiUrl, issuedBy, apiTimeout, CSILoggerManager.Logger, tokenLifetime);
      }
    }

    /// <summary>
    /// Paints one tab header per call: it fills the background, then draws the tab's text
    /// left-aligned and vertically centred within the rectangle from GetTabRect.
    /// </summary>
    private void tabControl_DrawItem(Object sender, DrawItemEventArgs e)
    {
      Graphics g = e.Graphics;
      Brush textBrush;

      // Get the item from the collection.
      TabPage tabPage = tabControl.TabPages[e.Index];

      // Get the real bounds for the tab rectangle.
      Rectangle tabBounds = tabControl.GetTabRect(e.Index);

      // Only a state equal to Selected alone takes this branch (black on white); any other state
      // draws the control's fore colour on light grey.
      if (e.State == DrawItemState.Selected)
      {

        // Draw a different background color, and don't paint a focus rectangle.
        textBrush = new SolidBrush(Color.Black);
        g.FillRectangle(Brushes.White, e.Bounds);
      }
      else
      {
        textBrush = new SolidBrush(e.ForeColor);
        g.FillRectangle(Brushes.LightGray, e.Bounds);
      }

      // Use our own font.
      Font tabFont = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Pixel);

      // Draw string. Center the text vertically.
      StringFormat stringFormat = new StringFormat();
      stringFormat.Alignment = StringAlignment.Near;
      stringFormat.LineAlignment = StringAlignment.Center;
      // Alignment is Near, so the two leading spaces are what keep the text off the tab's left
      // edge.
      g.DrawString("  " + tabPage.Text, tabFont, textBrush, tabBounds, stringFormat);
      // The brush, font and format are created for each paint, so each is disposed here; the stock
      // Brushes used for the fills are not disposed.
      textBrush.Dispose();
      tabFont.Dispose();
      stringFormat.Dispose();
    }

    /// <summary>
    /// Sets up bindings and defaults once the controls exist, and ends by loading certificates,
    /// which in turn loads the recipients.
    /// </summary>
    private void SecureSend_Load(object sender, EventArgs e)
    {
      CSILoggerManager.Logger.Info("This is a test info log from QUATAVIO Practice Support application.");
      CSILoggerManager.Logger.Debug("This is a test debug log from QUATAVIO Practice Support application.");
      // Grid columns are defined in InitializeComponent with DataPropertyName, so auto-generation
      // is off to stop the bound objects' other properties from adding columns.
      FilesDataGridView.AutoGenerateColumns = false;
      // The link columns show their column Text, so setting it here is what localizes the link
      // text in every row.
      RemoveColumn.Text = Localization.GetString("Remove");

      comboBoxSendFrom.DisplayMember = "Text";
      comboBoxSendFrom.ValueMember = "Value";

      ActivityLogDataGridView.AutoGenerateColumns = false;
      ALOfficeDentistComboBox.DisplayMember = "Text";
      ALOfficeDentistComboBox.ValueMember = "Value";

      // Defaults to the last 30 days through the end of today: with today at midnight, From is 30
      // days earlier and To is today at 23:59.
      ALFromDateTimePicker.Value = DateTime.Today.AddDays(-30);
      ALToDateTimePicker.Value = DateTime.Today.AddDays(1).AddMinutes(-1);

      SentMessagesDataGridView.AutoGenerateColumns = false;
      SMViewColumn.Text = Localization.GetString("View");
      SMDownloadColumn.Text = Localization.GetString("Download");

      ReceivedMessagesDataGridView.AutoGenerateColumns = false;
      RMViewColumn.Text = Localization.GetString("View");
      RMDownloadColumn.Text = Localization.GetString("Download");

      AdvancedSearchDataGridView.AutoGenerateColumns = false;
      ASViewColumn.Text = Localization.GetString("View");
      ASDownloadColumn.Text = Localization.GetString("Download");

      SetAdvancedSearchDefaultSearchTimeframe();

      comboBoxSelectRecipient.DisplayMember = "Text";
      comboBoxSelectRecipient.ValueMember = "Value";
      // Binding the sender list selects its first certificate, which raises
      // comboBoxSendFrom_SelectedIndexChanged and loads that sender's recipients.
      RefreshUserCertificates();
    }

    /// <summary>
    /// Reloads the certificate list and binds it to the sender combo box and to each office combo
    /// box on the log and search tabs.
    /// </summary>
    private void RefreshUserCertificates()
    {
      var comboBoxItems = new List<CertificateComboBoxItem>();
      var certificates = certificateStoreHelper.GetMostRecentUserCertificatesFromCertificateStore();
      foreach (var userDetail in certificates)
      {
        comboBoxItems.Add(new CertificateComboBoxItem
        {
          Text = userDetail.CertName,
          Value = userDetail
        });
      }

      // Each combo box gets its own array copy so that each binds a separate list and keeps its
      // own selection; the item objects themselves are shared by all copies.
      var items = new CertificateComboBoxItem[comboBoxItems.Count];
      comboBoxItems.CopyTo(items);

      comboBoxSendFrom.Items.Clear();
      comboBoxSendFrom.DataSource = null;
      comboBoxSendFrom.DisplayMember = "Text";
      comboBoxSendFrom.ValueMember = "Value";
      // Binding makes the first certificate current. An empty store gives an empty list and a null
      // SelectedValue, which the search handlers check before calling the helper.
      comboBoxSendFrom.DataSource = items;

      // The activity log tab's office list, a copy so its selection is independent of the
      // sender's.
      var officeDentistComboBoxItems = new CertificateComboBoxItem[comboBoxItems.Count];
      comboBoxItems.CopyTo(officeDentistComboBoxItems);
      ALOfficeDentistComboBox.Items.Clear();
      ALOfficeDentistComboBox.DataSource = null;
      ALOfficeDentistComboBox.DisplayMember = "Text";
      ALOfficeDentistComboBox.ValueMember = "Value";
      ALOfficeDentistComboBox.DataSource = officeDentistComboBoxItems;

      // The sent messages tab's office list, its own copy for the same reason.
      var selectOfficeSentMessagesComboBoxItems = new CertificateComboBoxItem[comboBoxItems.Count];
      comboBoxItems.CopyTo(selectOfficeSentMessagesComboBoxItems);
      SMSelectOfficeComboBox.Items.Clear();
      SMSelectOfficeComboBox.DataSource = null;
      SMSelectOfficeComboBox.DisplayMember = "Text";
      SMSelectOfficeComboBox.ValueMember = "Value";
      SMSelectOfficeComboBox.DataSource = selectOfficeSentMessagesComboBoxItems;

      // The received messages tab's office list, its own copy for the same reason.
      var selectOfficeReceivedMessagesComboBoxItems = new CertificateComboBoxItem[comboBoxItems.Count];
      comboBoxItems.CopyTo(selectOfficeReceivedMessagesComboBoxItems);
      RMSelectOfficeComboBox.Items.Clear();
      RMSelectOfficeComboBox.DataSource = null;
      RMSelectOfficeComboBox.DisplayMember = "Text";
      RMSelectOfficeComboBox.ValueMember = "Value";
      RMSelectOfficeComboBox.DataSource = selectOfficeReceivedMessagesComboBoxItems;

      // The advanced search office list; holding the same item objects lets the Advanced Search
      // links select a matching item here.
      var allInOneMessagesComboBoxItems = new CertificateComboBoxItem[comboBoxItems.Count];
      comboBoxItems.CopyTo(allInOneMessagesComboBoxItems);
      ASSelectOfficeComboBox.Items.Clear();
      ASSelectOfficeComboBox.DataSource = null;
      ASSelectOfficeComboBox.DisplayMember = "Text";
      ASSelectOfficeComboBox.ValueMember = "Value";
      ASSelectOfficeComboBox.DataSource = allInOneMessagesComboBoxItems;
    }

    /// <summary>
    /// Pushes the new sender to the recipient search form before reloading recipients, so both
    /// follow the sender now chosen.
    /// </summary>
    private void comboBoxSendFrom_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      SetProviderPairForSearch();
      RefreshRecipients();
    }

    /// <summary>
    /// selectLastAdded selects the last entry, for a caller that has just appended a recipient;
    /// otherwise the first entry is selected. Any exception, including one from the helper, is
    /// shown in an error box and does not propagate.
    /// </summary>
    public void RefreshRecipients(bool selectLastAdded = false)
    {
      try
      {
        // Clearing the source first means binding the new list replaces the items instead of
        // adding to them.
        comboBoxSelectRecipient.DataSource = null;
        comboBoxSelectRecipient.DisplayMember = "Text";
        comboBoxSelectRecipient.ValueMember = "Value";
        var comboBoxItems = new List<RecipientComboBoxItem>();
        var recipients = GetRecentRecipients();
        foreach (var recipient in recipients)
        {
          comboBoxItems.Add(new RecipientComboBoxItem
          {
            Text = recipient.GetRecipientDetail(),
            Value = recipient
          });
        }

        // Binding and the selection changes below can raise
        // comboBoxSelectRecipient_SelectedIndexChanged, which sets the reply-link visibility from
        // the new selection.
        comboBoxSelectRecipient.DataSource = comboBoxItems;
        if (comboBoxSelectRecipient.Items.Count > 0)
        {
          if (selectLastAdded)
          {
            comboBoxSelectRecipient.SelectedIndex = comboBoxSelectRecipient.Items.Count - 1;
          }
          else
          {
            comboBoxSelectRecipient.SelectedIndex = 0;
          }
        }
        else
        {
          // With no recipients, the editable text is blanked so no name from the previous sender
          // stays on show.
          comboBoxSelectRecipient.Text = "";
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Looks for cached recipients matching the sender's ProviderId and OfficeId in the shared
    /// helper. Only on a miss does it ask the helper for the most frequent recipients, which arrive
    /// through the out parameter.
    /// </summary>
    private List<Provider> GetRecentRecipients()
    {
      var certificateDetail = (CertificateDetail)comboBoxSendFrom.SelectedValue;
      var recentRecipients = new List<Provider>();
      var cachedRecipients = secureSendHelper.RecentRecipients.FirstOrDefault(s => s.ProviderId == certificateDetail.ProviderId &&
                                                                                   s.OfficeId == certificateDetail.OfficeId);
      if (cachedRecipients == null)
      {
        secureSendHelper.GetMostFrequentRecipients(certificateDetail.Name, certificateDetail.ProviderId, certificateDetail.OfficeId, out recentRecipients);
      }
      else
      {
        recentRecipients = cachedRecipients.RecentRecipients;
      }
      return recentRecipients;
    }

    /// <summary>
    /// Checks in a fixed order: sender, then the recipient for the active tab, subject, and
    /// password match. It stops at the first failure with a warning, then sends through the helper
    /// and reports the outcome in a message box.
    /// </summary>
    private void buttonSend_Click(object sender, EventArgs e)
    {
      if (comboBoxSendFrom.SelectedItem == null)
      {
        MessageBox.Show(Localization.GetString("SelectFromProvider"), Localization.GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }

      // The inner tab decides which recipient fields are checked and, further down, which send
      // path is used.
      if (tabControl2.SelectedTab.Name == tabPageExistingRecipient.Name)
      {
        if (comboBoxSelectRecipient.SelectedItem == null)
        {
          MessageBox.Show(Localization.GetString("SelectAnExistingRecipient"), Localization.GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return;
        }
      }
      else if (tabControl2.SelectedTab.Name == tabPageNewRecipient.Name)
      {
        if (textBoxSendRecipientName.Text.IsNullOrWhiteSpace() || textBoxSendRecipientEmail.Text.IsNullOrWhiteSpace())
        {
          MessageBox.Show(Localization.GetString("EnterANewRecipient"), Localization.GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return;
        }
        // Runs only after both fields are known to be non-blank, so this message covers badly
        // formed addresses only.
        if (!textBoxSendRecipientEmail.Text.IsValidEmail())
        {
          MessageBox.Show(Localization.GetString("EnterValidRecipientEmail"), Localization.GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return;
        }
      }
      else
      {
        MessageBox.Show("This type of recipient tab is not implemented. Please contact customer support", Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      if (textBoxSendSubject.Text.IsNullOrWhiteSpace())
      {
        MessageBox.Show(Localization.GetString("InvalidSubject"), Localization.GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }

      // Exact ordinal-style comparison, so "abc" and "ABC" do not match. Two empty boxes are
      // equal, so a blank password passes this check.
      if (!string.Equals(textBoxSendPassword.Text, textBoxSendConfirmPassword.Text, StringComparison.InvariantCulture))
      {
        MessageBox.Show(Localization.GetString("PasswordShouldMatch"), Localization.GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }

      var certificateDetail = (CertificateDetail)comboBoxSendFrom.SelectedValue;
      // Paths are passed in pick order. An empty list is not stopped here and goes to the helper
      // as is.
      var filePaths = FileDetails.Select(f => f.FullPath).ToList();
      var isSuccessful = false;
      if (tabControl2.SelectedTab.Name == tabPageExistingRecipient.Name)
      {
        var recipient = (Provider)comboBoxSelectRecipient.SelectedValue;
        // A saved recipient with neither UIN nor OfficeID goes through the email-based non-member
        // send, which carries the reply-link choice. Any ID sends the Provider object through the
        // member path, which is not given the checkbox value.
        if (recipient.UIN.IsNullOrWhiteSpace() && recipient.OfficeID.IsNullOrWhiteSpace())
        {
          // non-member case
          isSuccessful = secureSendHelper.SendMessageToNonMember(certificateDetail.ProviderId, certificateDetail.OfficeId, certificateDetail.Name, filePaths,
                                                                 recipient.Name, recipient.Email, textBoxSendSubject.Text, textBoxSendNote.Text,
                                                                 textBoxSendPassword.Text, ReplyLinkCheckbox.Checked);
        }
        else
        {
          // member case
          isSuccessful = secureSendHelper.SendMessage(certificateDetail.ProviderId, certificateDetail.OfficeId, certificateDetail.Name, filePaths, recipient,
                                                      textBoxSendSubject.Text, "Dentist", textBoxSendNote.Text, "", textBoxSendPassword.Text);
        }
        if (isSuccessful)
        {
          MessageBox.Show(Localization.GetString("MessageSentSuccessfully"), Localization.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else
        {
          MessageBox.Show(Localization.GetString("MessageSendingFailed"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
      else if (tabControl2.SelectedTab.Name == tabPageNewRecipient.Name)
      {
        // A typed recipient always goes through the non-member send, using the text as entered.
        isSuccessful = secureSendHelper.SendMessageToNonMember(certificateDetail.ProviderId, certificateDetail.OfficeId, certificateDetail.Name, filePaths,
                                                               textBoxSendRecipientName.Text, textBoxSendRecipientEmail.Text, textBoxSendSubject.Text,
                                                               textBoxSendNote.Text, textBoxSendPassword.Text, ReplyLinkCheckbox.Checked);
        if (isSuccessful)
        {
          MessageBox.Show(Localization.GetString("MessageSentSuccessfully"), Localization.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else
        {
          MessageBox.Show(Localization.GetString("MessageSendingFailed"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        // The trimmed name and email are stored as a recent recipient for this sender's provider
        // and office pair whether or not the send succeeded.
        secureSendHelper.AddNewRecentRecipient(certificateDetail.ProviderId, certificateDetail.OfficeId,
                                               new Provider { Name = textBoxSendRecipientName.Text.Trim(), Email = textBoxSendRecipientEmail.Text.Trim() });
      }
      else
      {
        MessageBox.Show("This type of recipient tab is not implemented. Please contact customer support", Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Opens or reactivates the recipient search form, but only once a sender is chosen, because
    /// that form needs the sender's identifiers.
    /// </summary>
    private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      if (comboBoxSendFrom.SelectedItem == null)
      {
        MessageBox.Show(Localization.GetString("SelectFromProvider"), Localization.GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }
      SetProviderPairForSearch();
      ShowPage(typeof(SearchForRecipient));
    }

    private void SetProviderPairForSearch()
    {
      var certificateDetail = (CertificateDetail)comboBoxSendFrom.SelectedValue;
      // A static setter on the search form, so the pair is in place before ShowPage creates that
      // form or brings it back.
      SearchForRecipient.SetProviderPair(certificateDetail.ProviderId, certificateDetail.OfficeId, certificateDetail.Name);
    }

    /// <summary>
    /// Keeps one window per form type. It scans the open forms for an exact type match and restores
    /// and raises the first match; if there is none, it creates a new instance through its
    /// parameterless constructor.
    /// </summary>
    private void ShowPage(Type type)
    {
      var isExistingForm = false;
      foreach (Form form in Application.OpenForms)
      {
        if (form.GetType() == type)
        {
          form.Show();
          form.BringToFront();
          if (form.WindowState == FormWindowState.Minimized)
          {
            form.WindowState = FormWindowState.Normal;
          }
          isExistingForm = true;
          break;
        }
      }

      if (!isExistingForm)
      {
        (Activator.CreateInstance(type) as Form).Show();
      }
    }

    /// <summary>
    /// Adds the chosen files that pass the duplicate and size checks; each file that fails a size
    /// check is skipped with its own warning, and the rest of the batch is still processed.
    /// </summary>
    private void buttonSendChooseFiles_Click(object sender, EventArgs e)
    {
      using (var ofd = new OpenFileDialog() { Multiselect = true })
      {
        if (ofd.ShowDialog() == DialogResult.OK)
        {
          foreach (string filePath in ofd.FileNames)
          {
            var fileInfo = new FileInfo(filePath);
            // Duplicates are matched by full path, so picking a listed file again skips it with no
            // message.
            if (!FileDetails.Any(f => f.FullPath == fileInfo.FullName))
            {
              // A file of 1,073,741,824 bytes is refused; one byte smaller passes this check.
              if (fileInfo.Length >= maxSingleFileSize)
              {
                MessageBox.Show(Localization.GetString("FileIsOverAGb"), Localization.GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                continue;
              }
              // With 1,610,612,736 bytes already listed, a 629,145,600-byte file brings the sum to
              // 2,239,758,336, which is over the cap, so it is skipped while smaller files later
              // in the batch are still tried.
              if (totalSize + fileInfo.Length >= maxCombinedSize)
              {
                MessageBox.Show(Localization.GetString("CombinedMaxFileSizeReached"), Localization.GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                continue;
              }
              var newFile = new FileDetail
              {
                FullPath = fileInfo.FullName,
                FileName = Path.GetFileName(fileInfo.FullName),
                FileSize = fileInfo.Length,
                Remove = Localization.GetString("Remove")
              };
              FileDetails.Add(newFile);
              totalSize += newFile.FileSize;
            }
          }
          // Rebinds once after the whole batch, not once per file.
          RefreshFileList();
        }
      }
    }

    private void RefreshFileList()
    {
      // Rebinding a fresh source over FileDetails after every change is how the grid picks up
      // additions and removals.
      var bs = new BindingSource(new BindingList<FileDetail>(FileDetails), null);
      FilesDataGridView.DataSource = bs;
    }

    private void FilesDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        // Only clicks that the helper accepts as non-header link cells count; this grid's one link
        // column is Remove.
        if (SecureSendHelper.IsANonHeaderLinkCell(FilesDataGridView, e))
        {
          // The bound item is the same FileDetail object stored in FileDetails, and the class does
          // not override equality, so Remove finds it by reference.
          var fileDetail = (FileDetail)FilesDataGridView.CurrentRow.DataBoundItem;
          if (FileDetails.Remove(fileDetail))
          {
            // The total drops only when the list removal succeeded, which keeps it equal to the
            // sum of the remaining sizes.
            totalSize -= fileDetail.FileSize;
            RefreshFileList();
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void RemoveAllButton_Click(object sender, EventArgs e)
    {
      // Resets the list and the running total together, so the size caps start again from zero.
      FileDetails.Clear();
      totalSize = 0;
      RefreshFileList();
    }

    /// <summary>
    /// Returning to the saved-recipient tab re-runs the selection handler so the reply-link option
    /// follows the selected recipient; the new-recipient tab always shows it.
    /// </summary>
    private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (tabControl2.SelectedTab.Name == tabPageExistingRecipient.Name)
      {
        comboBoxSelectRecipient_SelectedIndexChanged(sender, e);
      }
      else if (tabControl2.SelectedTab.Name == tabPageNewRecipient.Name)
      {
        ReplyLinkCheckbox.Visible = true;
      }
      else
      {
        MessageBox.Show("This type of recipient tab is not implemented. Please contact customer support", Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Returns without a message when no office is selected or the helper reports failure;
    /// otherwise it binds the activity entries for the chosen dates and name text.
    /// </summary>
    private void ALSearchButton_Click(object sender, EventArgs e)
    {
      var certificateDetail = (CertificateDetail)ALOfficeDentistComboBox.SelectedValue;
      if (certificateDetail == null)
      {
        return;
      }
      List<ActivityDetail> activityDetails;
      if (!secureSendHelper.GetActivityLog(certificateDetail.Name, certificateDetail.ProviderId, certificateDetail.OfficeId,
                                          ALFromDateTimePicker.Value, ALToDateTimePicker.Value, ALNameTextBox.Text, out activityDetails))
      {
        return;
      }
      ActivityLogDataGridView.Rows.Clear();
      // An empty result shows a warning instead of binding an empty list.
      if (!activityDetails.Any())
      {
        MessageBox.Show(Localization.GetString("NoMatchingActivityFound"), Localization.GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }
      var bs = new BindingSource(new BindingList<ActivityDetail>(activityDetails), null);
      ActivityLogDataGridView.DataSource = bs;
    }

    private void SMClearSearchButton_Click(object sender, EventArgs e)
    {
      SMSubjectTextBox.Clear();
      SentMessagesDataGridView.Rows.Clear();
    }

    /// <summary>
    /// Searches sent messages by subject text only, with no date range, for the chosen office.
    /// </summary>
    private void SMSearchButton_Click(object sender, EventArgs e)
    {
      var certificateDetail = (CertificateDetail)SMSelectOfficeComboBox.SelectedValue;
      if (certificateDetail == null)
      {
        return;
      }
      List<SearchMessageResult> messageResults;
      if (!secureSendHelper.SearchMessages(certificateDetail.Name, certificateDetail.ProviderId, certificateDetail.OfficeId,
                                      MessageType.SentMessages, SMSubjectTextBox.Text, out messageResults))
      {
        return;
      }
      SentMessagesDataGridView.Rows.Clear();
      if (!messageResults.Any())
      {
        MessageBox.Show(Localization.GetString("NoMatchingSentMessagesFound"), Localization.GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }
      var bs = new BindingSource(new BindingList<SearchMessageResult>(messageResults), null);
      SentMessagesDataGridView.DataSource = bs;
    }

    /// <summary>
    /// Checking the Sent radio button runs HandleRadioButtonChanges before the tab switch. The
    /// office lists hold the same item objects, so setting SelectedItem selects the same
    /// certificate here.
    /// </summary>
    private void SMAdvancedSearchLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      SentMessagesRadioButton.Checked = true;
      tabControl.SelectedTab = AdvancedSearchTabPage;
      ASSelectOfficeComboBox.SelectedItem = SMSelectOfficeComboBox.SelectedItem;
    }

    /// <summary>
    /// The row gives the message and the office combo box gives the certificate; the clicked
    /// column's name chooses between download and view.
    /// </summary>
    private void SentMessagesDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        if (SecureSendHelper.IsANonHeaderLinkCell(SentMessagesDataGridView, e))
        {
          var selectedMessage = (SearchMessageResult)SentMessagesDataGridView.CurrentRow.DataBoundItem;
          var column = SentMessagesDataGridView.Columns[e.ColumnIndex].Name;
          if (column == SMDownloadColumn.Name)
          {
            // Download a local copy of a message
            DownloadMessageAction(selectedMessage, (CertificateDetail)SMSelectOfficeComboBox.SelectedValue);
          }
          else if (column == SMViewColumn.Name)
          {
            // Display a message
            var certificateDetail = (CertificateDetail)SMSelectOfficeComboBox.SelectedValue;
            // Each View click opens a new message window that does not block this form.
            var viewMessage = new ViewMessage(certificateDetail, selectedMessage);
            viewMessage.Show();
          }
          else
          {
            MessageBox.Show("No implementation found for " + column + " column as a link. Please contact support.", Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Same as the sent search but for received messages, filtered by RMSubjectTextBox.
    /// </summary>
    private void RMSearchButton_Click(object sender, EventArgs e)
    {
      var certificateDetail = (CertificateDetail)RMSelectOfficeComboBox.SelectedValue;
      if (certificateDetail == null)
      {
        return;
      }

      List<SearchMessageResult> messageResults;
      if (!secureSendHelper.SearchMessages(certificateDetail.Name, certificateDetail.ProviderId, certificateDetail.OfficeId,
                                      MessageType.ReceivedMessages, RMSubjectTextBox.Text, out messageResults))
      {
        return;
      }
      ReceivedMessagesDataGridView.Rows.Clear();
      if (!messageResults.Any())
      {
        MessageBox.Show(Localization.GetString("NoMatchingReceivedMessagesFound"), Localization.GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }
      var bs = new BindingSource(new BindingList<SearchMessageResult>(messageResults), null);
      ReceivedMessagesDataGridView.DataSource = bs;
    }

    private void RMClearSearchButton_Click(object sender, EventArgs e)
    {
      ReceivedMessagesDataGridView.Rows.Clear();
      RMSubjectTextBox.Clear();
    }

    private void ReceivedMessagesDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        if (SecureSendHelper.IsANonHeaderLinkCell(ReceivedMessagesDataGridView, e))
        {
          var selectedMessage = (SearchMessageResult)ReceivedMessagesDataGridView.CurrentRow.DataBoundItem;
          var column = ReceivedMessagesDataGridView.Columns[e.ColumnIndex].Name;
          if (column == RMDownloadColumn.Name)
          {
            // Download a local copy of a message
            DownloadMessageAction(selectedMessage, (CertificateDetail)RMSelectOfficeComboBox.SelectedValue);
          }
          else if (column == RMViewColumn.Name)
          {
            // Display a received message
            var certificateDetail = (CertificateDetail)RMSelectOfficeComboBox.SelectedValue;
            var viewMessage = new ViewMessage(certificateDetail, selectedMessage);
            viewMessage.Show();
          }
          else
          {
            MessageBox.Show("No implementation found for " + column + " column as a link. Please contact support.", Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Received only: checking this radio button disables the recipient name panel before the tab
    /// opens.
    /// </summary>
    private void RMAdvancedSearchLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      ReceivedMessagesRadioButton.Checked = true;
      tabControl.SelectedTab = AdvancedSearchTabPage;
      ASSelectOfficeComboBox.SelectedItem = RMSelectOfficeComboBox.SelectedItem;
    }

    private void AllMessagesRadioButton_CheckedChanged(object sender, EventArgs e)
    {
      HandleRadioButtonChanges();
    }

    private void SentMessagesRadioButton_CheckedChanged(object sender, EventArgs e)
    {
      HandleRadioButtonChanges();
    }

    private void ReceivedMessagesRadioButton_CheckedChanged(object sender, EventArgs e)
    {
      HandleRadioButtonChanges();
    }

    /// <summary>
    /// Reads only the current Checked flags, so repeated calls from the three handlers give the
    /// same result. The enabled panels match the name filters ASSearchButton_Click applies: both
    /// for All, recipient names for Sent, sender names for Received.
    /// </summary>
    private void HandleRadioButtonChanges()
    {
      if (AllMessagesRadioButton.Checked)
      {
        RecipientPanel.Enabled = true;
        SenderPanel.Enabled = true;
      }
      else if (SentMessagesRadioButton.Checked)
      {
        RecipientPanel.Enabled = true;
        SenderPanel.Enabled = false;
      }
      else if (ReceivedMessagesRadioButton.Checked)
      {
        RecipientPanel.Enabled = false;
        SenderPanel.Enabled = true;
      }
    }

    private void ASClearSearchButton_Click(object sender, EventArgs e)
    {
      AdvancedSearchDataGridView.Rows.Clear();
      ClearAllAdvancedSearchFields();
    }

    /// <summary>
    /// Runs the sent and/or received searches chosen by the radio buttons over the same subject and
    /// date range, filters each half by name, merges them and binds them newest first.
    /// </summary>
    private void ASSearchButton_Click(object sender, EventArgs e)
    {
      var certificateDetail = (CertificateDetail)ASSelectOfficeComboBox.SelectedValue;
      if (certificateDetail == null)
      {
        return;
      }

      var resultMessages = new List<SearchMessageResult>();
      // A failed sent search ends the whole handler, while a failed received search below only
      // leaves out its half.
      if (AllMessagesRadioButton.Checked || SentMessagesRadioButton.Checked)
      {
        List<SearchMessageResult> messageResults;
        if (!secureSendHelper.SearchMessages(certificateDetail.Name, certificateDetail.ProviderId, certificateDetail.OfficeId,
                                        MessageType.SentMessages, ASSubjectTextBox.Text, out messageResults, ASFromDateTimePicker.Value, ASToDateTimePicker.Value))
        {
          return;
        }
        // Each filled box is a case-insensitive substring test on the one RecipientName string,
        // applied in turn, so "Ann" as first name and "Lee" as last name keep only names that
        // contain both.
        if (!ASRecipientFirstNameTextBox.Text.IsNullOrWhiteSpace())
        {
          messageResults = messageResults.Where(m => m.RecipientName.ContainsIgnoreCase(ASRecipientFirstNameTextBox.Text)).ToList();
        }
        if (!ASRecipientMiddleNameTextBox.Text.IsNullOrWhiteSpace())
        {
          messageResults = messageResults.Where(m => m.RecipientName.ContainsIgnoreCase(ASRecipientMiddleNameTextBox.Text)).ToList();
        }
        if (!ASRecipientLastNameTextBox.Text.IsNullOrWhiteSpace())
        {
          messageResults = messageResults.Where(m => m.RecipientName.ContainsIgnoreCase(ASRecipientLastNameTextBox.Text)).ToList();
        }
        resultMessages.AddRange(messageResults);
      }
      if (AllMessagesRadioButton.Checked || ReceivedMessagesRadioButton.Checked)
      {
        List<SearchMessageResult> messageResults;
        if (secureSendHelper.SearchMessages(certificateDetail.Name, certificateDetail.ProviderId, certificateDetail.OfficeId,
                                        MessageType.ReceivedMessages, ASSubjectTextBox.Text, out messageResults, ASFromDateTimePicker.Value, ASToDateTimePicker.Value))
        {
          // Sender names are filtered the same way, against SenderName.
          if (!ASSenderFirstNameTextBox.Text.IsNullOrWhiteSpace())
          {
            messageResults = messageResults.Where(m => m.SenderName.ContainsIgnoreCase(ASSenderFirstNameTextBox.Text)).ToList();
          }
          if (!ASSenderMiddleNameTextBox.Text.IsNullOrWhiteSpace())
          {
            messageResults = messageResults.Where(m => m.SenderName.ContainsIgnoreCase(ASSenderMiddleNameTextBox.Text)).ToList();
          }
          if (!ASSenderLastNameTextBox.Text.IsNullOrWhiteSpace())
          {
            messageResults = messageResults.Where(m => m.SenderName.ContainsIgnoreCase(ASSenderLastNameTextBox.Text)).ToList();
          }

          resultMessages.AddRange(messageResults);
        }
      }

      AdvancedSearchDataGridView.Rows.Clear();
      if (!resultMessages.Any())
      {
        MessageBox.Show(Localization.GetString("NoMatchingMessagesFound"), Localization.GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }
      // Sorted by the SentDate of each result's first MessageDetails entry, newest first, after
      // merging both halves.
      var bs = new BindingSource(new BindingList<SearchMessageResult>(resultMessages.OrderByDescending(m => m.MessageDetails.First().SentDate).ToList()), null);
      AdvancedSearchDataGridView.DataSource = bs;
    }

    /// <summary>
    /// Same dispatch as the other result grids, with the certificate taken from the advanced search
    /// office combo box.
    /// </summary>
    private void AdvancedSearchDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        if (SecureSendHelper.IsANonHeaderLinkCell(AdvancedSearchDataGridView, e))
        {
          var selectedMessage = (SearchMessageResult)AdvancedSearchDataGridView.CurrentRow.DataBoundItem;
          var column = AdvancedSearchDataGridView.Columns[e.ColumnIndex].Name;
          if (column == ASDownloadColumn.Name)
          {
            // Download a local copy of a message
            DownloadMessageAction(selectedMessage, (CertificateDetail)ASSelectOfficeComboBox.SelectedValue);
          }
          else if (column == ASViewColumn.Name)
          {
            // Display a message
            var certificateDetail = (CertificateDetail)ASSelectOfficeComboBox.SelectedValue;
            var viewMessage = new ViewMessage(certificateDetail, selectedMessage);
            viewMessage.Show();
          }
          else
          {
            MessageBox.Show("No implementation found for " + column + " column as a link. Please contact support.", Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Resets the message type to All, empties every text filter and restores the 30-day window.
    /// </summary>
    private void ClearAllAdvancedSearchFields()
    {
      AllMessagesRadioButton.Select();
      ASSubjectTextBox.Clear();
      ASRecipientFirstNameTextBox.Clear();
      ASRecipientMiddleNameTextBox.Clear();
      ASRecipientLastNameTextBox.Clear();
      ASSenderFirstNameTextBox.Clear();
      ASSenderMiddleNameTextBox.Clear();
      ASSenderLastNameTextBox.Clear();
      SetAdvancedSearchDefaultSearchTimeframe();
    }

    /// <summary>
    /// With today at midnight, From is 30 days earlier at midnight and To is today at 23:59.
    /// </summary>
    private void SetAdvancedSearchDefaultSearchTimeframe()
    {
      ASFromDateTimePicker.Value = DateTime.Today.AddDays(-30);
      ASToDateTimePicker.Value = DateTime.Today.AddDays(1).AddMinutes(-1);
    }

    /// <summary>
    /// Returns false for an expired message or a cancelled folder dialog. Otherwise it downloads
    /// into the chosen folder and returns the helper's result.
    /// </summary>
    private bool DownloadMessageAction(SearchMessageResult selectedMessage, CertificateDetail certificateDetail)
    {
      if (selectedMessage.IsExpired())
      {
        MessageBox.Show(Localization.GetString("MessageExpired"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }
      string chosenPath = null;
      do
      {
        // display folder browser dialog
        using (var folderBrowserDialog = new FolderBrowserDialog())
        {
          var result = folderBrowserDialog.ShowDialog();
          // Any result other than OK or Cancel leaves the path null, so the loop shows the dialog
          // again.
          if (result == DialogResult.OK)
          {
            chosenPath = folderBrowserDialog.SelectedPath;
          }
          if (result == DialogResult.Cancel)
          {
            return false;
          }
        }
      }
      while (chosenPath.IsNullOrWhiteSpace());
      string downloadedFile;
      // On success the message box shows the file path the helper reports; a failed download
      // returns false with no message here.
      var isDownloaded = secureSendHelper.DownloadMessage(certificateDetail.Name, certificateDetail.ProviderId, certificateDetail.OfficeId,
                                            selectedMessage.MessageId, selectedMessage.DownloadBaseURL, chosenPath, out downloadedFile);
      if (isDownloaded)
      {
        MessageBox.Show(Localization.GetString("MessageDownloaded") + " at " + downloadedFile, Localization.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      return isDownloaded;
    }

    /// <summary>
    /// The reply-link option is shown on the new-recipient tab, and on the saved-recipient tab only
    /// for a saved non-member recipient. A null selection, as with an empty list, hides it there.
    /// </summary>
    private void comboBoxSelectRecipient_SelectedIndexChanged(object sender, EventArgs e)
    {
      var recipient = (Provider)comboBoxSelectRecipient.SelectedValue;
      // && binds tighter than ||, so the new-recipient tab shows the option whatever the selection
      // is, and the saved-recipient tab needs a non-null recipient with both IDs blank.
      if (tabControl2.SelectedTab == tabPageNewRecipient || recipient != null && recipient.UIN.IsNullOrWhiteSpace() && recipient.OfficeID.IsNullOrWhiteSpace())
      {
        ReplyLinkCheckbox.Visible = true;
      }
      else
      {
        ReplyLinkCheckbox.Visible = false;
      }
      
    }

    /// <summary>
    /// Stays null because InitializeComponent adds nothing to it, so Dispose skips it and only the
    /// base disposal runs.
    /// </summary>
    private IContainer components = null;

    /// <summary>
    /// Disposes the component container when one exists, then lets the base form dispose its
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the five-tab layout. Sizes, positions and texts come from the form's resources
    /// through ApplyResources, while event wiring and grid columns with their DataPropertyName
    /// bindings are set in code. The outer tab control is set to OwnerDrawFixed with fixed-size
    /// tabs, which is why the constructor attaches tabControl_DrawItem.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(SecureSend));
      this.tabControl = new TabControl();
      this.SendMessageTabPage = new TabPage();
      this.label14 = new Label();
      this.RemoveAllButton = new Button();
      this.FilesDataGridView = new DataGridView();
      this.FileNameColumn = new DataGridViewTextBoxColumn();
      this.FileSizeColumn = new DataGridViewTextBoxColumn();
      this.RemoveColumn = new DataGridViewLinkColumn();
      this.ReplyLinkCheckbox = new CheckBox();
      this.tabControl2 = new TabControl();
      this.tabPageExistingRecipient = new TabPage();
      this.linkLabel2 = new LinkLabel();
      this.comboBoxSelectRecipient = new ComboBox();
      this.tabPageNewRecipient = new TabPage();
      this.label13 = new Label();
      this.label12 = new Label();
      this.textBoxSendRecipientName = new TextBox();
      this.label11 = new Label();
      this.textBoxSendRecipientEmail = new TextBox();
      this.label10 = new Label();
      this.label9 = new Label();
      this.buttonSend = new Button();
      this.textBoxSendConfirmPassword = new TextBox();
      this.label8 = new Label();
      this.textBoxSendPassword = new TextBox();
      this.label7 = new Label();
      this.buttonSendChooseFiles = new Button();
      this.label6 = new Label();
      this.label5 = new Label();
      this.textBoxSendNote = new TextBox();
      this.label4 = new Label();
      this.textBoxSendSubject = new TextBox();
      this.label3 = new Label();
      this.label2 = new Label();
      this.comboBoxSendFrom = new ComboBox();
      this.label1 = new Label();
      this.SentMessagesTabPage = new TabPage();
      this.label24 = new Label();
      this.SentMessagesDataGridView = new DataGridView();
      this.RecipientColumn = new DataGridViewTextBoxColumn();
      this.SubjectColumn = new DataGridViewTextBoxColumn();
      this.SentDateColumn = new DataGridViewTextBoxColumn();
      this.SMViewColumn = new DataGridViewLinkColumn();
      this.SMDownloadColumn = new DataGridViewLinkColumn();
      this.SMAdvancedSearchLinkLabel = new LinkLabel();
      this.SMClearSearchButton = new Button();
      this.SMSubjectTextBox = new TextBox();
      this.label23 = new Label();
      this.SMSearchButton = new Button();
      this.label21 = new Label();
      this.SMSelectOfficeComboBox = new ComboBox();
      this.label22 = new Label();
      this.ReceivedMessagesTabPage = new TabPage();
      this.label25 = new Label();
      this.ReceivedMessagesDataGridView = new DataGridView();
      this.RMRecipientColumn = new DataGridViewTextBoxColumn();
      this.RMSubjectColumn = new DataGridViewTextBoxColumn();
      this.RMSentDateColumn = new DataGridViewTextBoxColumn();
      this.RMViewColumn = new DataGridViewLinkColumn();
      this.RMDownloadColumn = new DataGridViewLinkColumn();
      this.RMAdvancedSearchLinkLabel = new LinkLabel();
      this.RMClearSearchButton = new Button();
      this.RMSubjectTextBox = new TextBox();
      this.label26 = new Label();
      this.RMSearchButton = new Button();
      this.label27 = new Label();
      this.RMSelectOfficeComboBox = new ComboBox();
      this.label28 = new Label();
      this.ActivityLogTabPage = new TabPage();
      this.label20 = new Label();
      this.ActivityLogDataGridView = new DataGridView();
      this.NameColumn = new DataGridViewTextBoxColumn();
      this.ActivityColumn = new DataGridViewTextBoxColumn();
      this.StatusColumn = new DataGridViewTextBoxColumn();
      this.DateColumn = new DataGridViewTextBoxColumn();
      this.ALSearchButton = new Button();
      this.ALToDateTimePicker = new DateTimePicker();
      this.ALFromDateTimePicker = new DateTimePicker();
      this.label19 = new Label();
      this.label18 = new Label();
      this.ALNameTextBox = new TextBox();
      this.label17 = new Label();
      this.label15 = new Label();
      this.ALOfficeDentistComboBox = new ComboBox();
      this.label16 = new Label();
      this.AdvancedSearchTabPage = new TabPage();
      this.label44 = new Label();
      this.ASSelectOfficeComboBox = new ComboBox();
      this.ASClearSearchButton = new Button();
      this.ASSearchButton = new Button();
      this.label43 = new Label();
      this.AdvancedSearchDataGridView = new DataGridView();
      this.ASRecipientColumn = new DataGridViewTextBoxColumn();
      this.ASSubjectColumn = new DataGridViewTextBoxColumn();
      this.ASSentDateColumn = new DataGridViewTextBoxColumn();
      this.ASMessageTypeColumn = new DataGridViewTextBoxColumn();
      this.ASViewColumn = new DataGridViewLinkColumn();
      this.ASDownloadColumn = new DataGridViewLinkColumn();
      this.label42 = new Label();
      this.ASToDateTimePicker = new DateTimePicker();
      this.ASFromDateTimePicker = new DateTimePicker();
      this.label40 = new Label();
      this.label41 = new Label();
      this.SenderPanel = new Panel();
      this.ASSenderLastNameTextBox = new TextBox();
      this.ASSenderFirstNameTextBox = new TextBox();
      this.label36 = new Label();
      this.ASSenderMiddleNameTextBox = new TextBox();
      this.label37 = new Label();
      this.label38 = new Label();
      this.label39 = new Label();
      this.RecipientPanel = new Panel();
      this.ASRecipientLastNameTextBox = new TextBox();
      this.ASRecipientFirstNameTextBox = new TextBox();
      this.label33 = new Label();
      this.ASRecipientMiddleNameTextBox = new TextBox();
      this.label34 = new Label();
      this.label35 = new Label();
      this.label32 = new Label();
      this.MessageTypePanel = new Panel();
      this.ReceivedMessagesRadioButton = new RadioButton();
      this.SentMessagesRadioButton = new RadioButton();
      this.AllMessagesRadioButton = new RadioButton();
      this.ASSubjectTextBox = new TextBox();
      this.label31 = new Label();
      this.label30 = new Label();
      this.label29 = new Label();
      this.tabControl.SuspendLayout();
      this.SendMessageTabPage.SuspendLayout();
      ((ISupportInitialize)(this.FilesDataGridView)).BeginInit();
      this.tabControl2.SuspendLayout();
      this.tabPageExistingRecipient.SuspendLayout();
      this.tabPageNewRecipient.SuspendLayout();
      this.SentMessagesTabPage.SuspendLayout();
      ((ISupportInitialize)(this.SentMessagesDataGridView)).BeginInit();
      this.ReceivedMessagesTabPage.SuspendLayout();
      ((ISupportInitialize)(this.ReceivedMessagesDataGridView)).BeginInit();
      this.ActivityLogTabPage.SuspendLayout();
      ((ISupportInitialize)(this.ActivityLogDataGridView)).BeginInit();
      this.AdvancedSearchTabPage.SuspendLayout();
      ((ISupportInitialize)(this.AdvancedSearchDataGridView)).BeginInit();
      this.SenderPanel.SuspendLayout();
      this.RecipientPanel.SuspendLayout();
      this.MessageTypePanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabControl
      // 
      resources.ApplyResources(this.tabControl, "tabControl");
      this.tabControl.Controls.Add(this.SendMessageTabPage);
      this.tabControl.Controls.Add(this.SentMessagesTabPage);
      this.tabControl.Controls.Add(this.ReceivedMessagesTabPage);
      this.tabControl.Controls.Add(this.ActivityLogTabPage);
      this.tabControl.Controls.Add(this.AdvancedSearchTabPage);
      this.tabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
      this.tabControl.Multiline = true;
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedIndex = 0;
      this.tabControl.SizeMode = TabSizeMode.Fixed;
      // 
      // SendMessageTabPage
      // 
      this.SendMessageTabPage.BackColor = Color.Transparent;
      this.SendMessageTabPage.Controls.Add(this.label14);
      this.SendMessageTabPage.Controls.Add(this.RemoveAllButton);
      this.SendMessageTabPage.Controls.Add(this.FilesDataGridView);
      this.SendMessageTabPage.Controls.Add(this.ReplyLinkCheckbox);
      this.SendMessageTabPage.Controls.Add(this.tabControl2);
      this.SendMessageTabPage.Controls.Add(this.label9);
      this.SendMessageTabPage.Controls.Add(this.buttonSend);
      this.SendMessageTabPage.Controls.Add(this.textBoxSendConfirmPassword);
      this.SendMessageTabPage.Controls.Add(this.label8);
      this.SendMessageTabPage.Controls.Add(this.textBoxSendPassword);
      this.SendMessageTabPage.Controls.Add(this.label7);
      this.SendMessageTabPage.Controls.Add(this.buttonSendChooseFiles);
      this.SendMessageTabPage.Controls.Add(this.label6);
      this.SendMessageTabPage.Controls.Add(this.label5);
      this.SendMessageTabPage.Controls.Add(this.textBoxSendNote);
      this.SendMessageTabPage.Controls.Add(this.label4);
      this.SendMessageTabPage.Controls.Add(this.textBoxSendSubject);
      this.SendMessageTabPage.Controls.Add(this.label3);
      this.SendMessageTabPage.Controls.Add(this.label2);
      this.SendMessageTabPage.Controls.Add(this.comboBoxSendFrom);
      this.SendMessageTabPage.Controls.Add(this.label1);
      resources.ApplyResources(this.SendMessageTabPage, "SendMessageTabPage");
      this.SendMessageTabPage.Name = "SendMessageTabPage";
      // 
      // label14
      // 
      resources.ApplyResources(this.label14, "label14");
      this.label14.Name = "label14";
      // 
      // RemoveAllButton
      // 
      resources.ApplyResources(this.RemoveAllButton, "RemoveAllButton");
      this.RemoveAllButton.Name = "RemoveAllButton";
      this.RemoveAllButton.UseVisualStyleBackColor = true;
      this.RemoveAllButton.Click += new EventHandler(this.RemoveAllButton_Click);
      // 
      // FilesDataGridView
      // 
      this.FilesDataGridView.AllowUserToAddRows = false;
      this.FilesDataGridView.AllowUserToDeleteRows = false;
      resources.ApplyResources(this.FilesDataGridView, "FilesDataGridView");
      this.FilesDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      this.FilesDataGridView.BackgroundColor = SystemColors.ButtonHighlight;
      this.FilesDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.FilesDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.FileNameColumn,
            this.FileSizeColumn,
            this.RemoveColumn});
      this.FilesDataGridView.Name = "FilesDataGridView";
      this.FilesDataGridView.ReadOnly = true;
      this.FilesDataGridView.CellContentClick += new DataGridViewCellEventHandler(this.FilesDataGridView_CellContentClick);
      // 
      // FileNameColumn
      // 
      this.FileNameColumn.DataPropertyName = "FileName";
      resources.ApplyResources(this.FileNameColumn, "FileNameColumn");
      this.FileNameColumn.Name = "FileNameColumn";
      this.FileNameColumn.ReadOnly = true;
      this.FileNameColumn.Resizable = DataGridViewTriState.True;
      // 
      // FileSizeColumn
      // 
      this.FileSizeColumn.DataPropertyName = "Size";
      resources.ApplyResources(this.FileSizeColumn, "FileSizeColumn");
      this.FileSizeColumn.Name = "FileSizeColumn";
      this.FileSizeColumn.ReadOnly = true;
      // 
      // RemoveColumn
      // 
      this.RemoveColumn.DataPropertyName = "Remove";
      resources.ApplyResources(this.RemoveColumn, "RemoveColumn");
      this.RemoveColumn.Name = "RemoveColumn";
      this.RemoveColumn.ReadOnly = true;
      this.RemoveColumn.Text = "Remove";
      this.RemoveColumn.UseColumnTextForLinkValue = true;
      // 
      // ReplyLinkCheckbox
      // 
      resources.ApplyResources(this.ReplyLinkCheckbox, "ReplyLinkCheckbox");
      this.ReplyLinkCheckbox.Name = "ReplyLinkCheckbox";
      this.ReplyLinkCheckbox.UseVisualStyleBackColor = true;
      // 
      // tabControl2
      // 
      this.tabControl2.Controls.Add(this.tabPageExistingRecipient);
      this.tabControl2.Controls.Add(this.tabPageNewRecipient);
      resources.ApplyResources(this.tabControl2, "tabControl2");
      this.tabControl2.Name = "tabControl2";
      this.tabControl2.SelectedIndex = 0;
      this.tabControl2.SelectedIndexChanged += new EventHandler(this.tabControl2_SelectedIndexChanged);
      // 
      // tabPageExistingRecipient
      // 
      this.tabPageExistingRecipient.Controls.Add(this.linkLabel2);
      this.tabPageExistingRecipient.Controls.Add(this.comboBoxSelectRecipient);
      resources.ApplyResources(this.tabPageExistingRecipient, "tabPageExistingRecipient");
      this.tabPageExistingRecipient.Name = "tabPageExistingRecipient";
      this.tabPageExistingRecipient.UseVisualStyleBackColor = true;
      // 
      // linkLabel2
      // 
      resources.ApplyResources(this.linkLabel2, "linkLabel2");
      this.linkLabel2.Name = "linkLabel2";
      this.linkLabel2.TabStop = true;
      this.linkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
      // 
      // comboBoxSelectRecipient
      // 
      this.comboBoxSelectRecipient.FormattingEnabled = true;
      resources.ApplyResources(this.comboBoxSelectRecipient, "comboBoxSelectRecipient");
      this.comboBoxSelectRecipient.Name = "comboBoxSelectRecipient";
      this.comboBoxSelectRecipient.SelectedIndexChanged += new EventHandler(this.comboBoxSelectRecipient_SelectedIndexChanged);
      // 
      // tabPageNewRecipient
      // 
      this.tabPageNewRecipient.Controls.Add(this.label13);
      this.tabPageNewRecipient.Controls.Add(this.label12);
      this.tabPageNewRecipient.Controls.Add(this.textBoxSendRecipientName);
      this.tabPageNewRecipient.Controls.Add(this.label11);
      this.tabPageNewRecipient.Controls.Add(this.textBoxSendRecipientEmail);
      this.tabPageNewRecipient.Controls.Add(this.label10);
      resources.ApplyResources(this.tabPageNewRecipient, "tabPageNewRecipient");
      this.tabPageNewRecipient.Name = "tabPageNewRecipient";
      this.tabPageNewRecipient.UseVisualStyleBackColor = true;
      // 
      // label13
      // 
      resources.ApplyResources(this.label13, "label13");
      this.label13.Name = "label13";
      // 
      // label12
      // 
      resources.ApplyResources(this.label12, "label12");
      this.label12.Name = "label12";
      // 
      // textBoxSendRecipientName
      // 
      resources.ApplyResources(this.textBoxSendRecipientName, "textBoxSendRecipientName");
      this.textBoxSendRecipientName.Name = "textBoxSendRecipientName";
      // 
      // label11
      // 
      resources.ApplyResources(this.label11, "label11");
      this.label11.Name = "label11";
      // 
      // textBoxSendRecipientEmail
      // 
      resources.ApplyResources(this.textBoxSendRecipientEmail, "textBoxSendRecipientEmail");
      this.textBoxSendRecipientEmail.Name = "textBoxSendRecipientEmail";
      // 
      // label10
      // 
      resources.ApplyResources(this.label10, "label10");
      this.label10.Name = "label10";
      // 
      // label9
      // 
      resources.ApplyResources(this.label9, "label9");
      this.label9.Name = "label9";
      // 
      // buttonSend
      // 
      resources.ApplyResources(this.buttonSend, "buttonSend");
      this.buttonSend.Name = "buttonSend";
      this.buttonSend.UseVisualStyleBackColor = true;
      this.buttonSend.Click += new EventHandler(this.buttonSend_Click);
      // 
      // textBoxSendConfirmPassword
      // 
      resources.ApplyResources(this.textBoxSendConfirmPassword, "textBoxSendConfirmPassword");
      this.textBoxSendConfirmPassword.Name = "textBoxSendConfirmPassword";
      this.textBoxSendConfirmPassword.UseSystemPasswordChar = true;
      // 
      // label8
      // 
      resources.ApplyResources(this.label8, "label8");
      this.label8.Name = "label8";
      // 
      // textBoxSendPassword
      // 
      resources.ApplyResources(this.textBoxSendPassword, "textBoxSendPassword");
      this.textBoxSendPassword.Name = "textBoxSendPassword";
      this.textBoxSendPassword.UseSystemPasswordChar = true;
      // 
      // label7
      // 
      resources.ApplyResources(this.label7, "label7");
      this.label7.Name = "label7";
      // 
      // buttonSendChooseFiles
      // 
      resources.ApplyResources(this.buttonSendChooseFiles, "buttonSendChooseFiles");
      this.buttonSendChooseFiles.Name = "buttonSendChooseFiles";
      this.buttonSendChooseFiles.UseVisualStyleBackColor = true;
      this.buttonSendChooseFiles.Click += new EventHandler(this.buttonSendChooseFiles_Click);
      // 
      // label6
      // 
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // textBoxSendNote
      // 
      resources.ApplyResources(this.textBoxSendNote, "textBoxSendNote");
      this.textBoxSendNote.Name = "textBoxSendNote";
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // textBoxSendSubject
      // 
      resources.ApplyResources(this.textBoxSendSubject, "textBoxSendSubject");
      this.textBoxSendSubject.Name = "textBoxSendSubject";
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // comboBoxSendFrom
      // 
      this.comboBoxSendFrom.FormattingEnabled = true;
      resources.ApplyResources(this.comboBoxSendFrom, "comboBoxSendFrom");
      this.comboBoxSendFrom.Name = "comboBoxSendFrom";
      this.comboBoxSendFrom.SelectedIndexChanged += new EventHandler(this.comboBoxSendFrom_SelectedIndexChanged);
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // SentMessagesTabPage
      // 
      this.SentMessagesTabPage.BackColor = Color.Transparent;
      this.SentMessagesTabPage.Controls.Add(this.label24);
      this.SentMessagesTabPage.Controls.Add(this.SentMessagesDataGridView);
      this.SentMessagesTabPage.Controls.Add(this.SMAdvancedSearchLinkLabel);
      this.SentMessagesTabPage.Controls.Add(this.SMClearSearchButton);
      this.SentMessagesTabPage.Controls.Add(this.SMSubjectTextBox);
      this.SentMessagesTabPage.Controls.Add(this.label23);
      this.SentMessagesTabPage.Controls.Add(this.SMSearchButton);
      this.SentMessagesTabPage.Controls.Add(this.label21);
      this.SentMessagesTabPage.Controls.Add(this.SMSelectOfficeComboBox);
      this.SentMessagesTabPage.Controls.Add(this.label22);
      resources.ApplyResources(this.SentMessagesTabPage, "SentMessagesTabPage");
      this.SentMessagesTabPage.Name = "SentMessagesTabPage";
      // 
      // label24
      // 
      resources.ApplyResources(this.label24, "label24");
      this.label24.Name = "label24";
      // 
      // SentMessagesDataGridView
      // 
      this.SentMessagesDataGridView.AllowUserToAddRows = false;
      this.SentMessagesDataGridView.AllowUserToDeleteRows = false;
      resources.ApplyResources(this.SentMessagesDataGridView, "SentMessagesDataGridView");
      this.SentMessagesDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      this.SentMessagesDataGridView.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
      this.SentMessagesDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.SentMessagesDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.RecipientColumn,
            this.SubjectColumn,
            this.SentDateColumn,
            this.SMViewColumn,
            this.SMDownloadColumn});
      this.SentMessagesDataGridView.Name = "SentMessagesDataGridView";
      this.SentMessagesDataGridView.ReadOnly = true;
      this.SentMessagesDataGridView.CellContentClick += new DataGridViewCellEventHandler(this.SentMessagesDataGridView_CellContentClick);
      // 
      // RecipientColumn
      // 
      this.RecipientColumn.DataPropertyName = "Recipient";
      resources.ApplyResources(this.RecipientColumn, "RecipientColumn");
      this.RecipientColumn.Name = "RecipientColumn";
      this.RecipientColumn.ReadOnly = true;
      // 
      // SubjectColumn
      // 
      this.SubjectColumn.DataPropertyName = "Subject";
      resources.ApplyResources(this.SubjectColumn, "SubjectColumn");
      this.SubjectColumn.Name = "SubjectColumn";
      this.SubjectColumn.ReadOnly = true;
      // 
      // SentDateColumn
      // 
      this.SentDateColumn.DataPropertyName = "SentDate";
      resources.ApplyResources(this.SentDateColumn, "SentDateColumn");
      this.SentDateColumn.Name = "SentDateColumn";
      this.SentDateColumn.ReadOnly = true;
      // 
      // SMViewColumn
      // 
      this.SMViewColumn.DataPropertyName = "View";
      resources.ApplyResources(this.SMViewColumn, "SMViewColumn");
      this.SMViewColumn.Name = "SMViewColumn";
      this.SMViewColumn.ReadOnly = true;
      this.SMViewColumn.Text = "View";
      this.SMViewColumn.UseColumnTextForLinkValue = true;
      // 
      // SMDownloadColumn
      // 
      this.SMDownloadColumn.DataPropertyName = "Download";
      resources.ApplyResources(this.SMDownloadColumn, "SMDownloadColumn");
      this.SMDownloadColumn.Name = "SMDownloadColumn";
      this.SMDownloadColumn.ReadOnly = true;
      this.SMDownloadColumn.Text = "Download";
      this.SMDownloadColumn.UseColumnTextForLinkValue = true;
      // 
      // SMAdvancedSearchLinkLabel
      // 
      resources.ApplyResources(this.SMAdvancedSearchLinkLabel, "SMAdvancedSearchLinkLabel");
      this.SMAdvancedSearchLinkLabel.Name = "SMAdvancedSearchLinkLabel";
      this.SMAdvancedSearchLinkLabel.TabStop = true;
      this.SMAdvancedSearchLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.SMAdvancedSearchLinkLabel_LinkClicked);
      // 
      // SMClearSearchButton
      // 
      resources.ApplyResources(this.SMClearSearchButton, "SMClearSearchButton");
      this.SMClearSearchButton.Name = "SMClearSearchButton";
      this.SMClearSearchButton.UseVisualStyleBackColor = true;
      this.SMClearSearchButton.Click += new EventHandler(this.SMClearSearchButton_Click);
      // 
      // SMSubjectTextBox
      // 
      resources.ApplyResources(this.SMSubjectTextBox, "SMSubjectTextBox");
      this.SMSubjectTextBox.Name = "SMSubjectTextBox";
      // 
      // label23
      // 
      resources.ApplyResources(this.label23, "label23");
      this.label23.Name = "label23";
      // 
      // SMSearchButton
      // 
      resources.ApplyResources(this.SMSearchButton, "SMSearchButton");
      this.SMSearchButton.Name = "SMSearchButton";
      this.SMSearchButton.UseVisualStyleBackColor = true;
      this.SMSearchButton.Click += new EventHandler(this.SMSearchButton_Click);
      // 
      // label21
      // 
      resources.ApplyResources(this.label21, "label21");
      this.label21.Name = "label21";
      // 
      // SMSelectOfficeComboBox
      // 
      this.SMSelectOfficeComboBox.FormattingEnabled = true;
      resources.ApplyResources(this.SMSelectOfficeComboBox, "SMSelectOfficeComboBox");
      this.SMSelectOfficeComboBox.Name = "SMSelectOfficeComboBox";
      // 
      // label22
      // 
      resources.ApplyResources(this.label22, "label22");
      this.label22.Name = "label22";
      // 
      // ReceivedMessagesTabPage
      // 
      this.ReceivedMessagesTabPage.BackColor = Color.Transparent;
      this.ReceivedMessagesTabPage.Controls.Add(this.label25);
      this.ReceivedMessagesTabPage.Controls.Add(this.ReceivedMessagesDataGridView);
      this.ReceivedMessagesTabPage.Controls.Add(this.RMAdvancedSearchLinkLabel);
      this.ReceivedMessagesTabPage.Controls.Add(this.RMClearSearchButton);
      this.ReceivedMessagesTabPage.Controls.Add(this.RMSubjectTextBox);
      this.ReceivedMessagesTabPage.Controls.Add(this.label26);
      this.ReceivedMessagesTabPage.Controls.Add(this.RMSearchButton);
      this.ReceivedMessagesTabPage.Controls.Add(this.label27);
      this.ReceivedMessagesTabPage.Controls.Add(this.RMSelectOfficeComboBox);
      this.ReceivedMessagesTabPage.Controls.Add(this.label28);
      resources.ApplyResources(this.ReceivedMessagesTabPage, "ReceivedMessagesTabPage");
      this.ReceivedMessagesTabPage.Name = "ReceivedMessagesTabPage";
      // 
      // label25
      // 
      resources.ApplyResources(this.label25, "label25");
      this.label25.Name = "label25";
      // 
      // ReceivedMessagesDataGridView
      // 
      this.ReceivedMessagesDataGridView.AllowUserToAddRows = false;
      this.ReceivedMessagesDataGridView.AllowUserToDeleteRows = false;
      resources.ApplyResources(this.ReceivedMessagesDataGridView, "ReceivedMessagesDataGridView");
      this.ReceivedMessagesDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      this.ReceivedMessagesDataGridView.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
      this.ReceivedMessagesDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.ReceivedMessagesDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.RMRecipientColumn,
            this.RMSubjectColumn,
            this.RMSentDateColumn,
            this.RMViewColumn,
            this.RMDownloadColumn});
      this.ReceivedMessagesDataGridView.Name = "ReceivedMessagesDataGridView";
      this.ReceivedMessagesDataGridView.ReadOnly = true;
      this.ReceivedMessagesDataGridView.CellContentClick += new DataGridViewCellEventHandler(this.ReceivedMessagesDataGridView_CellContentClick);
      // 
      // RMRecipientColumn
      // 
      this.RMRecipientColumn.DataPropertyName = "Recipient";
      resources.ApplyResources(this.RMRecipientColumn, "RMRecipientColumn");
      this.RMRecipientColumn.Name = "RMRecipientColumn";
      this.RMRecipientColumn.ReadOnly = true;
      // 
      // RMSubjectColumn
      // 
      this.RMSubjectColumn.DataPropertyName = "Subject";
      resources.ApplyResources(this.RMSubjectColumn, "RMSubjectColumn");
      this.RMSubjectColumn.Name = "RMSubjectColumn";
      this.RMSubjectColumn.ReadOnly = true;
      // 
      // RMSentDateColumn
      // 
      this.RMSentDateColumn.DataPropertyName = "SentDate";
      resources.ApplyResources(this.RMSentDateColumn, "RMSentDateColumn");
      this.RMSentDateColumn.Name = "RMSentDateColumn";
      this.RMSentDateColumn.ReadOnly = true;
      // 
      // RMViewColumn
      // 
      this.RMViewColumn.DataPropertyName = "View";
      resources.ApplyResources(this.RMViewColumn, "RMViewColumn");
      this.RMViewColumn.Name = "RMViewColumn";
      this.RMViewColumn.ReadOnly = true;
      this.RMViewColumn.Text = "View";
      this.RMViewColumn.UseColumnTextForLinkValue = true;
      // 
      // RMDownloadColumn
      // 
      this.RMDownloadColumn.DataPropertyName = "Download";
      resources.ApplyResources(this.RMDownloadColumn, "RMDownloadColumn");
      this.RMDownloadColumn.Name = "RMDownloadColumn";
      this.RMDownloadColumn.ReadOnly = true;
      this.RMDownloadColumn.Text = "Download";
      this.RMDownloadColumn.UseColumnTextForLinkValue = true;
      // 
      // RMAdvancedSearchLinkLabel
      // 
      resources.ApplyResources(this.RMAdvancedSearchLinkLabel, "RMAdvancedSearchLinkLabel");
      this.RMAdvancedSearchLinkLabel.Name = "RMAdvancedSearchLinkLabel";
      this.RMAdvancedSearchLinkLabel.TabStop = true;
      this.RMAdvancedSearchLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.RMAdvancedSearchLinkLabel_LinkClicked);
      // 
      // RMClearSearchButton
      // 
      resources.ApplyResources(this.RMClearSearchButton, "RMClearSearchButton");
      this.RMClearSearchButton.Name = "RMClearSearchButton";
      this.RMClearSearchButton.UseVisualStyleBackColor = true;
      this.RMClearSearchButton.Click += new EventHandler(this.RMClearSearchButton_Click);
      // 
      // RMSubjectTextBox
      // 
      resources.ApplyResources(this.RMSubjectTextBox, "RMSubjectTextBox");
      this.RMSubjectTextBox.Name = "RMSubjectTextBox";
      // 
      // label26
      // 
      resources.ApplyResources(this.label26, "label26");
      this.label26.Name = "label26";
      // 
      // RMSearchButton
      // 
      resources.ApplyResources(this.RMSearchButton, "RMSearchButton");
      this.RMSearchButton.Name = "RMSearchButton";
      this.RMSearchButton.UseVisualStyleBackColor = true;
      this.RMSearchButton.Click += new EventHandler(this.RMSearchButton_Click);
      // 
      // label27
      // 
      resources.ApplyResources(this.label27, "label27");
      this.label27.Name = "label27";
      // 
      // RMSelectOfficeComboBox
      // 
      this.RMSelectOfficeComboBox.FormattingEnabled = true;
      resources.ApplyResources(this.RMSelectOfficeComboBox, "RMSelectOfficeComboBox");
      this.RMSelectOfficeComboBox.Name = "RMSelectOfficeComboBox";
      // 
      // label28
      // 
      resources.ApplyResources(this.label28, "label28");
      this.label28.Name = "label28";
      // 
      // ActivityLogTabPage
      // 
      this.ActivityLogTabPage.BackColor = Color.Transparent;
      this.ActivityLogTabPage.Controls.Add(this.label20);
      this.ActivityLogTabPage.Controls.Add(this.ActivityLogDataGridView);
      this.ActivityLogTabPage.Controls.Add(this.ALSearchButton);
      this.ActivityLogTabPage.Controls.Add(this.ALToDateTimePicker);
      this.ActivityLogTabPage.Controls.Add(this.ALFromDateTimePicker);
      this.ActivityLogTabPage.Controls.Add(this.label19);
      this.ActivityLogTabPage.Controls.Add(this.label18);
      this.ActivityLogTabPage.Controls.Add(this.ALNameTextBox);
      this.ActivityLogTabPage.Controls.Add(this.label17);
      this.ActivityLogTabPage.Controls.Add(this.label15);
      this.ActivityLogTabPage.Controls.Add(this.ALOfficeDentistComboBox);
      this.ActivityLogTabPage.Controls.Add(this.label16);
      resources.ApplyResources(this.ActivityLogTabPage, "ActivityLogTabPage");
      this.ActivityLogTabPage.Name = "ActivityLogTabPage";
      // 
      // label20
      // 
      resources.ApplyResources(this.label20, "label20");
      this.label20.Name = "label20";
      // 
      // ActivityLogDataGridView
      // 
      this.ActivityLogDataGridView.AllowUserToAddRows = false;
      this.ActivityLogDataGridView.AllowUserToDeleteRows = false;
      resources.ApplyResources(this.ActivityLogDataGridView, "ActivityLogDataGridView");
      this.ActivityLogDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      this.ActivityLogDataGridView.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
      this.ActivityLogDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.ActivityLogDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.NameColumn,
            this.ActivityColumn,
            this.StatusColumn,
            this.DateColumn});
      this.ActivityLogDataGridView.Name = "ActivityLogDataGridView";
      this.ActivityLogDataGridView.ReadOnly = true;
      // 
      // NameColumn
      // 
      this.NameColumn.DataPropertyName = "Name";
      resources.ApplyResources(this.NameColumn, "NameColumn");
      this.NameColumn.Name = "NameColumn";
      this.NameColumn.ReadOnly = true;
      // 
      // ActivityColumn
      // 
      this.ActivityColumn.DataPropertyName = "Activity";
      resources.ApplyResources(this.ActivityColumn, "ActivityColumn");
      this.ActivityColumn.Name = "ActivityColumn";
      this.ActivityColumn.ReadOnly = true;
      // 
      // StatusColumn
      // 
      this.StatusColumn.DataPropertyName = "Status";
      resources.ApplyResources(this.StatusColumn, "StatusColumn");
      this.StatusColumn.Name = "StatusColumn";
      this.StatusColumn.ReadOnly = true;
      // 
      // DateColumn
      // 
      this.DateColumn.DataPropertyName = "Date";
      resources.ApplyResources(this.DateColumn, "DateColumn");
      this.DateColumn.Name = "DateColumn";
      this.DateColumn.ReadOnly = true;
      // 
      // ALSearchButton
      // 
      resources.ApplyResources(this.ALSearchButton, "ALSearchButton");
      this.ALSearchButton.Name = "ALSearchButton";
      this.ALSearchButton.UseVisualStyleBackColor = true;
      this.ALSearchButton.Click += new EventHandler(this.ALSearchButton_Click);
      // 
      // ALToDateTimePicker
      // 
      resources.ApplyResources(this.ALToDateTimePicker, "ALToDateTimePicker");
      this.ALToDateTimePicker.Format = DateTimePickerFormat.Custom;
      this.ALToDateTimePicker.Name = "ALToDateTimePicker";
      // 
      // ALFromDateTimePicker
      // 
      resources.ApplyResources(this.ALFromDateTimePicker, "ALFromDateTimePicker");
      this.ALFromDateTimePicker.Format = DateTimePickerFormat.Custom;
      this.ALFromDateTimePicker.Name = "ALFromDateTimePicker";
      // 
      // label19
      // 
      resources.ApplyResources(this.label19, "label19");
      this.label19.Name = "label19";
      // 
      // label18
      // 
      resources.ApplyResources(this.label18, "label18");
      this.label18.Name = "label18";
      // 
      // ALNameTextBox
      // 
      resources.ApplyResources(this.ALNameTextBox, "ALNameTextBox");
      this.ALNameTextBox.Name = "ALNameTextBox";
      // 
      // label17
      // 
      resources.ApplyResources(this.label17, "label17");
      this.label17.Name = "label17";
      // 
      // label15
      // 
      resources.ApplyResources(this.label15, "label15");
      this.label15.Name = "label15";
      // 
      // ALOfficeDentistComboBox
      // 
      this.ALOfficeDentistComboBox.FormattingEnabled = true;
      resources.ApplyResources(this.ALOfficeDentistComboBox, "ALOfficeDentistComboBox");
      this.ALOfficeDentistComboBox.Name = "ALOfficeDentistComboBox";
      // 
      // label16
      // 
      resources.ApplyResources(this.label16, "label16");
      this.label16.Name = "label16";
      // 
      // AdvancedSearchTabPage
      // 
      this.AdvancedSearchTabPage.BackColor = Color.Transparent;
      this.AdvancedSearchTabPage.Controls.Add(this.label44);
      this.AdvancedSearchTabPage.Controls.Add(this.ASSelectOfficeComboBox);
      this.AdvancedSearchTabPage.Controls.Add(this.ASClearSearchButton);
      this.AdvancedSearchTabPage.Controls.Add(this.ASSearchButton);
      this.AdvancedSearchTabPage.Controls.Add(this.label43);
      this.AdvancedSearchTabPage.Controls.Add(this.AdvancedSearchDataGridView);
      this.AdvancedSearchTabPage.Controls.Add(this.label42);
      this.AdvancedSearchTabPage.Controls.Add(this.ASToDateTimePicker);
      this.AdvancedSearchTabPage.Controls.Add(this.ASFromDateTimePicker);
      this.AdvancedSearchTabPage.Controls.Add(this.label40);
      this.AdvancedSearchTabPage.Controls.Add(this.label41);
      this.AdvancedSearchTabPage.Controls.Add(this.SenderPanel);
      this.AdvancedSearchTabPage.Controls.Add(this.RecipientPanel);
      this.AdvancedSearchTabPage.Controls.Add(this.MessageTypePanel);
      this.AdvancedSearchTabPage.Controls.Add(this.ASSubjectTextBox);
      this.AdvancedSearchTabPage.Controls.Add(this.label31);
      this.AdvancedSearchTabPage.Controls.Add(this.label30);
      this.AdvancedSearchTabPage.Controls.Add(this.label29);
      resources.ApplyResources(this.AdvancedSearchTabPage, "AdvancedSearchTabPage");
      this.AdvancedSearchTabPage.Name = "AdvancedSearchTabPage";
      // 
      // label44
      // 
      resources.ApplyResources(this.label44, "label44");
      this.label44.Name = "label44";
      // 
      // ASSelectOfficeComboBox
      // 
      this.ASSelectOfficeComboBox.FormattingEnabled = true;
      resources.ApplyResources(this.ASSelectOfficeComboBox, "ASSelectOfficeComboBox");
      this.ASSelectOfficeComboBox.Name = "ASSelectOfficeComboBox";
      // 
      // ASClearSearchButton
      // 
      resources.ApplyResources(this.ASClearSearchButton, "ASClearSearchButton");
      this.ASClearSearchButton.Name = "ASClearSearchButton";
      this.ASClearSearchButton.UseVisualStyleBackColor = true;
      this.ASClearSearchButton.Click += new EventHandler(this.ASClearSearchButton_Click);
      // 
      // ASSearchButton
      // 
      resources.ApplyResources(this.ASSearchButton, "ASSearchButton");
      this.ASSearchButton.Name = "ASSearchButton";
      this.ASSearchButton.UseVisualStyleBackColor = true;
      this.ASSearchButton.Click += new EventHandler(this.ASSearchButton_Click);
      // 
      // label43
      // 
      resources.ApplyResources(this.label43, "label43");
      this.label43.Name = "label43";
      // 
      // AdvancedSearchDataGridView
      // 
      this.AdvancedSearchDataGridView.AllowUserToAddRows = false;
      this.AdvancedSearchDataGridView.AllowUserToDeleteRows = false;
      resources.ApplyResources(this.AdvancedSearchDataGridView, "AdvancedSearchDataGridView");
      this.AdvancedSearchDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      this.AdvancedSearchDataGridView.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
      this.AdvancedSearchDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.AdvancedSearchDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.ASRecipientColumn,
            this.ASSubjectColumn,
            this.ASSentDateColumn,
            this.ASMessageTypeColumn,
            this.ASViewColumn,
            this.ASDownloadColumn});
      this.AdvancedSearchDataGridView.Name = "AdvancedSearchDataGridView";
      this.AdvancedSearchDataGridView.ReadOnly = true;
      this.AdvancedSearchDataGridView.CellContentClick += new DataGridViewCellEventHandler(this.AdvancedSearchDataGridView_CellContentClick);
      // 
      // ASRecipientColumn
      // 
      this.ASRecipientColumn.DataPropertyName = "Recipient";
      resources.ApplyResources(this.ASRecipientColumn, "ASRecipientColumn");
      this.ASRecipientColumn.Name = "ASRecipientColumn";
      this.ASRecipientColumn.ReadOnly = true;
      // 
      // ASSubjectColumn
      // 
      this.ASSubjectColumn.DataPropertyName = "Subject";
      resources.ApplyResources(this.ASSubjectColumn, "ASSubjectColumn");
      this.ASSubjectColumn.Name = "ASSubjectColumn";
      this.ASSubjectColumn.ReadOnly = true;
      // 
      // ASSentDateColumn
      // 
      this.ASSentDateColumn.DataPropertyName = "SentDate";
      resources.ApplyResources(this.ASSentDateColumn, "ASSentDateColumn");
      this.ASSentDateColumn.Name = "ASSentDateColumn";
      this.ASSentDateColumn.ReadOnly = true;
      // 
      // ASMessageTypeColumn
      // 
      this.ASMessageTypeColumn.DataPropertyName = "MessageType";
      resources.ApplyResources(this.ASMessageTypeColumn, "ASMessageTypeColumn");
      this.ASMessageTypeColumn.Name = "ASMessageTypeColumn";
      this.ASMessageTypeColumn.ReadOnly = true;
      // 
      // ASViewColumn
      // 
      this.ASViewColumn.DataPropertyName = "View";
      resources.ApplyResources(this.ASViewColumn, "ASViewColumn");
      this.ASViewColumn.Name = "ASViewColumn";
      this.ASViewColumn.ReadOnly = true;
      this.ASViewColumn.Text = "View";
      this.ASViewColumn.UseColumnTextForLinkValue = true;
      // 
      // ASDownloadColumn
      // 
      this.ASDownloadColumn.DataPropertyName = "Download";
      resources.ApplyResources(this.ASDownloadColumn, "ASDownloadColumn");
      this.ASDownloadColumn.Name = "ASDownloadColumn";
      this.ASDownloadColumn.ReadOnly = true;
      this.ASDownloadColumn.Text = "Download";
      this.ASDownloadColumn.UseColumnTextForLinkValue = true;
      // 
      // label42
      // 
      resources.ApplyResources(this.label42, "label42");
      this.label42.Name = "label42";
      // 
      // ASToDateTimePicker
      // 
      resources.ApplyResources(this.ASToDateTimePicker, "ASToDateTimePicker");
      this.ASToDateTimePicker.Format = DateTimePickerFormat.Custom;
      this.ASToDateTimePicker.Name = "ASToDateTimePicker";
      // 
      // ASFromDateTimePicker
      // 
      resources.ApplyResources(this.ASFromDateTimePicker, "ASFromDateTimePicker");
      this.ASFromDateTimePicker.Format = DateTimePickerFormat.Custom;
      this.ASFromDateTimePicker.Name = "ASFromDateTimePicker";
      // 
      // label40
      // 
      resources.ApplyResources(this.label40, "label40");
      this.label40.Name = "label40";
      // 
      // label41
      // 
      resources.ApplyResources(this.label41, "label41");
      this.label41.Name = "label41";
      // 
      // SenderPanel
      // 
      this.SenderPanel.Controls.Add(this.ASSenderLastNameTextBox);
      this.SenderPanel.Controls.Add(this.ASSenderFirstNameTextBox);
      this.SenderPanel.Controls.Add(this.label36);
      this.SenderPanel.Controls.Add(this.ASSenderMiddleNameTextBox);
      this.SenderPanel.Controls.Add(this.label37);
      this.SenderPanel.Controls.Add(this.label38);
      this.SenderPanel.Controls.Add(this.label39);
      resources.ApplyResources(this.SenderPanel, "SenderPanel");
      this.SenderPanel.Name = "SenderPanel";
      // 
      // ASSenderLastNameTextBox
      // 
      resources.ApplyResources(this.ASSenderLastNameTextBox, "ASSenderLastNameTextBox");
      this.ASSenderLastNameTextBox.Name = "ASSenderLastNameTextBox";
      // 
      // ASSenderFirstNameTextBox
      // 
      resources.ApplyResources(this.ASSenderFirstNameTextBox, "ASSenderFirstNameTextBox");
      this.ASSenderFirstNameTextBox.Name = "ASSenderFirstNameTextBox";
      // 
      // label36
      // 
      resources.ApplyResources(this.label36, "label36");
      this.label36.Name = "label36";
      // 
      // ASSenderMiddleNameTextBox
      // 
      resources.ApplyResources(this.ASSenderMiddleNameTextBox, "ASSenderMiddleNameTextBox");
      this.ASSenderMiddleNameTextBox.Name = "ASSenderMiddleNameTextBox";
      // 
      // label37
      // 
      resources.ApplyResources(this.label37, "label37");
      this.label37.Name = "label37";
      // 
      // label38
      // 
      resources.ApplyResources(this.label38, "label38");
      this.label38.Name = "label38";
      // 
      // label39
      // 
      resources.ApplyResources(this.label39, "label39");
      this.label39.Name = "label39";
      // 
      // RecipientPanel
      // 
      this.RecipientPanel.Controls.Add(this.ASRecipientLastNameTextBox);
      this.RecipientPanel.Controls.Add(this.ASRecipientFirstNameTextBox);
      this.RecipientPanel.Controls.Add(this.label33);
      this.RecipientPanel.Controls.Add(this.ASRecipientMiddleNameTextBox);
      this.RecipientPanel.Controls.Add(this.label34);
      this.RecipientPanel.Controls.Add(this.label35);
      this.RecipientPanel.Controls.Add(this.label32);
      resources.ApplyResources(this.RecipientPanel, "RecipientPanel");
      this.RecipientPanel.Name = "RecipientPanel";
      // 
      // ASRecipientLastNameTextBox
      // 
      resources.ApplyResources(this.ASRecipientLastNameTextBox, "ASRecipientLastNameTextBox");
      this.ASRecipientLastNameTextBox.Name = "ASRecipientLastNameTextBox";
      // 
      // ASRecipientFirstNameTextBox
      // 
      resources.ApplyResources(this.ASRecipientFirstNameTextBox, "ASRecipientFirstNameTextBox");
      this.ASRecipientFirstNameTextBox.Name = "ASRecipientFirstNameTextBox";
      // 
      // label33
      // 
      resources.ApplyResources(this.label33, "label33");
      this.label33.Name = "label33";
      // 
      // ASRecipientMiddleNameTextBox
      // 
      resources.ApplyResources(this.ASRecipientMiddleNameTextBox, "ASRecipientMiddleNameTextBox");
      this.ASRecipientMiddleNameTextBox.Name = "ASRecipientMiddleNameTextBox";
      // 
      // label34
      // 
      resources.ApplyResources(this.label34, "label34");
      this.label34.Name = "label34";
      // 
      // label35
      // 
      resources.ApplyResources(this.label35, "label35");
      this.label35.Name = "label35";
      // 
      // label32
      // 
      resources.ApplyResources(this.label32, "label32");
      this.label32.Name = "label32";
      // 
      // MessageTypePanel
      // 
      this.MessageTypePanel.Controls.Add(this.ReceivedMessagesRadioButton);
      this.MessageTypePanel.Controls.Add(this.SentMessagesRadioButton);
      this.MessageTypePanel.Controls.Add(this.AllMessagesRadioButton);
      resources.ApplyResources(this.MessageTypePanel, "MessageTypePanel");
      this.MessageTypePanel.Name = "MessageTypePanel";
      // 
      // ReceivedMessagesRadioButton
      // 
      resources.ApplyResources(this.ReceivedMessagesRadioButton, "ReceivedMessagesRadioButton");
      this.ReceivedMessagesRadioButton.Name = "ReceivedMessagesRadioButton";
      this.ReceivedMessagesRadioButton.UseVisualStyleBackColor = true;
      this.ReceivedMessagesRadioButton.CheckedChanged += new EventHandler(this.ReceivedMessagesRadioButton_CheckedChanged);
      // 
      // SentMessagesRadioButton
      // 
      resources.ApplyResources(this.SentMessagesRadioButton, "SentMessagesRadioButton");
      this.SentMessagesRadioButton.Name = "SentMessagesRadioButton";
      this.SentMessagesRadioButton.UseVisualStyleBackColor = true;
      this.SentMessagesRadioButton.CheckedChanged += new EventHandler(this.SentMessagesRadioButton_CheckedChanged);
      // 
      // AllMessagesRadioButton
      // 
      resources.ApplyResources(this.AllMessagesRadioButton, "AllMessagesRadioButton");
      this.AllMessagesRadioButton.Checked = true;
      this.AllMessagesRadioButton.Name = "AllMessagesRadioButton";
      this.AllMessagesRadioButton.TabStop = true;
      this.AllMessagesRadioButton.UseVisualStyleBackColor = true;
      this.AllMessagesRadioButton.CheckedChanged += new EventHandler(this.AllMessagesRadioButton_CheckedChanged);
      // 
      // ASSubjectTextBox
      // 
      resources.ApplyResources(this.ASSubjectTextBox, "ASSubjectTextBox");
      this.ASSubjectTextBox.Name = "ASSubjectTextBox";
      // 
      // label31
      // 
      resources.ApplyResources(this.label31, "label31");
      this.label31.Name = "label31";
      // 
      // label30
      // 
      resources.ApplyResources(this.label30, "label30");
      this.label30.Name = "label30";
      // 
      // label29
      // 
      resources.ApplyResources(this.label29, "label29");
      this.label29.Name = "label29";
      // 
      // SecureSend
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.tabControl);
      this.Name = "SecureSend";
      this.Load += new EventHandler(this.SecureSend_Load);
      this.tabControl.ResumeLayout(false);
      this.SendMessageTabPage.ResumeLayout(false);
      this.SendMessageTabPage.PerformLayout();
      ((ISupportInitialize)(this.FilesDataGridView)).EndInit();
      this.tabControl2.ResumeLayout(false);
      this.tabPageExistingRecipient.ResumeLayout(false);
      this.tabPageExistingRecipient.PerformLayout();
      this.tabPageNewRecipient.ResumeLayout(false);
      this.tabPageNewRecipient.PerformLayout();
      this.SentMessagesTabPage.ResumeLayout(false);
      this.SentMessagesTabPage.PerformLayout();
      ((ISupportInitialize)(this.SentMessagesDataGridView)).EndInit();
      this.ReceivedMessagesTabPage.ResumeLayout(false);
      this.ReceivedMessagesTabPage.PerformLayout();
      ((ISupportInitialize)(this.ReceivedMessagesDataGridView)).EndInit();
      this.ActivityLogTabPage.ResumeLayout(false);
      this.ActivityLogTabPage.PerformLayout();
      ((ISupportInitialize)(this.ActivityLogDataGridView)).EndInit();
      this.AdvancedSearchTabPage.ResumeLayout(false);
      this.AdvancedSearchTabPage.PerformLayout();
      ((ISupportInitialize)(this.AdvancedSearchDataGridView)).EndInit();
      this.SenderPanel.ResumeLayout(false);
      this.SenderPanel.PerformLayout();
      this.RecipientPanel.ResumeLayout(false);
      this.RecipientPanel.PerformLayout();
      this.MessageTypePanel.ResumeLayout(false);
      this.MessageTypePanel.PerformLayout();
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Owner-drawn outer tabs; the Advanced Search links switch it to AdvancedSearchTabPage.
    /// </summary>
    private TabControl tabControl;
    private TabPage SendMessageTabPage;
    private TabPage SentMessagesTabPage;
    private TabPage ReceivedMessagesTabPage;
    private TabPage ActivityLogTabPage;
    private TabPage AdvancedSearchTabPage;
    private Label label2;
    private ComboBox comboBoxSendFrom;
    private Label label1;
    private Label label6;
    private Label label5;
    private TextBox textBoxSendNote;
    private Label label4;
    private TextBox textBoxSendSubject;
    private Label label3;
    private TextBox textBoxSendConfirmPassword;
    private Label label8;
    private TextBox textBoxSendPassword;
    private Label label7;
    private Button buttonSendChooseFiles;
    private Label label9;
    private Button buttonSend;
    /// <summary>
    /// The Name of its selected tab decides whether Send uses the saved recipient or the typed name
    /// and email.
    /// </summary>
    private TabControl tabControl2;
    private TabPage tabPageExistingRecipient;
    private LinkLabel linkLabel2;
    private ComboBox comboBoxSelectRecipient;
    /// <summary>
    /// Its visibility is set by the recipient selection and tab handlers, and its Checked value is
    /// sent only with non-member sends.
    /// </summary>
    private CheckBox ReplyLinkCheckbox;
    private DataGridView FilesDataGridView;
    private Button RemoveAllButton;
    private TabPage tabPageNewRecipient;
    private TextBox textBoxSendRecipientName;
    private Label label11;
    private TextBox textBoxSendRecipientEmail;
    private Label label10;
    private Label label12;
    private Label label13;
    private DataGridViewTextBoxColumn FileNameColumn;
    private DataGridViewTextBoxColumn FileSizeColumn;
    private DataGridViewLinkColumn RemoveColumn;
    private Label label14;
    private DateTimePicker ALToDateTimePicker;
    private DateTimePicker ALFromDateTimePicker;
    private Label label19;
    private Label label18;
    private TextBox ALNameTextBox;
    private Label label17;
    private Label label15;
    private ComboBox ALOfficeDentistComboBox;
    private Label label16;
    private Button ALSearchButton;
    private Label label20;
    private DataGridView ActivityLogDataGridView;
    private Button SMClearSearchButton;
    private TextBox SMSubjectTextBox;
    private Label label23;
    private Button SMSearchButton;
    private Label label21;
    private ComboBox SMSelectOfficeComboBox;
    private Label label22;
    private LinkLabel SMAdvancedSearchLinkLabel;
    private Label label24;
    private DataGridView SentMessagesDataGridView;
    private DataGridViewTextBoxColumn NameColumn;
    private DataGridViewTextBoxColumn ActivityColumn;
    private DataGridViewTextBoxColumn StatusColumn;
    private DataGridViewTextBoxColumn DateColumn;
    private DataGridViewTextBoxColumn RecipientColumn;
    private DataGridViewTextBoxColumn SubjectColumn;
    private DataGridViewTextBoxColumn SentDateColumn;
    private DataGridViewLinkColumn SMViewColumn;
    private DataGridViewLinkColumn SMDownloadColumn;
    private Label label25;
    private DataGridView ReceivedMessagesDataGridView;
    private LinkLabel RMAdvancedSearchLinkLabel;
    private Button RMClearSearchButton;
    private TextBox RMSubjectTextBox;
    private Label label26;
    private Button RMSearchButton;
    private Label label27;
    private ComboBox RMSelectOfficeComboBox;
    private Label label28;
    private DataGridViewTextBoxColumn RMRecipientColumn;
    private DataGridViewTextBoxColumn RMSubjectColumn;
    private DataGridViewTextBoxColumn RMSentDateColumn;
    private DataGridViewLinkColumn RMViewColumn;
    private DataGridViewLinkColumn RMDownloadColumn;
    private Label label29;
    private RadioButton ReceivedMessagesRadioButton;
    private RadioButton SentMessagesRadioButton;
    /// <summary>
    /// Checked by default in InitializeComponent, so advanced search starts with both name panels
    /// enabled.
    /// </summary>
    private RadioButton AllMessagesRadioButton;
    private Label label30;
    private TextBox ASSubjectTextBox;
    private Label label31;
    private Label label32;
    private TextBox ASRecipientLastNameTextBox;
    private TextBox ASRecipientFirstNameTextBox;
    private TextBox ASRecipientMiddleNameTextBox;
    private Label label35;
    private Label label34;
    private Label label33;
    private Panel MessageTypePanel;
    /// <summary>
    /// Enabled unless only received messages are searched; its text boxes filter on RecipientName.
    /// </summary>
    private Panel RecipientPanel;
    /// <summary>
    /// Enabled unless only sent messages are searched; its text boxes filter on SenderName.
    /// </summary>
    private Panel SenderPanel;
    private TextBox ASSenderLastNameTextBox;
    private TextBox ASSenderFirstNameTextBox;
    private Label label36;
    private TextBox ASSenderMiddleNameTextBox;
    private Label label37;
    private Label label38;
    private Label label39;
    private Label label42;
    private DateTimePicker ASToDateTimePicker;
    private DateTimePicker ASFromDateTimePicker;
    private Label label40;
    private Label label41;
    private Label label43;
    private DataGridView AdvancedSearchDataGridView;
    private Button ASClearSearchButton;
    private Button ASSearchButton;
    private Label label44;
    private ComboBox ASSelectOfficeComboBox;
    private DataGridViewTextBoxColumn ASRecipientColumn;
    private DataGridViewTextBoxColumn ASSubjectColumn;
    private DataGridViewTextBoxColumn ASSentDateColumn;
    private DataGridViewTextBoxColumn ASMessageTypeColumn;
    private DataGridViewLinkColumn ASViewColumn;
    private DataGridViewLinkColumn ASDownloadColumn;
  }
}
