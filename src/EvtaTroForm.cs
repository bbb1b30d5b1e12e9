/*
 * Serves as the main window of a tray utility that starts minimized and can be restored from its
 * notify icon. Buttons, the main menu and the tray context menu often trigger the same action, so
 * their handlers share a few helpers. ShowPage keeps a single window per form type, the URL
 * helpers read an address from configuration or use a built-in fallback, and UpdateCarrierList
 * turns a carrier-list download into one of three messages. PerformServiceAction maps a service
 * and an action to a ServiceManagement call and returns error text instead of throwing, and the
 * Start/Stop/Restart helpers turn that result into a message box.
 */
using EvtaTro.Common;
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net;
using DigitalId.Common;
using ITRANS2.Core.ICD;
using ITRANS2.Core;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace EvtaTro
{
    public partial class EvtaTroForm : Form
    {
        public EvtaTroForm()
        {
            // Creates the controls, menus and notify icon and attaches every handler in this
            // class, so no handler fires until it has run.
            InitializeComponent();

        }

        private void EvtaTroForm_SizeChanged(object sender, EventArgs e)
        {
            // SizeChanged fires when the window is minimized or restored. Hiding the taskbar
            // button while minimized leaves the notify icon as the only way back, and any other
            // state shows the button again.
            ShowInTaskbar = (WindowState != FormWindowState.Minimized);
        }

        private void EvtaTroNotifyIcon_DoubleClick(object sender, EventArgs e)
        {
            // Show makes a hidden form visible again. Setting Normal afterwards raises
            // SizeChanged, which restores the taskbar button.
            Show();
            WindowState = FormWindowState.Normal;
            EvtaTroNotifyIcon.Visible = true;
        }

        private void EvtaTroForm_Load(object sender, EventArgs e)
        {
            // Show this minimized
            WindowState = FormWindowState.Minimized;
        }

        private void OpenQUATAVIOSubscriptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenQUATAVIOSubscriptionsUrl();
        }

        /// <summary>
        /// Opens the SecureSend form in-process through ShowPage. The secure-send menu item at the
        /// end of the class instead passes a configured address to Process.Start.
        /// </summary>
        private void OpenQUATAVIOSecureSendButton_Click(object sender, EventArgs e)
        {
            ShowPage(typeof(SecureSend));
        }

        private void OpenQUATAVIOSubscriptionsButton_Click(object sender, EventArgs e)
        {
            OpenQUATAVIOSubscriptionsUrl();
        }

        private void OpenQUATAVIOSecureSendUrl()
        {
            // Reads key SecureSendUrl from section QUATAVIOServices. A null, empty or
            // whitespace-only value falls back to the built-in address, and the result is handed
            // to Process.Start.
            string url = ICDConfigurationManager.GetValueFromSection("QUATAVIOServices", "SecureSendUrl");

            if (string.IsNullOrWhiteSpace(url))
            {
                url = "https://services.clinicportal.example/SecureSend/SendMessage";
            }

            Process.Start(url);
        }

        /// <summary>
        /// A missing or blank QUATAVIOSubscriptionsUrl setting falls back to the built-in address.
        /// </summary>
        private void OpenQUATAVIOSubscriptionsUrl()
        {
            // Reads the same configuration section as the secure-send lookup, but with its own
            // key.
            string url = ICDConfigurationManager.GetValueFromSection("QUATAVIOServices", "QUATAVIOSubscriptionsUrl");

            if (string.IsNullOrWhiteSpace(url))
            {
                url = "https://services.clinicportal.example";
            }

            Process.Start(url);
        }

        private void AboutEvtaTro_Click(object sender, EventArgs e)
        {
            ShowPage(typeof(AboutEvtaTroForm));
        }

        private void AboutEvtaTroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowPage(typeof(AboutEvtaTroForm));
        }

        /// <summary>
        /// Allows at most one open window per form type by scanning Application.OpenForms for an
        /// exact type match; a subclass of the type would not match. A non-blank service is cast to
        /// UpdateServiceCredentialsForm, so it may only be passed with that type. For example,
        /// choosing the credentials item for CCDWS while that form is already open for the other
        /// service re-targets the existing window rather than opening a second one.
        /// </summary>
        private void ShowPage(Type type, string service = null)
        {
            bool formFound = false;

            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == type)
                {
                    // Show comes before BringToFront so that a hidden instance is visible before
                    // it is raised.
                    openForm.Show();

                    if (!string.IsNullOrWhiteSpace(service))
                    {
                        ((UpdateServiceCredentialsForm)openForm).SetService(service);
                    }

                    openForm.BringToFront();

                    if (openForm.WindowState == FormWindowState.Minimized)
                    {
                        openForm.WindowState = FormWindowState.Normal;
                    }

                    formFound = true;
                    // Stops at the first match, so only one existing window is re-targeted.
                    break;
                }
            }

            if (!formFound)
            {
                // Activator.CreateInstance requires the form type to have a public parameterless
                // constructor.
                Form newForm = Activator.CreateInstance(type) as Form;

                if (!string.IsNullOrWhiteSpace(service))
                {
                    ((UpdateServiceCredentialsForm)newForm).SetService(service);
                }

                newForm.Show();
            }
        }

        private void InstallQUATAVIODigitalIdWithSecureCodeButton_Click(object sender, EventArgs e)
        {
            ShowPage(typeof(InstallWithSecureCodeForm));
        }

        private void InstallWithSecureCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowPage(typeof(InstallWithSecureCodeForm));
        }

        private void UpdateITRANSClaimsServiceCarrierListButton_Click(object sender, EventArgs e)
        {
            UpdateCarrierList();
        }

        private void UpdateCarrierListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateCarrierList();
        }

        private void UpdateCarrierList()
        {
            // Three outcomes: a real update shows an information box, no update but an OK reply
            // from the server shows the up-to-date warning, and anything else is reported as a
            // failure.
            if (CarrierListUpdated(out bool isUpToDate))
            {
                MessageBox.Show(Localization.GetString("CarrierListUpdatePassed"), Localization.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (isUpToDate)
            {
                MessageBox.Show(Localization.GetString("CarrierListIsUpToDate"), Localization.GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show(Localization.GetString("CarrierListUpdateFailed"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds an NCPLReader for this installation's id and waits for GetNCPL through Result, so
        /// the calling UI thread is held until the download finishes. isUpToDate is true only when
        /// nothing was updated and NcplReturnCode equals 200. For example, false with code 200
        /// means already current, and false with code 500 means failed.
        /// </summary>
        public bool CarrierListUpdated(out bool isUpToDate)
        {
            isUpToDate = false;
            NCPLReader ncplReader = new NCPLReader(GetInstallationId(), false);

            bool carrierListUpdated = ncplReader.GetNCPL(true).Result;

            isUpToDate = !carrierListUpdated && ncplReader.NcplReturnCode == (int)HttpStatusCode.OK;

            return carrierListUpdated;
        }

        /// <summary>
        /// Returns an empty string on any platform other than Windows. On Windows it reads the
        /// 32-bit registry view of HKLM\SOFTWARE\ICD and uses the ICD/InstallationID configuration
        /// value only when the registry value is missing or blank. If an exception is raised, it is
        /// logged and whatever was read before it is returned, which may be empty or null, and the
        /// configuration is not consulted.
        /// </summary>
        public static string GetInstallationId()
        {
            string installationId = "";
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                try
                {
                    using (var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                    using (var subKey = baseKey.OpenSubKey(@"SOFTWARE\ICD"))
                    {
                        // The null-conditional operators turn a missing key or value into null
                        // instead of an exception, which lets the blank check below pick the
                        // configuration value.
                        installationId = subKey?.GetValue("InstallationId")?.ToString();
                    }
                    if (string.IsNullOrWhiteSpace(installationId))
                    {
                        // Check in config
                        installationId = ICDConfigurationManager.GetValueFromSection("ICD", "InstallationID");
                    }
                }
                catch (Exception ex)
                {
                    CSILoggerManager.Logger.Error("Error while retrieving InstallationId. Message: " + ex.Message, ex);
                }
            }
            return installationId;
        }

        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowPage(typeof(AboutEvtaTroForm));
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TerminateApplication();
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TerminateApplication();
        }

        private void TerminateApplication()
        {
            // Close ends this form, and Application.Exit then closes any forms opened through
            // ShowPage and stops the message loop.
            Close();
            Application.Exit();
        }

        private void startICDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartICD();
        }

        private void stopICDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StopICD();
        }

        private void restartICDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RestartICD();
        }

        private void startCCDWSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartCCDWS();
        }

        private void stopCCDWSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StopCCDWS();
        }

        private void restartCCDWSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RestartCCDWS();
        }

        /// <summary>
        /// Returns true only when the ServiceManagement call did not throw, and error stays empty
        /// in that case. An InvalidOperationException is turned into text by
        /// ServiceManagement.HandleInvalidOperationException, and any other exception supplies its
        /// Message. An unknown enum value raises NotImplementedException, which the general catch
        /// turns into a false result. The specific catch has to stay ahead of the general one.
        /// </summary>
        private bool PerformServiceAction(ServiceType serviceType, ServiceAction serviceAction, out string error)
        {
            error = "";
            try
            {
                string serviceName;
                switch (serviceType)
                {
                    case ServiceType.ICD:
                        // This literal is also passed to UpdateServiceCredentialsForm by the ICD
                        // credentials handlers, so both places must change together.
                        serviceName = "ITRANS Claims Director";
                        break;
                    case ServiceType.CCDWS:
                        serviceName = "CCDWS";
                        break;
                    default:
                        throw new NotImplementedException($"Invalid Service Type: {serviceType}");
                }

                switch (serviceAction)
                {
                    case ServiceAction.Start:
                        ServiceManagement.StartService(serviceName);
                        return true;
                    case ServiceAction.Stop:
                        ServiceManagement.StopService(serviceName);
                        return true;
                    case ServiceAction.Restart:
                        ServiceManagement.RestartService(serviceName);
                        return true;
                    default:
                        throw new NotImplementedException($"Invalid Service Type: {serviceType}");
                }
            }
            catch (InvalidOperationException invalidOpEx)
            {
                error = ServiceManagement.HandleInvalidOperationException(invalidOpEx);
                return false;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        private void updateICDUserCredentialsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The service name tells the shared credentials form which service to edit. It must
            // match the name PerformServiceAction uses for ServiceType.ICD.
            ShowPage(typeof(UpdateServiceCredentialsForm), "ITRANS Claims Director");
        }

        private void updateCCDWSUserCredentialsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowPage(typeof(UpdateServiceCredentialsForm), "CCDWS");
        }

        private void startICDToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            StartICD();
        }

        /// <summary>
        /// On success shows the localized started message. On failure it shows the localized prefix
        /// followed by a space and the error text from PerformServiceAction.
        /// </summary>
        private void StartICD()
        {
            if (PerformServiceAction(ServiceType.ICD, ServiceAction.Start, out string error))
            {
                MessageBox.Show(QUATAVIOCommonLocalization.GetString("ICDStarted"), QUATAVIOCommonLocalization.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show($"{QUATAVIOCommonLocalization.GetString("ICDFailedToStart")} {error}", QUATAVIOCommonLocalization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void stopICDToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            StopICD();
        }

        /// <summary>
        /// Same reporting pattern as StartICD, using the stop message keys.
        /// </summary>
        private void StopICD()
        {
            if (PerformServiceAction(ServiceType.ICD, ServiceAction.Stop, out string error))
            {
                MessageBox.Show(QUATAVIOCommonLocalization.GetString("ICDStopped"), QUATAVIOCommonLocalization.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show($"{QUATAVIOCommonLocalization.GetString("ICDFailedToStop")} {error}", QUATAVIOCommonLocalization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void restartICDToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            RestartICD();
        }

        /// <summary>
        /// Restart is a single ServiceManagement.RestartService call. Its success or failure is
        /// reported the same way as start and stop.
        /// </summary>
        private void RestartICD()
        {
            if (PerformServiceAction(ServiceType.ICD, ServiceAction.Restart, out string error))
            {
                MessageBox.Show(QUATAVIOCommonLocalization.GetString("ICDRestarted"), QUATAVIOCommonLocalization.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show($"{QUATAVIOCommonLocalization.GetString("ICDFailedToRestart")} {error}", QUATAVIOCommonLocalization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void startCCDWSToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            StartCCDWS();
        }

        /// <summary>
        /// Targets the CCDWS service name and uses the CCDWS message keys, but otherwise matches
        /// StartICD.
        /// </summary>
        private void StartCCDWS()
        {
            if (PerformServiceAction(ServiceType.CCDWS, ServiceAction.Start, out string error))
            {
                MessageBox.Show(QUATAVIOCommonLocalization.GetString("CCDWSStarted"), QUATAVIOCommonLocalization.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show($"{QUATAVIOCommonLocalization.GetString("CCDWSFailedToStart")} {error}", QUATAVIOCommonLocalization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void stopCCDWSToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            StopCCDWS();
        }

        /// <summary>
        /// Uses the CCDWSStopped and CCDWSFailedToStop keys and appends the error after the failure
        /// prefix.
        /// </summary>
        private void StopCCDWS()
        {
            if (PerformServiceAction(ServiceType.CCDWS, ServiceAction.Stop, out string error))
            {
                MessageBox.Show(QUATAVIOCommonLocalization.GetString("CCDWSStopped"), QUATAVIOCommonLocalization.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show($"{QUATAVIOCommonLocalization.GetString("CCDWSFailedToStop")} {error}", QUATAVIOCommonLocalization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void restartCCDWSToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            RestartCCDWS();
        }

        /// <summary>
        /// Reports through the CCDWSRestarted and CCDWSFailedToRestart keys.
        /// </summary>
        private void RestartCCDWS()
        {
            if (PerformServiceAction(ServiceType.CCDWS, ServiceAction.Restart, out string error))
            {
                MessageBox.Show(QUATAVIOCommonLocalization.GetString("CCDWSRestarted"), QUATAVIOCommonLocalization.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show($"{QUATAVIOCommonLocalization.GetString("CCDWSFailedToRestart")} {error}", QUATAVIOCommonLocalization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void updateCCDWSUserCredentialsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Passes the CCDWS name, which must match the name PerformServiceAction uses for
            // ServiceType.CCDWS.
            ShowPage(typeof(UpdateServiceCredentialsForm), "CCDWS");
        }

        private void updateICDUserCredentialsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowPage(typeof(UpdateServiceCredentialsForm), "ITRANS Claims Director");
        }

        private void openQUATAVIOSecureSendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This menu item passes the configured address to Process.Start, whereas
            // OpenQUATAVIOSecureSendButton_Click opens the SecureSend form.
            OpenQUATAVIOSecureSendUrl();
        }
    }
}
