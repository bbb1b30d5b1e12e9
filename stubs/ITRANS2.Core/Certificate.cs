// Stand-in for the ITRANS2.Core.Certificate library: reads the providers' Digital IDs from a
// certificate store through X509Store.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using CSI.Common;
using CSI.Common.Logging;

namespace ITRANS2.Core.Certificate
{
    /// <summary>
    /// A provider's Digital ID as read from its subject: CN is the name, SERIALNUMBER the provider
    /// id and OU the office id. CertName is what the sender lists show.
    /// </summary>
    public class CertificateDetail
    {
        public string CertName { get; set; }
        public string Name { get; set; }
        public string ProviderId { get; set; }
        public string OfficeId { get; set; }
    }

    public class WindowsCertificateStore
    {
        private readonly string _storeName;
        private readonly StoreLocation _storeLocation;
        private readonly Logger _logger;

        public WindowsCertificateStore(string storeName, StoreLocation storeLocation, Logger logger)
        {
            _storeName = storeName;
            _storeLocation = storeLocation;
            _logger = logger;
        }

        public X509Certificate2Collection GetCertificates()
        {
            using (var store = new X509Store(_storeName, _storeLocation))
            {
                store.Open(OpenFlags.ReadOnly);
                _logger.Debug($"{store.Certificates.Count} certificates in {_storeLocation}\\{_storeName}");
                // A copy, because closing the store empties its own collection.
                return new X509Certificate2Collection(store.Certificates);
            }
        }
    }

    public class CertificateStoreHelper
    {
        private readonly string _issuedBy;
        private readonly Logger _logger;
        private readonly WindowsCertificateStore _store;

        public CertificateStoreHelper(string issuedBy, Logger logger, WindowsCertificateStore store)
        {
            _issuedBy = issuedBy;
            _logger = logger;
            _store = store;
        }

        /// <summary>
        /// The certificates valid now whose issuer contains the configured name, the most recently
        /// issued one for each provider and office.
        /// </summary>
        public List<CertificateDetail> GetMostRecentUserCertificatesFromCertificateStore()
        {
            var now = DateTime.Now;
            var details = _store.GetCertificates().Cast<X509Certificate2>()
                .Where(c => c.Issuer.ContainsIgnoreCase(_issuedBy) && c.NotBefore <= now && now <= c.NotAfter)
                .OrderByDescending(c => c.NotBefore)
                .Select(ReadDetail)
                .GroupBy(d => new { d.ProviderId, d.OfficeId })
                .Select(g => g.First())
                .ToList();
            _logger.Info($"{details.Count} Digital IDs issued by {_issuedBy}");
            return details;
        }

        private static CertificateDetail ReadDetail(X509Certificate2 certificate)
        {
            var subject = certificate.SubjectName.Format(true)
                .Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(part => part.Split(new[] { '=' }, 2))
                .Where(part => part.Length == 2)
                .GroupBy(part => part[0].Trim().ToUpperInvariant())
                .ToDictionary(g => g.Key, g => g.First()[1].Trim());
            subject.TryGetValue("CN", out var name);
            subject.TryGetValue("SERIALNUMBER", out var providerId);
            subject.TryGetValue("OU", out var officeId);
            return new CertificateDetail
            {
                CertName = $"{name} ({providerId} - {officeId})",
                Name = name,
                ProviderId = providerId,
                OfficeId = officeId
            };
        }
    }
}
