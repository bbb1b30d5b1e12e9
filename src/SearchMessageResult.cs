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

        /// <summary>
        /// The link texts of the grids' View and Download columns, for a runtime that shows a link
        /// column's bound value rather than the column's text.
        /// </summary>
        public string View => Localization.GetString("View");
        public string Download => Localization.GetString("Download");

        public bool IsExpired()
        {
            return MessageDetails.First().ExpiryDate <= DateTime.Now;
        }
    }
}
