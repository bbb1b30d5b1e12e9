// Stand-in for the DigitalId.Common library: the service messages it localizes, and the Digital ID
// service. The ID issued for a secure code is the file <code>.pfx, protected by the code itself, in
// the folder named by the DigitalId section's IssuedIdsFolder setting.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using ITRANS2.Core.ICD;

namespace DigitalId.Common
{
    public static class QUATAVIOCommonLocalization
    {
        private static readonly Dictionary<string, string> Strings = new Dictionary<string, string>
        {
            ["Information"] = "Information",
            ["Error"] = "Error",
            ["ICDStarted"] = "ICD started.",
            ["ICDStopped"] = "ICD stopped.",
            ["ICDRestarted"] = "ICD restarted.",
            ["ICDFailedToStart"] = "ICD failed to start.",
            ["ICDFailedToStop"] = "ICD failed to stop.",
            ["ICDFailedToRestart"] = "ICD failed to restart.",
            ["CCDWSStarted"] = "CCDWS started.",
            ["CCDWSStopped"] = "CCDWS stopped.",
            ["CCDWSRestarted"] = "CCDWS restarted.",
            ["CCDWSFailedToStart"] = "CCDWS failed to start.",
            ["CCDWSFailedToStop"] = "CCDWS failed to stop.",
            ["CCDWSFailedToRestart"] = "CCDWS failed to restart."
        };

        public static string GetString(string key)
        {
            return Strings.TryGetValue(key, out var value) ? value : key;
        }
    }

    public static class DigitalIdService
    {
        /// <summary>
        /// Installs the Digital ID issued for the secure code into the current user's personal
        /// store and returns it; an unknown code throws InvalidOperationException.
        /// </summary>
        public static X509Certificate2 InstallWithSecureCode(string secureCode)
        {
            var code = secureCode.Trim();
            var issuedId = Path.Combine(ICDConfigurationManager.GetValueFromSection("DigitalId", "IssuedIdsFolder"), code + ".pfx");
            if (!File.Exists(issuedId))
            {
                throw new InvalidOperationException($"No Digital ID was issued for the secure code {code}.");
            }

            var certificate = new X509Certificate2(issuedId, code, X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.UserKeySet);
            using (var store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Add(certificate);
            }
            return certificate;
        }
    }
}
