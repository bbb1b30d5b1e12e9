// Stand-in for the SecureSend web service and its client library. The service's store is the local
// folder named by webApiBaseUrl: the member directory providers.xml, the sent messages
// (messages.xml, with copies of their files under files/) and the activity log (activity.xml).
// Errors come as HttpException with the status code the service answers with.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Web;
using System.Xml.Serialization;
using CSI.Common;

namespace SecureSendLibrary
{
    public class SecureSend
    {
        public enum MessageType
        {
            SentMessages,
            ReceivedMessages
        }

        private const string TimeFormat = "M/d/yyyy h:mm:ss tt";
        private const int MessageLifetimeInDays = 30;
        /// <summary>
        /// The session tokens the service has issued, each with the provider and office it belongs to.
        /// </summary>
        private static readonly Dictionary<Guid, string> IssuedTokens = new Dictionary<Guid, string>();
        private static readonly object StoreLock = new object();

        private readonly string _storeFolder;
        private readonly string _providerId;
        private readonly string _officeId;

        public SecureSend(string webApiBaseUrl, string providerCertificateIssuedBy, int timeout, string providerId, string officeId)
        {
            _storeFolder = Path.GetFullPath(webApiBaseUrl);
            _providerId = providerId;
            _officeId = officeId;
        }

        private string Sender => $"{_providerId}-{_officeId}";
        private string DirectoryFile => Path.Combine(_storeFolder, "providers.xml");
        private string FilesFolder => Path.Combine(_storeFolder, "files");
        private string MessagesFile => Path.Combine(_storeFolder, "messages.xml");
        private string ActivityFile => Path.Combine(_storeFolder, "activity.xml");

        /// <summary>
        /// 401 when the provider and office are not in the directory.
        /// </summary>
        public Guid GetSessionToken(string name)
        {
            if (FindMember(_providerId, _officeId) == null)
            {
                throw new HttpException((int)HttpStatusCode.Unauthorized, $"{name} is not enrolled in SecureSend.");
            }

            var token = Guid.NewGuid();
            lock (IssuedTokens)
            {
                IssuedTokens[token] = Sender;
            }
            return token;
        }

        /// <summary>
        /// The recipients of this sender's messages, those sent to most often first, at most 10.
        /// </summary>
        public List<Provider> GetMostFrequentRecipients(Guid token)
        {
            CheckToken(token);
            return Load<MessageFileDetail>(MessagesFile)
                .Where(IsSender)
                .GroupBy(m => m.MessageId).Select(g => g.First())
                .GroupBy(m => m.RecipientProviderId.IsNullOrWhiteSpace()
                    ? $"{m.RecipientName}|{m.RecipientEmail}".ToLowerInvariant()
                    : $"{m.RecipientProviderId}|{m.RecipientOfficeId}")
                .OrderByDescending(g => g.Count())
                .Take(10)
                .Select(g => FindMember(g.First().RecipientProviderId, g.First().RecipientOfficeId)
                             ?? new Provider { Name = g.First().RecipientName, Email = g.First().RecipientEmail })
                .ToList();
        }

        /// <summary>
        /// The directory members that match every non-blank field, ignoring case; the postal code is
        /// looked for in the address.
        /// </summary>
        public List<Provider> SearchForProvider(Guid token, string name, string city, string phone, string postalCode,
            string address, string province, string speciality, string email, string type, string company)
        {
            CheckToken(token);
            var filters = new (string Value, Func<Provider, string> Field)[]
            {
                (name, p => p.Name), (city, p => p.City), (phone, p => p.Phone), (postalCode, p => p.Address),
                (address, p => p.Address), (province, p => p.Province), (speciality, p => p.Speciality),
                (email, p => p.Email), (type, p => p.Type), (company, p => p.Company)
            };
            return Load<Provider>(DirectoryFile)
                .Where(p => filters.All(f => f.Value.IsNullOrWhiteSpace() || f.Field(p).ContainsIgnoreCase(f.Value.Trim())))
                .ToList();
        }

        public HttpStatusCode SendMessage(Guid token, List<string> filePaths, Provider recipientDetail, string subject,
            string recipientType, string note, string responseTo, string password)
        {
            CheckToken(token);
            return StoreMessage(filePaths, recipientDetail, subject, note);
        }

