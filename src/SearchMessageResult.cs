using System;
using System.Collections.Generic;
using System.Linq;
using SecureSendLibrary;

namespace EvtaTro
{
    /// <summary>
    /// One message of a sent or received search, as the message grids show it; MessageDetails holds
    /// its per-file rows, newest first.
    /// </summary>
    public class SearchMessageResult
    {
        public Guid MessageId { get; set; }
        public string MessageType { get; set; }
        public string Recipient { get; set; }
        public string RecipientName { get; set; }
        public string SenderName { get; set; }
        public string Subject { get; set; }
        public string SentDate { get; set; }
        public string DownloadBaseURL { get; set; }
        public List<MessageFileDetail> MessageDetails { get; set; }

        public bool IsExpired()
        {
            return MessageDetails.First().ExpiryDate <= DateTime.Now;
        }
    }
}
