using System.Drawing;
using System.Windows.Forms;

namespace EvtaTro
{
    partial class UpdateServiceCredentialsForm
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
            this.labelService = new Label();
            this.labelAccount = new Label();
            this.textBoxAccount = new TextBox();
            this.labelPassword = new Label();
            this.textBoxPassword = new TextBox();
            this.labelConfirmPassword = new Label();
            this.textBoxConfirmPassword = new TextBox();
            this.buttonUpdate = new Button();
            this.SuspendLayout();
            // 
            // labelService
            // 
            this.labelService.AutoSize = true;
            this.labelService.Location = new Point(15, 15);
            this.labelService.Name = "labelService";
            // 
            // labelAccount
            // 
            this.labelAccount.AutoSize = true;
            this.labelAccount.Location = new Point(15, 48);
            this.labelAccount.Name = "labelAccount";
            // 
            // textBoxAccount
            // 
            this.textBoxAccount.Location = new Point(150, 45);
            this.textBoxAccount.Name = "textBoxAccount";
            this.textBoxAccount.Size = new Size(220, 20);
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new Point(15, 78);
            this.labelPassword.Name = "labelPassword";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new Point(150, 75);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new Size(220, 20);
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // labelConfirmPassword
            // 
            this.labelConfirmPassword.AutoSize = true;
            this.labelConfirmPassword.Location = new Point(15, 108);
            this.labelConfirmPassword.Name = "labelConfirmPassword";
            // 
            // textBoxConfirmPassword
            // 
            this.textBoxConfirmPassword.Location = new Point(150, 105);
            this.textBoxConfirmPassword.Name = "textBoxConfirmPassword";
            this.textBoxConfirmPassword.Size = new Size(220, 20);
            this.textBoxConfirmPassword.UseSystemPasswordChar = true;
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Location = new Point(280, 140);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new Size(90, 28);
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // UpdateServiceCredentialsForm
            // 
            this.AcceptButton = this.buttonUpdate;
            this.ClientSize = new Size(390, 185);
            this.Controls.Add(this.labelService);
            this.Controls.Add(this.labelAccount);
            this.Controls.Add(this.textBoxAccount);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.labelConfirmPassword);
            this.Controls.Add(this.textBoxConfirmPassword);
            this.Controls.Add(this.buttonUpdate);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "UpdateServiceCredentialsForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label labelService;
        private Label labelAccount;
        private TextBox textBoxAccount;
        private Label labelPassword;
        private TextBox textBoxPassword;
        private Label labelConfirmPassword;
        private TextBox textBoxConfirmPassword;
        private Button buttonUpdate;
    }
}
