using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using DigitalId.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvtaTro.Tests
{
    /// <summary>
    /// Every test runs in one scratch folder holding a copy of the stubs' data, so the program's
    /// relative settings point there, with a certificate store of its own, and closes the windows
    /// it leaves open.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        // Secure codes of the sample Digital IDs: two enrolled in SecureSend, one not.
        protected const string Anna = "4823-1957";
        protected const string Marc = "7316-2408";
        protected const string Omar = "5062-8841";

        private static readonly string Scratch = MakeScratchFolder();

        protected ProgramTest()
        {
            Environment.CurrentDirectory = Scratch;
        }

        public virtual void Dispose()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }

        private static string MakeScratchFolder()
        {
            var repository = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(repository.FullName, "stubs", "digitalid")))
            {
                repository = repository.Parent;
            }

            var scratch = Path.Combine(Path.GetTempPath(), "evtatro-tests-" + Guid.NewGuid().ToString("N"));
            // Mono keeps the current user's certificate stores under this folder, so the tests' Digital
            // IDs neither meet nor touch the ones installed on the machine.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(scratch, "config"));
            foreach (var file in new[] { "digitalid/" + Anna + ".pfx", "digitalid/" + Marc + ".pfx", "digitalid/" + Omar + ".pfx",
                         "securesend/providers.xml", "ncpl/CarrierList.csv" })
            {
                var copy = Path.Combine(scratch, "stubs", file);
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(Path.Combine(repository.FullName, "stubs", file), copy);
            }
            return scratch;
        }

        /// <summary>
        /// Runs the action while a timer answers each message box it opens, and closes each form of
        /// the given types; returns the boxes as "caption: text" and the closed forms by type name.
        /// </summary>
        protected static List<string> Answer(Action action, params Type[] dialogs)
        {
            var answered = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null || dialogs.Contains(form.GetType()))
                        {
                            answered.Add(text != null ? $"{form.Text}: {text.GetValue(form)}" : form.GetType().Name);
                            form.Close();
                        }
                    }
                };
                timer.Start();
                action();
            }
            return answered;
        }

        /// <summary>
        /// Calls a private method as the form's own event wiring would.
        /// </summary>
        protected static object Call(object target, string method, params object[] arguments)
        {
            try
            {
                return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public)
                    .Invoke(target, arguments);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        protected static void Click(object target, string handler) => Call(target, handler, target, EventArgs.Empty);

        protected static T Get<T>(object target, string field)
        {
            var type = target as Type ?? target.GetType();
            return (T)type.GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
                .GetValue(target is Type ? null : target);
        }

        protected static X509Certificate2 Install(string secureCode) => DigitalIdService.InstallWithSecureCode(secureCode);

        protected static void Uninstall(params X509Certificate2[] certificates)
        {
            using (var store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                foreach (var certificate in certificates)
                {
                    store.Remove(certificate);
                }
            }
        }
    }
}