        public HttpStatusCode SendMessageToNonMember(Guid token, List<string> filePaths, string recipientName,
            string recipientEmail, string subject, string note, string password, bool includeReplyLink)
        {
            CheckToken(token);
            return StoreMessage(filePaths, new Provider { Name = recipientName, Email = recipientEmail }, subject, note);
        }

        /// <summary>
        /// This sender's entries from startDate to endDate whose name contains nameForActivityLog;
        /// DateTime.MinValue and a blank name leave that filter out.
        /// </summary>
        public List<ActivityLogDetail> GetActivityLog(Guid token, DateTime startDate, DateTime endDate, string nameForActivityLog)
        {
            CheckToken(token);
            return Load<ActivityLogDetail>(ActivityFile)
                .Where(a => a.ProviderId == _providerId && a.OfficeId == _officeId
                            && (nameForActivityLog.IsNullOrWhiteSpace() || a.Name.ContainsIgnoreCase(nameForActivityLog.Trim()))
                            && InRange(DateTime.ParseExact(a.Time, TimeFormat, CultureInfo.InvariantCulture), startDate, endDate))
                .ToList();
        }

        public List<MessageFileDetail> SearchSentMessages(Guid token, DateTime fromDate, DateTime toDate, int maxResults,
            string recipientName, string senderName, string subject)
        {
            return SearchMessages(token, IsSender,
                fromDate, toDate, maxResults, recipientName, senderName, subject);
        }

        public List<MessageFileDetail> SearchReceivedMessages(Guid token, DateTime fromDate, DateTime toDate, int maxResults,
            string recipientName, string senderName, string subject)
        {
            return SearchMessages(token, IsRecipient,
                fromDate, toDate, maxResults, recipientName, senderName, subject);
        }

        /// <summary>
        /// Zips every file of the message into fileLocation and returns the zip's path.
        /// </summary>
        public string DownloadMessage(Guid token, Guid messageId, string fileLocation, string downloadBaseUrl)
        {
            var files = FindMessage(token, messageId, null);
            var zipPath = Path.Combine(fileLocation, $"{messageId}.zip");
            File.Delete(zipPath);
            using (var zip = ZipFile.Open(zipPath, ZipArchiveMode.Create))
            {
                foreach (var file in files.Where(f => f.FileReference != null))
                {
                    zip.CreateEntryFromFile(Path.Combine(downloadBaseUrl, file.MessageId, file.FileReference), file.FileName);
                }
            }
            RecordActivity("MessageDownloaded", files[0]);
            return zipPath;
        }

        /// <summary>
        /// Copies one file of the message into fileLocation under its own name and returns its path.
        /// </summary>
        public string DownloadFile(Guid token, string fileReference, Guid messageId, string fileLocation, string downloadBaseUrl)
        {
            var file = FindMessage(token, messageId, fileReference)[0];
            var filePath = Path.Combine(fileLocation, file.FileName);
            File.Copy(Path.Combine(downloadBaseUrl, file.MessageId, file.FileReference), filePath, true);
            RecordActivity("FileDownloaded", file);
            return filePath;
        }

        private Provider FindMember(string providerId, string officeId)
        {
            return Load<Provider>(DirectoryFile).FirstOrDefault(p => p.UIN == providerId && p.OfficeID == officeId);
        }

        /// <summary>
        /// 401 for a token the service did not issue to this sender.
        /// </summary>
        private void CheckToken(Guid token)
        {
            lock (IssuedTokens)
            {
                if (!IssuedTokens.TryGetValue(token, out var owner) || owner != Sender)
                {
                    throw new HttpException((int)HttpStatusCode.Unauthorized, "The token does not match the sender.");
                }
            }
        }

        private HttpStatusCode StoreMessage(List<string> filePaths, Provider recipient, string subject, string note)
        {
            var messageId = Guid.NewGuid().ToString();
            var senderName = FindMember(_providerId, _officeId).Name;
            var sentDate = DateTime.Now;
            var messageFolder = Path.Combine(FilesFolder, messageId);
            Directory.CreateDirectory(messageFolder);
            var files = filePaths.Select(p => new { Path = p, Reference = Guid.NewGuid().ToString("N") }).ToList();
            foreach (var file in files)
            {
                File.Copy(file.Path, Path.Combine(messageFolder, file.Reference));
            }

            var rows = files.DefaultIfEmpty().Select(file => new MessageFileDetail
            {
                MessageId = messageId,
                SentDate = sentDate,
                ExpiryDate = sentDate.AddDays(MessageLifetimeInDays),
                SenderProviderId = _providerId,
                SenderOfficeId = _officeId,
                SenderName = senderName,
                RecipientProviderId = recipient.UIN,
                RecipientOfficeId = recipient.OfficeID,
                RecipientName = recipient.Name,
                RecipientEmail = recipient.Email,
                RecipientCompany = recipient.Company,
                RecipientAddress = recipient.Address,
                Subject = subject,
                Note = note,
                DownloadBaseURL = FilesFolder,
                FileReference = file?.Reference,
                FileName = file == null ? null : Path.GetFileName(file.Path)
            }).ToList();
            lock (StoreLock)
            {
                Save(MessagesFile, Load<MessageFileDetail>(MessagesFile).Concat(rows).ToList());
            }
            RecordActivity("MessageSent", rows[0]);
            return HttpStatusCode.OK;
        }

