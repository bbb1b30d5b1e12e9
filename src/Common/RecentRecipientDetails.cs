using System.Collections.Generic;
using SecureSendLibrary;

namespace EvtaTro.Common
{
    /// <summary>
    /// The recipients a sender, known by provider id and office id, has sent to lately.
    /// </summary>
    public class RecentRecipientDetails
    {
        public string ProviderId { get; set; }
        public string OfficeId { get; set; }
        public List<Provider> RecentRecipients { get; set; }
    }
}
