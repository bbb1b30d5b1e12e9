using System.Drawing;
using System.Windows.Forms;

namespace EvtaTro
{
    partial class AboutEvtaTroForm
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
            this.labelProductName = new Label();
            this.labelVersion = new Label();
            this.buttonClose = new Button();
            this.SuspendLayout();
            // 
            // labelProductName
            // 
            this.labelProductName.AutoSize = true;
            this.labelProductName.Font = new Font(SystemFonts.DefaultFont.FontFamily, 12F, FontStyle.Bold);
            this.labelProductName.Location = new Point(20, 20);
            this.labelProductName.Name = "labelProductName";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new Point(20, 55);
            this.labelVersion.Name = "labelVersion";
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new Point(200, 90);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(90, 28);
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // AboutEvtaTroForm
            // 
            this.AcceptButton = this.buttonClose;
            this.ClientSize = new Size(310, 135);
            this.Controls.Add(this.labelProductName);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutEvtaTroForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label labelProductName;
        private Label labelVersion;
        private Button buttonClose;
    }
}
