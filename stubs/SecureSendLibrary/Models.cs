// Stand-in for the data types of the SecureSendLibrary client: directory members, the per-file
// rows of a message search and the entries of the activity log.
using System;

namespace SecureSendLibrary
{
    /// <summary>
    /// A member of the SecureSend directory, or, with neither UIN nor OfficeID, an outside e-mail
    /// recipient.
    /// </summary>
    public class Provider
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public string UIN { get; set; }
        public string OfficeID { get; set; }
        public string Company { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Province { get; set; }
        public string Phone { get; set; }
        public string Speciality { get; set; }
        public string Type { get; set; }

        public string GetRecipientDetail()
        {
            return string.IsNullOrWhiteSpace(UIN) && string.IsNullOrWhiteSpace(OfficeID)
                ? $"{Name} <{Email}>"
                : $"{Name} - {Company}, {Address}, {City}";
        }
    }

    /// <summary>
    /// One file of a sent message; a message without files has one row with no file.
    /// </summary>
    public class MessageFileDetail
    {
        public string MessageId { get; set; }
        public DateTime SentDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        public string SenderProviderId { get; set; }
        public string SenderOfficeId { get; set; }
        public string SenderName { get; set; }
        public string RecipientProviderId { get; set; }
        public string RecipientOfficeId { get; set; }
        public string RecipientName { get; set; }
        public string RecipientEmail { get; set; }
        public string RecipientCompany { get; set; }
        public string RecipientAddress { get; set; }
        public string Subject { get; set; }
        public string Note { get; set; }
        public string DownloadBaseURL { get; set; }
        public string FileReference { get; set; }
        public string FileName { get; set; }
    }

    /// <summary>
    /// Time is text in the invariant "M/d/yyyy h:mm:ss tt" form; Action is an action code.
    /// </summary>
    public class ActivityLogDetail
    {
        public string ProviderId { get; set; }
        public string OfficeId { get; set; }
        public string Name { get; set; }
        public string Action { get; set; }
        public string ConversationId { get; set; }
        public string StatusEn { get; set; }
        public string StatusFr { get; set; }
        public string Time { get; set; }
    }
}