        private List<MessageFileDetail> SearchMessages(Guid token, Func<MessageFileDetail, bool> isOwn, DateTime fromDate,
            DateTime toDate, int maxResults, string recipientName, string senderName, string subject)
        {
            CheckToken(token);
            var rows = Load<MessageFileDetail>(MessagesFile)
                .Where(m => isOwn(m) && InRange(m.SentDate, fromDate, toDate)
                            && (subject.IsNullOrWhiteSpace() || m.Subject.ContainsIgnoreCase(subject.Trim()))
                            && (recipientName.IsNullOrWhiteSpace() || m.RecipientName.ContainsIgnoreCase(recipientName))
                            && (senderName.IsNullOrWhiteSpace() || m.SenderName.ContainsIgnoreCase(senderName)));
            return (maxResults > 0 ? rows.Take(maxResults) : rows).ToList();
        }

        /// <summary>
        /// The message's rows (only the one file when fileReference is given): 404 when unknown,
        /// 401 for someone who neither sent nor received it, 405 once it has expired.
        /// </summary>
        private List<MessageFileDetail> FindMessage(Guid token, Guid messageId, string fileReference)
        {
            CheckToken(token);
            var files = Load<MessageFileDetail>(MessagesFile)
                .Where(m => m.MessageId == messageId.ToString() && (fileReference == null || m.FileReference == fileReference))
                .ToList();
            if (!files.Any())
            {
                throw new HttpException((int)HttpStatusCode.NotFound, "The message was not found.");
            }
            if (!IsParty(files[0]))
            {
                throw new HttpException((int)HttpStatusCode.Unauthorized, "The token does not match the sender or the recipient.");
            }
            if (files[0].ExpiryDate <= DateTime.Now)
            {
                throw new HttpException((int)HttpStatusCode.MethodNotAllowed, "The message has expired.");
            }
            return files;
        }

        private bool IsParty(MessageFileDetail message)
        {
            return IsSender(message) || IsRecipient(message);
        }

        private bool IsSender(MessageFileDetail message)
        {
            return message.SenderProviderId == _providerId && message.SenderOfficeId == _officeId;
        }

        private bool IsRecipient(MessageFileDetail message)
        {
            return message.RecipientProviderId == _providerId && message.RecipientOfficeId == _officeId;
        }

        /// <summary>
        /// The entry names the other party of the message.
        /// </summary>
        private void RecordActivity(string action, MessageFileDetail message)
        {
            lock (StoreLock)
            {
                var log = Load<ActivityLogDetail>(ActivityFile);
                log.Add(new ActivityLogDetail
                {
                    ProviderId = _providerId,
                    OfficeId = _officeId,
                    Name = IsSender(message) ? message.RecipientName : message.SenderName,
                    Action = action,
                    ConversationId = message.MessageId,
                    StatusEn = "Completed",
                    StatusFr = "Terminé",
                    Time = DateTime.Now.ToString(TimeFormat, CultureInfo.InvariantCulture)
                });
                Save(ActivityFile, log);
            }
        }

        private static bool InRange(DateTime time, DateTime from, DateTime to)
        {
            return (from == DateTime.MinValue || time >= from) && (to == DateTime.MinValue || time <= to);
        }

        private static List<T> Load<T>(string file)
        {
            if (!File.Exists(file))
            {
                return new List<T>();
            }
            using (var stream = File.OpenRead(file))
            {
                return (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(stream);
            }
        }

        private static void Save<T>(string file, List<T> items)
        {
            using (var stream = File.Create(file))
            {
                new XmlSerializer(typeof(List<T>)).Serialize(stream, items);
            }
        }
    }
}
