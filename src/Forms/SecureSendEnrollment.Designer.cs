using System.Drawing;
using System.Windows.Forms;

namespace EvtaTro
{
    partial class SecureSendEnrollment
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
            this.labelNotEnrolled = new Label();
            this.linkLabelSubscriptions = new LinkLabel();
            this.buttonClose = new Button();
            this.SuspendLayout();
            // 
            // labelNotEnrolled
            // 
            this.labelNotEnrolled.Location = new Point(15, 15);
            this.labelNotEnrolled.Name = "labelNotEnrolled";
            this.labelNotEnrolled.Size = new Size(370, 50);
            // 
            // linkLabelSubscriptions
            // 
            this.linkLabelSubscriptions.AutoSize = true;
            this.linkLabelSubscriptions.Location = new Point(15, 70);
            this.linkLabelSubscriptions.Name = "linkLabelSubscriptions";
            this.linkLabelSubscriptions.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelSubscriptions_LinkClicked);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new Point(295, 100);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(90, 28);
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // SecureSendEnrollment
            // 
            this.AcceptButton = this.buttonClose;
            this.ClientSize = new Size(400, 145);
            this.Controls.Add(this.labelNotEnrolled);
            this.Controls.Add(this.linkLabelSubscriptions);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SecureSendEnrollment";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label labelNotEnrolled;
        private LinkLabel linkLabelSubscriptions;
        private Button buttonClose;
    }
}
