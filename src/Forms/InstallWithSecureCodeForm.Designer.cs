using System.Drawing;
using System.Windows.Forms;

namespace EvtaTro
{
    partial class InstallWithSecureCodeForm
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
            this.labelSecureCode = new Label();
            this.textBoxSecureCode = new TextBox();
            this.buttonInstall = new Button();
            this.SuspendLayout();
            // 
            // labelSecureCode
            // 
            this.labelSecureCode.AutoSize = true;
            this.labelSecureCode.Location = new Point(15, 22);
            this.labelSecureCode.Name = "labelSecureCode";
            // 
            // textBoxSecureCode
            // 
            this.textBoxSecureCode.Location = new Point(120, 19);
            this.textBoxSecureCode.Name = "textBoxSecureCode";
            this.textBoxSecureCode.Size = new Size(200, 20);
            // 
            // buttonInstall
            // 
            this.buttonInstall.Location = new Point(230, 55);
            this.buttonInstall.Name = "buttonInstall";
            this.buttonInstall.Size = new Size(90, 28);
            this.buttonInstall.Click += new System.EventHandler(this.buttonInstall_Click);
            // 
            // InstallWithSecureCodeForm
            // 
            this.AcceptButton = this.buttonInstall;
            this.ClientSize = new Size(340, 100);
            this.Controls.Add(this.labelSecureCode);
            this.Controls.Add(this.textBoxSecureCode);
            this.Controls.Add(this.buttonInstall);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "InstallWithSecureCodeForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label labelSecureCode;
        private TextBox textBoxSecureCode;
        private Button buttonInstall;
    }
}
