// Stand-in for the ITRANS2.Core.ICD library: configuration reading, the shared logger, and the
// reader of the carrier list (NCPL) service, which here copies the list from a local source file.
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using CSI.Common.Logging;

namespace ITRANS2.Core.ICD
{
    public static class ICDConfigurationManager
    {
        /// <summary>
        /// Reads a key of a NameValueSectionHandler section of the running program's configuration
        /// file; null when the section or the key is absent.
        /// </summary>
        public static string GetValueFromSection(string section, string key)
        {
            return (ConfigurationManager.GetSection(section) as NameValueCollection)?[key];
        }
    }

    public static class CSILoggerManager
    {
        public static Logger Logger { get; } = new Logger();
    }

    /// <summary>
    /// The carrier list source is the ICD section's CarrierListSource file; the local list is its
    /// CarrierListFile.
    /// </summary>
    public class NCPLReader
    {
        private readonly string _installationId;
        private readonly bool _verboseLogging;

        public NCPLReader(string installationId, bool verboseLogging)
        {
            _installationId = installationId;
            _verboseLogging = verboseLogging;
        }

        /// <summary>
        /// 200 once the source was read, 404 when it is missing.
        /// </summary>
        public int NcplReturnCode { get; private set; }

        /// <summary>
        /// True when the local list was written because its content differed from the source.
        /// </summary>
        public Task<bool> GetNCPL(bool saveToLocalFile)
        {
            return Task.Run(() =>
            {
                var source = ICDConfigurationManager.GetValueFromSection("ICD", "CarrierListSource");
                var localFile = ICDConfigurationManager.GetValueFromSection("ICD", "CarrierListFile");
                if (_verboseLogging)
                {
                    CSILoggerManager.Logger.Debug($"Carrier list for installation '{_installationId}' from {source}");
                }
                if (!File.Exists(source))
                {
                    NcplReturnCode = (int)HttpStatusCode.NotFound;
                    return false;
                }

                var carrierList = File.ReadAllText(source);
                NcplReturnCode = (int)HttpStatusCode.OK;
                if (!saveToLocalFile || (File.Exists(localFile) && File.ReadAllText(localFile) == carrierList))
                {
                    return false;
                }

                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(localFile)));
                File.WriteAllText(localFile, carrierList);
                return true;
            });
        }
    }
}
