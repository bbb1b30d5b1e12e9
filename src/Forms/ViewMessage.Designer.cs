using System.Drawing;
using System.Windows.Forms;

namespace EvtaTro
{
    partial class ViewMessage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelSubject = new Label();
            this.labelSender = new Label();
            this.labelRecipient = new Label();
            this.labelDate = new Label();
            this.labelFiles = new Label();
            this.listBoxFiles = new ListBox();
            this.buttonDownload = new Button();
            this.labelSavedPath = new Label();
            this.SuspendLayout();
            // 
            // labelSubject
            // 
            this.labelSubject.AutoSize = true;
            this.labelSubject.Location = new Point(15, 15);
            this.labelSubject.Name = "labelSubject";
            // 
            // labelSender
            // 
            this.labelSender.AutoSize = true;
            this.labelSender.Location = new Point(15, 40);
            this.labelSender.Name = "labelSender";
            // 
            // labelRecipient
            // 
            this.labelRecipient.AutoSize = true;
            this.labelRecipient.Location = new Point(15, 65);
            this.labelRecipient.Name = "labelRecipient";
            // 
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.Location = new Point(15, 90);
            this.labelDate.Name = "labelDate";
            // 
            // labelFiles
            // 
            this.labelFiles.AutoSize = true;
            this.labelFiles.Location = new Point(15, 120);
            this.labelFiles.Name = "labelFiles";
            // 
            // listBoxFiles
            // 
            this.listBoxFiles.Location = new Point(15, 140);
            this.listBoxFiles.Name = "listBoxFiles";
            this.listBoxFiles.Size = new Size(420, 120);
            // 
            // buttonDownload
            // 
            this.buttonDownload.Location = new Point(345, 270);
            this.buttonDownload.Name = "buttonDownload";
            this.buttonDownload.Size = new Size(90, 28);
            this.buttonDownload.Click += new System.EventHandler(this.buttonDownload_Click);
            // 
            // labelSavedPath
            // 
            this.labelSavedPath.Location = new Point(15, 305);
            this.labelSavedPath.Name = "labelSavedPath";
            this.labelSavedPath.Size = new Size(420, 40);
            // 
            // ViewMessage
            // 
            this.ClientSize = new Size(450, 355);
            this.Controls.Add(this.labelSubject);
            this.Controls.Add(this.labelSender);
            this.Controls.Add(this.labelRecipient);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.labelFiles);
            this.Controls.Add(this.listBoxFiles);
            this.Controls.Add(this.buttonDownload);
            this.Controls.Add(this.labelSavedPath);
            this.Name = "ViewMessage";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label labelSubject;
        private Label labelSender;
        private Label labelRecipient;
        private Label labelDate;
        private Label labelFiles;
        private ListBox listBoxFiles;
        private Button buttonDownload;
        private Label labelSavedPath;
    }
}
