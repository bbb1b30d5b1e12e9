/*
 * Drives the tray program's main window through its private event handlers, which are reached by
 * name through the Click, Call and Get helpers. Each test checks what an action leaves behind:
 * controls built from resources, a window opened only once, or the messages Answer collects. Every
 * test builds its own EvtaTroForm. The service, credential and carrier-list tests compare the
 * collected messages in the order the handlers ran, so each expected list must follow the order of
 * the clicks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ITRANS2.Core;
using Xunit;

namespace EvtaTro.Tests
{
    public class MainWindowTests : ProgramTest
    {
        [Fact]
        public void MainWindowComesFromItsResourcesAndBackFromTheTray()
        {
            var form = new EvtaTroForm();
            // Buttons are sorted by Top so the expected list follows their layout from top to
            // bottom rather than their order in the Controls collection.
            Assert.Equal(new[] { "Install QUATAVIO Digital ID with Secure Code", "Update ITRANS Claims Service Carrier List", "Open QUATAVIO SecureSend", "Open QUATAVIO Subscriptions" },
                form.Controls.OfType<Button>().OrderBy(b => b.Top).Select(b => b.Text));
            Assert.Equal(new[] { "&File", "&ICD", "&CCDWS", "&About" }, form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
            // The tray icon is already visible once the form is built, before Show is called, so
            // the tray entry exists even while the window is hidden.
            Assert.True(Get<NotifyIcon>(form, "EvtaTroNotifyIcon").Visible);

            form.Show();
            form.Hide();
            // The handler is called directly with the form as sender; after Hide it must make the
            // window visible again in the Normal state rather than leave it minimized.
            Call(form, "EvtaTroNotifyIcon_DoubleClick", form, EventArgs.Empty);
            Assert.True(form.Visible);
            Assert.Equal(FormWindowState.Normal, form.WindowState);
        }

        [Fact]
        public void OpenSecureSendShowsOneWindowEvenWithNoDigitalIdInstalled()
        {
            var form = new EvtaTroForm();
            // The button is clicked twice so that Assert.Single below fails if the second click
            // opened another SecureSend window instead of reusing the first.
            Click(form, "OpenQUATAVIOSecureSendButton_Click");
            Click(form, "OpenQUATAVIOSecureSendButton_Click");

            var secureSend = Assert.Single(Application.OpenForms.OfType<SecureSend>());
            // With no Digital ID installed in this test, the sender list stays empty while the
            // window still builds all five tabs.
            Assert.Equal(5, Get<TabControl>(secureSend, "tabControl").TabCount);
            Assert.Empty(Get<ComboBox>(secureSend, "comboBoxSendFrom").Items);
        }

        [Fact]
        public void ServiceActionsReportSuccessOrTheServiceManagersReason()
        {
            var form = new EvtaTroForm();
            // The nine clicks depend on the service state each one leaves behind. ICD is already
            // running, so its first start fails; the stop then succeeds, a second stop fails, and
            // restart brings it back. CCDWS is stopped, restarted, found running on start, then
            // stopped and started again.
            var answers = Answer(() =>
            {
                Click(form, "startICDToolStripMenuItem_Click");
                Click(form, "stopICDToolStripMenuItem1_Click");
                Click(form, "stopICDToolStripMenuItem_Click");
                Click(form, "restartICDToolStripMenuItem1_Click");
                Click(form, "stopCCDWSToolStripMenuItem_Click");
                Click(form, "restartCCDWSToolStripMenuItem_Click");
                Click(form, "startCCDWSToolStripMenuItem1_Click");
                Click(form, "stopCCDWSToolStripMenuItem1_Click");
                Click(form, "startCCDWSToolStripMenuItem_Click");
            });

            Assert.Equal(new[]
            {
                "Error: ICD failed to start. An instance of the service is already running.",
                "Information: ICD stopped.",
                "Error: ICD failed to stop. The service has not been started.",
                "Information: ICD restarted.",
                "Information: CCDWS stopped.",
                "Information: CCDWS restarted.",
                "Error: CCDWS failed to start. An instance of the service is already running.",
                "Information: CCDWS stopped.",
                "Information: CCDWS started."
            }, answers);
        }

        [Fact]
        public void CredentialsFormIsReusedAndRefusesBeforeItChangesTheLogon()
        {
            var form = new EvtaTroForm();
            Click(form, "updateICDUserCredentialsToolStripMenuItem_Click");
            // Asking for the second service's credentials reuses the form opened for the first and
            // retitles it, so only one form exists and its title names CCDWS.
            Click(form, "updateCCDWSUserCredentialsToolStripMenuItem1_Click");
            var credentials = Assert.Single(Application.OpenForms.OfType<UpdateServiceCredentialsForm>());
            Assert.Equal("Update User Credentials - CCDWS", credentials.Text);

            var account = Get<TextBox>(credentials, "textBoxAccount");
            var password = Get<TextBox>(credentials, "textBoxPassword");
            var confirm = Get<TextBox>(credentials, "textBoxConfirmPassword");
            // LogonAccounts is read from ServiceManagement so the test can see whether an update
            // reached the service manager at all.
            var logons = Get<Dictionary<string, string>>(typeof(ServiceManagement), "LogonAccounts");
            var answers = Answer(() =>
            {
                // A blank account gives the first warning. A confirmation that differs only in
                // case gives the second, and the check right after it shows that no logon was
                // recorded for the mismatch.
                account.Text = " ";
                Click(credentials, "buttonUpdate_Click");
                account.Text = @".\ccdws";
                password.Text = "secret";
                confirm.Text = "Secret";
                Click(credentials, "buttonUpdate_Click");
                Assert.False(logons.ContainsKey("CCDWS"));
                // An asterisk in the account name passes the form's own checks and is refused by
                // the service manager; the error text names the account as invalid.
                account.Text = @".\ccd*ws";
                confirm.Text = "secret";
                Click(credentials, "buttonUpdate_Click");
                account.Text = @".\ccdws";
                // With a plain account and a matching confirmation, the fourth click succeeds and
                // the logon map holds the account.
                Click(credentials, "buttonUpdate_Click");
            });

            // Only the kind before the first colon is compared here, so the checks do not depend
            // on the wording of each message.
            Assert.Equal(new[] { "Warning", "Warning", "Error", "Information" }, answers.Select(a => a.Split(':')[0]));
            Assert.Contains("account name is invalid", answers[2]);
            Assert.Equal(@".\ccdws", logons["CCDWS"]);
        }

        [Fact]
        public void CarrierListUpdatesThenIsUpToDateThenFailsWithoutItsSource()
        {
            var form = new EvtaTroForm();
            var source = Path.GetFullPath("stubs/ncpl/CarrierList.csv");
            var local = Path.GetFullPath("stubs/ncpl/local/CarrierList.csv");
            // Deleting the local copy first makes the first update a real change, whatever an
            // earlier run left there.
            File.Delete(local);
            var answers = Answer(() =>
            {
                Click(form, "UpdateITRANSClaimsServiceCarrierListButton_Click");
                Assert.Equal(File.ReadAllText(source), File.ReadAllText(local));
                // A second update against an identical local copy is reported as already up to
                // date.
                Click(form, "UpdateCarrierListToolStripMenuItem_Click");
                // Moving the source aside makes the third update fail. The finally block puts the
                // file back even if the click throws, so later runs still find it.
                File.Move(source, source + ".away");
                try
                {
                    Click(form, "UpdateCarrierListToolStripMenuItem_Click");
                }
                finally
                {
                    File.Move(source + ".away", source);
                }
            });

            Assert.Equal(new[]
            {
                "Information: The carrier list was updated.",
                "Warning: The carrier list is already up to date.",
                "Error: The carrier list could not be updated."
            }, answers);
        }

        [Fact]
        public void AboutShowsTheProgramInOneWindow()
        {
            var form = new EvtaTroForm();
            Click(form, "AboutEvtaTro_Click");
            // The About button and the menu item both show the About window, and the second reuses
            // the first, so only one is open.
            Click(form, "aboutToolStripMenuItem1_Click");

            var about = Assert.Single(Application.OpenForms.OfType<AboutEvtaTroForm>());
            Assert.Equal("EvtaTro", Get<Label>(about, "labelProductName").Text);
            Assert.Equal("Version 1.0.0.0", Get<Label>(about, "labelVersion").Text);
        }

        [Fact]
        public void ExitClosesEveryWindow()
        {
            // Application.Exit also ends the calling thread's message loops, so it gets a thread of its own.
            var thread = new Thread(() =>
            {
                var form = new EvtaTroForm();
                // The form is shown and an About window is opened first, so exit has more than one
                // window to close.
                form.Show();
                Click(form, "AboutEvtaTroToolStripMenuItem_Click");
                Click(form, "exitToolStripMenuItem1_Click");
            });
            thread.Start();
            // Join waits for the exit thread to finish before the check that no form is left open.
            thread.Join();
            Assert.Empty(Application.OpenForms);
            // Mono posts the quit message to the thread that first used Windows Forms; taking it here
            // keeps it from ending the next test's message boxes.
            Application.DoEvents();
        }
    }
}
