/*
 * Shows a fixed-size dialog with the product name and version read from the assembly that holds
 * this form, plus a localized title and close button.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace EvtaTro
{
    /// <summary>
    /// Names the program and its version.
    /// </summary>
    public partial class AboutEvtaTroForm : Form
    {
        public AboutEvtaTroForm()
        {
            InitializeComponent();
            var assembly = typeof(AboutEvtaTroForm).Assembly;
            Text = Localization.GetString("AboutEvtaTro");
            labelProductName.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            labelVersion.Text = $"{Localization.GetString("Version")} {assembly.GetName().Version}";
            buttonClose.Text = Localization.GetString("Close");
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
