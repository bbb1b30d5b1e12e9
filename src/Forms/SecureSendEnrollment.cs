using System;
using System.Diagnostics;
using System.Windows.Forms;
using ITRANS2.Core.ICD;

namespace EvtaTro
{
    /// <summary>
    /// Shown when SecureSend refuses a session token because the Digital ID is not enrolled; links
    /// to the subscriptions page.
    /// </summary>
    public partial class SecureSendEnrollment : Form
    {
        public SecureSendEnrollment()
        {
            InitializeComponent();
            Text = Localization.GetString("SecureSendEnrollment");
            labelNotEnrolled.Text = Localization.GetString("DigitalIdNotEnrolled");
            linkLabelSubscriptions.Text = Localization.GetString("OpenQUATAVIOSubscriptions");
            buttonClose.Text = Localization.GetString("Close");
        }

        private void linkLabelSubscriptions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(ICDConfigurationManager.GetValueFromSection("QUATAVIOServices", "QUATAVIOSubscriptionsUrl"));
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
