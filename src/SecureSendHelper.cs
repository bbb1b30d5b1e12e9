/*
 * Wraps the SecureSend web client for a Windows Forms app: fetching session tokens, recent
 * recipients, provider searches, sending messages to members and non-members, activity logs,
 * message searches and downloads. Most public operations first call GetSessionToken, which caches
 * tokens per provider/office pair in SessionTokens under the Sync lock, while an hourly timer
 * prunes expired entries from another thread. Each operation then builds a fresh SecureSend
 * instance for that provider and office and makes one library call. HTTP failures become localized
 * message boxes and a false return instead of exceptions, and results come back through out
 * parameters. Dispose must be called to stop the cleanup timer.
 */
using EvtaTro.Common;
using SecureSendLibrary;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Timers;
using System.Web;
using System.Windows.Forms;
using CSI.Common;
using CSI.Common.Logging;
using static SecureSendLibrary.SecureSend;

namespace EvtaTro
{
    /// <summary>
    /// Disposable only because of the cleanup timer, which the constructor starts and which keeps
    /// firing until Dispose stops it.
    /// </summary>
    public class SecureSendHelper : IDisposable
    {
        /// <summary>
        /// These connection settings are passed unchanged to every SecureSend instance the class
        /// creates, together with the provider and office id of the call in progress.
        /// </summary>
        private readonly string _webApiBaseUrl;
        private readonly string _providerCertificateIssuedBy;
        private readonly int _timeout;
        private readonly Logger _logger;
        /// <summary>
        /// Passed with each new token to the TokenWithExpiry constructor when a token is cached in
        /// AddTokenToLocal.
        /// </summary>
        private readonly int _tokenLifetimeInMinutes;
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread, which is
        /// why the token cache is guarded by Sync.
        /// </summary>
        private System.Timers.Timer SessionTokenCleanupTimer;
        /// <summary>
        /// Shared, publicly visible list updated under lock(RecentRecipients) by
        /// GetMostFrequentRecipients and AddNewRecentRecipient; both add a new entry only when
        /// their lookup found none for the same ProviderId and OfficeId.
        /// </summary>
        public List<RecentRecipientDetails> RecentRecipients = new List<RecentRecipientDetails>();
        /// <summary>
        /// Keyed by "providerId-officeId". A key can hold several tokens, because a new one is
        /// appended whenever none of the existing ones has at least a minute left. Keys are never
        /// removed here, so a list may become empty after pruning.
        /// </summary>
        private Dictionary<string, List<TokenWithExpiry>> SessionTokens = new Dictionary<string, List<TokenWithExpiry>>();
        /// <summary>
        /// Guards SessionTokens across UI-thread lookups and the timer-thread cleanup; it is
        /// public, so outside code can take the same lock.
        /// </summary>
        public object Sync = new object();

        /// <summary>
        /// The timer starts as soon as the object is built, so every instance has a live timer
        /// until Dispose is called.
        /// </summary>
        public SecureSendHelper(string webApiBaseUrl, string providerCertificateIssuedBy, 
            int timeout, Logger logger, int tokenLifetimeInMinutes)
        {
            _webApiBaseUrl = webApiBaseUrl;
            _providerCertificateIssuedBy = providerCertificateIssuedBy;
            _timeout = timeout;
            _logger = logger;
            _tokenLifetimeInMinutes = tokenLifetimeInMinutes;
            InitializeSessionTokenCleanupTimer();
        }

        /// <summary>
        /// Only the timer is released; cached tokens and recent recipients stay in memory.
        /// </summary>
        public void Dispose()
        {
            DisposeSessionTokenCleanupTimer();
        }
        
        /// <summary>
        /// Initializes a timer that triggers every hour to clean up tokens in the
        /// unlikely event that a token has been leftover after its lifetime has expired
        /// </summary>       
        private void InitializeSessionTokenCleanupTimer()
        {
            // 3600000 ms is 60 × 60 × 1000, one hour; AutoReset keeps its default of true, so the
            // event repeats every hour rather than firing once.
            SessionTokenCleanupTimer = new System.Timers.Timer(3600000);
            // The handler is attached before Start so that no tick can occur without it.
            SessionTokenCleanupTimer.Elapsed += OnTimedEvent;
            SessionTokenCleanupTimer.Start();
        }

        /// <summary>
        /// Runs on a thread-pool thread; all of its work happens inside RemoveExpiredTokens under
        /// the Sync lock.
        /// </summary>
        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            RemoveExpiredTokens();
        }

        private void DisposeSessionTokenCleanupTimer()
        {
            // Stopping before disposing means no further Elapsed events are queued while the timer
            // is being released.
            SessionTokenCleanupTimer?.Stop();
            SessionTokenCleanupTimer?.Dispose();
        }
        
        /// <summary>
        /// Gets the SecureSend session token from local dictionary or creates a new
        /// instance is not available for the specified sender
        /// </summary>
        public bool GetSessionToken(string name, string providerId, string officeId, out Guid token)
        {            
            // Use provider id and office id concat as a key for session tokens
            var providerPair = $"{providerId}-{officeId}";
            
            // Check local storage for token
            token = GetTokenFromLocal(providerPair);
            
            // The cache lookup above sits outside the try, so only token creation over the web API
            // is covered by these handlers. If that call throws, token keeps the Guid.Empty from
            // the lookup, and callers must rely on the false return.
            try
            {
                // If no token in local storage create a new one through webapi
                if (token == Guid.Empty)
                {
                    // The client is created per call from the stored settings plus this provider
                    // and office, and it asks the service for a token for the given name.
                    var ss = new SecureSendLibrary.SecureSend(_webApiBaseUrl, _providerCertificateIssuedBy, _timeout, providerId, officeId);
                    token = ss.GetSessionToken(name);
                    // The lookup and this add are separate lock sections, so two simultaneous
                    // callers may each fetch and store a token for the same key; later lookups
                    // then choose whichever expires last.
                    AddTokenToLocal(providerPair, token);
                }

                // Reached both on a cache hit and after a new token was fetched and cached.
                return true;
            }
            catch (HttpException ex)
            {
                // Each status gets its own localized message and a false return; none of them
                // retries the request.
                switch (ex.GetHttpCode())
                {
                    // In this method a 403 is reported as an invalid certificate, whereas the
                    // later operations report 403 as an expired token.
                    case (int)HttpStatusCode.Forbidden:
                        MessageBox.Show(Localization.GetString("InvalidCertificate"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.Unauthorized:
                        // A 401 opens the enrollment form modally; the method returns false after
                        // the form closes and does not try again for a token.
                        var secureSendEnrollment = new SecureSendEnrollment();
                        secureSendEnrollment.ShowDialog();
                        return false;
                    case (int)HttpStatusCode.NotAcceptable:
                        MessageBox.Show(Localization.GetString("RequiredParameterMissing"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.InternalServerError:
                        MessageBox.Show(Localization.GetString("InternalServerError"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.ServiceUnavailable:
                        // For 503 the exception's own message is shown instead of a localized
                        // string, and every method in this class does the same.
                        MessageBox.Show(ex.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    default:
                        MessageBox.Show(Localization.GetString("UnknownHttpStatusCodeReceived"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                }
            }
            catch (Exception ex)
            {
                // Any non-HTTP failure, such as a network or configuration error, is shown with
                // its raw message.
                MessageBox.Show(ex.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Returns the cached token for the pair, or Guid.Empty when the key is missing, its list
        /// is empty, or no token has at least one more minute of life. For example, at 10:00 UTC a
        /// token expiring at 10:00:30 is rejected, which leads GetSessionToken to fetch a new one.
        /// </summary>
        private Guid GetTokenFromLocal(string providerPair)
        {
            // Read under the same lock as RemoveExpiredTokens, which runs on the timer thread.
            lock (Sync)
            {
                // Expiry is compared with DateTime.UtcNow here and in RemoveExpiredTokens, so both
                // rely on TokenWithExpiry holding times on the same UTC clock.
                if (SessionTokens.ContainsKey(providerPair))
                {
                    // The one-minute margin keeps a token from being handed out just before it
                    // lapses during a request.
                    if (SessionTokens[providerPair].Any(t => t.Expiry >= DateTime.UtcNow.AddMinutes(1)))
                    {
                        // latest available token is always used since it has the most life ahead of it
                        return SessionTokens[providerPair].OrderByDescending(c => c.Expiry).First().Token; 
                    }
                }
            }

            // Guid.Empty is the "not cached" signal that GetSessionToken checks before fetching a
            // new token.
            return Guid.Empty;
        }
        
        /// <summary>
        /// Appends rather than replaces, so older tokens for the same pair stay until the timer
        /// prunes them after they expire.
        /// </summary>
        private void AddTokenToLocal(string providerPair, Guid token)
        {
            lock (Sync)
            {
                if (SessionTokens.ContainsKey(providerPair))
                {
                    SessionTokens[providerPair].Add(new TokenWithExpiry(_tokenLifetimeInMinutes, token));
                    return;
                }
        
                SessionTokens.Add(providerPair, new List<TokenWithExpiry>
                {
                    new TokenWithExpiry(_tokenLifetimeInMinutes, token)    
                });
                
            }
        }
        
        /// <summary>
        /// Removes expired tokens from every list but leaves the keys, even when a list becomes
        /// empty; GetTokenFromLocal treats an empty list like a missing key.
        /// </summary>
        private void RemoveExpiredTokens()
        {
            lock (Sync)
            {
                // Only the lists are changed, not the dictionary itself, so changing them while
                // enumerating SessionTokens does not break the enumeration.
                foreach (var providerPair in SessionTokens)
                {
                    // A token expiring within the next minute survives here, but GetTokenFromLocal
                    // already ignores it.
                    providerPair.Value.RemoveAll(t => t.Expiry < DateTime.UtcNow);        
                }
            }
            
        }
        
        /// <summary>
        /// Gets the most frequent recipients at most upto 10
        /// </summary>
        public bool GetMostFrequentRecipients(string name, string providerId, string officeId, out List<Provider> providers)
        {
            // Assigned first so the out value is an empty list, never null, on every failure path.
            providers = new List<Provider>();
            
            // GetSessionToken has already shown its own error message, so this method just
            // returns.
            if (!GetSessionToken(name, providerId, officeId, out var sessionToken))
            {           
                return false;
            }

            try
            {
                var ss = new SecureSendLibrary.SecureSend(_webApiBaseUrl, _providerCertificateIssuedBy, 
                    _timeout, providerId, officeId);
                // The server's list is copied into a List so it can be both returned and stored
                // locally.
                providers = ss.GetMostFrequentRecipients(sessionToken).ToList();

                // Update local copy of recently used recipients
                var recipientDetails = RecentRecipients.FirstOrDefault(
                    r => r.ProviderId == providerId && r.OfficeId == officeId);
                
                // The lock covers only the change to the shared list; the lookup above matches on
                // both ProviderId and OfficeId.
                lock (RecentRecipients)
                {
                    if (recipientDetails != null)
                    {
                        // The server result replaces the whole stored list, including anything
                        // AddNewRecentRecipient added locally for this pair.
                        recipientDetails.RecentRecipients = providers;
                    }
                    else
                    {
                        RecentRecipients.Add(new RecentRecipientDetails
                        {
                            ProviderId = providerId,
                            OfficeId = officeId,
                            RecentRecipients = providers
                        });
                    }
                }
               
                return true;
            }
            catch (HttpException e)
            {
                // Here a 403 is reported as an expired token, even though the token may have come
                // from the local cache.
                switch (e.GetHttpCode())
                {
                    case (int)HttpStatusCode.Forbidden:
                        MessageBox.Show(Localization.GetString("TokenExpired"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.ServiceUnavailable:
                        MessageBox.Show(e.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    default:
                        MessageBox.Show(Localization.GetString("UnknownHttpStatusCodeReceived"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Changes only the local RecentRecipients list; no token or web call is involved, so
        /// success means the list is consistent, not that anything was sent.
        /// </summary>
        public bool AddNewRecentRecipient(string providerId, string officeId, Provider provider)
        {
            try
            {
                var recipientDetails = RecentRecipients.FirstOrDefault(
                    r => r.ProviderId == providerId && r.OfficeId == officeId);
                
                lock (RecentRecipients)
                {
                    if (recipientDetails != null)
                    {
                        // A provider with both UIN and OfficeID blank is matched by name and
                        // email; otherwise it is matched by UIN and OfficeID. This keeps
                        // duplicates out of the list for both kinds of recipient.
                        if (provider.UIN.IsNullOrWhiteSpace() && provider.OfficeID.IsNullOrWhiteSpace())
                        {
                            // The comparison trims and lowercases both sides, so "ABC " and "abc"
                            // with equal emails count as the same. A null Name or Email throws
                            // NullReferenceException, which the catch below reports and turns into
                            // a false return.
                            if (!recipientDetails.RecentRecipients.Any(r => r.Name.ToLower().Trim() == 
                                                                            provider.Name.ToLower().Trim() && 
                                                                            r.Email.ToLower().Trim() == 
                                                                            provider.Email.ToLower().Trim()))
                            {
                                recipientDetails.RecentRecipients.Add(provider);
                            }
                        }
                        else if (!recipientDetails.RecentRecipients.Any(r => r.UIN == provider.UIN && 
                                                                             r.OfficeID == provider.OfficeID))
                        {
                            recipientDetails.RecentRecipients.Add(provider);
                        }
                    }
                    else
                    {
                        // The first recipient for a provider/office pair creates its entry, so no
                        // duplicate check is needed here.
                        RecentRecipients.Add(new RecentRecipientDetails
                        {
                            ProviderId = providerId,
                            OfficeId = officeId,
                            RecentRecipients = new List<Provider>
                            {
                                provider
                            }
                        });
                    }
                }
                
                return true;
            }
            catch (Exception e)
            {
                // The catch also covers the null name or email case in the comparison above.
                MessageBox.Show(e.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        
        // </Searching Providers
        
        public bool SearchProviders(Guid token, string providerId, string officeId, string name, string city,
            string phone, string province, string speciality, string company, out List<Provider> providers)
        {           
            // Unlike the other operations, this one takes the token from the caller rather than
            // calling GetSessionToken, so the caller must already hold a valid token.
            providers = new List<Provider>();
            
            try
            {
                var ss = new SecureSendLibrary.SecureSend(_webApiBaseUrl, _providerCertificateIssuedBy,
                    _timeout, providerId, officeId);
                // Empty strings and the constant "Dentist" fill library parameters that this
                // method does not expose, so every search uses those fixed values.
                providers = ss.SearchForProvider(token, name, city, phone,  
                    "", "", province, speciality, "", "Dentist", company).ToList();
                
                return true;
            }
            catch (HttpException e)
            {
                switch (e.GetHttpCode())
                {
                    case (int)HttpStatusCode.Forbidden:
                        MessageBox.Show(Localization.GetString("TokenExpired"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.BadRequest:
                        MessageBox.Show(Localization.GetString("InvalidTypeValue"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.NotFound:
                        MessageBox.Show(Localization.GetString("ServiceNotFound"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.NotAcceptable:
                        MessageBox.Show(Localization.GetString("RequiredParameterMissing"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    // A 413 reply is shown as a warning that too many providers matched, rather
                    // than as an error.
                    case (int)HttpStatusCode.RequestEntityTooLarge:
                        MessageBox.Show(Localization.GetString("TooManyMatchesFound"), Localization.GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    case (int)HttpStatusCode.InternalServerError:
                        MessageBox.Show(Localization.GetString("ServerError"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.ServiceUnavailable:
                        MessageBox.Show(e.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    default:
                        MessageBox.Show(Localization.GetString("UnknownHttpStatusCodeReceived"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        
        // Searching Providers />
        
        // <Sending Messages

        /// <summary>
        /// Send a message to a SecureSend member
        /// </summary>
        public bool SendMessage(string providerId, string officeId, string name, List<string> filePaths,  
            Provider recipientDetail, string subject, string recipientType, string note, string responseTo, string password)
        {           
            // Gets a cached or new token for the sender; on failure the message has already been
            // shown.
            if (!GetSessionToken(name, providerId, officeId, out var sessionToken))
            {
                return false;
            }

            try
            {
                var ss = new SecureSendLibrary.SecureSend(_webApiBaseUrl, _providerCertificateIssuedBy, 
                    _timeout, providerId, officeId);
                // The library returns a status code instead of throwing for some results, so
                // success is decided below.
                var status = ss.SendMessage(sessionToken, filePaths, recipientDetail,  
                    subject, recipientType, note, responseTo, password);

                // Only 200 or 202 counts as sent; any other returned status yields false with no
                // message box, so the caller must report that case.
                return status == HttpStatusCode.OK || status == HttpStatusCode.Accepted;
            }
            catch (HttpException e)
            {
                // Only 503 gets a specific message; every other HTTP code falls through to the
                // generic unknown-status message.
                if (e.GetHttpCode() == (int)HttpStatusCode.ServiceUnavailable)
                {
                    MessageBox.Show(e.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
        
                MessageBox.Show(Localization.GetString("UnknownHttpStatusCodeReceived"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        
        /// <summary>
        /// Send message to a non-member using SecureSend.
        /// </summary>
        public bool SendMessageToNonMember(string providerId, string officeId, string name, List<string> filePaths,  
            string recipientName, string recipientEmail, string subject, string note, string password, bool includeReplyLink)
        {           
            // Gets a cached or new token for the sender before any upload starts.
            if (!GetSessionToken(name, providerId, officeId, out var sessionToken))
            {
                return false;
            }

            try
            {
                var ss = new SecureSendLibrary.SecureSend(_webApiBaseUrl, _providerCertificateIssuedBy, 
                    _timeout, providerId, officeId);
                // The recipient is given only by name and email, so no Provider record is needed
                // for a non-member.
                var status = ss.SendMessageToNonMember(sessionToken, filePaths, recipientName, recipientEmail,  
                    subject, note, password, includeReplyLink);

                // As in SendMessage, a status other than 200 or 202 returns false silently.
                return status == HttpStatusCode.OK || status == HttpStatusCode.Accepted;
            }
            catch (HttpException e)
            {
                if (e.GetHttpCode() == (int)HttpStatusCode.ServiceUnavailable)
                {
                    MessageBox.Show(e.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
        
                MessageBox.Show(Localization.GetString("UnknownHttpStatusCodeReceived"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        
        // Sending Messages />
        
        // <Activity Log
        
        public bool GetActivityLog(string nameToGetToken, string providerId, string officeId, 
            DateTime startDate, DateTime endDate, string nameForActivityLog, out List<ActivityDetail> activityLog)
        {
            // Initialized so the out value is empty, not null, whenever the method returns false.
            activityLog = new List<ActivityDetail>();
            
            // nameToGetToken is used only to get the token, while nameForActivityLog is passed to
            // the log query itself.
            if (!GetSessionToken(nameToGetToken, providerId, officeId, out var sessionToken))
            {
                return false;
            }
            
            try
            {
                var ss = new SecureSendLibrary.SecureSend(_webApiBaseUrl, _providerCertificateIssuedBy, 
                    _timeout, providerId, officeId);
                // Time strings must match "M/d/yyyy h:mm:ss tt" in the invariant culture: month
                // and day without leading zeros and a 12-hour clock with AM/PM. Any other format
                // throws FormatException, which the general catch reports, and the whole log is
                // discarded.
                var activityDetails = ss.GetActivityLog(sessionToken, 
                    startDate, endDate, nameForActivityLog).OrderByDescending(a => DateTime.ParseExact(a.Time, "M/d/yyyy h:mm:ss tt", 
                        System.Globalization.CultureInfo.InvariantCulture)).ToList();

                // Entries are already sorted newest first, so activityLog keeps that order.
                foreach (var log in activityDetails)
                {
                    // The server's action code is used as a localization key; a conversation id,
                    // when present, is appended after a space.
                    var action = Localization.GetString(log.Action);

                    if (!log.ConversationId.IsNullOrWhiteSpace())
                    {
                        action += $" {log.ConversationId}";
                    }

                    // Time is parsed a second time here, with the same format, to fill ActionTime
                    // as a DateTime.
                    activityLog.Add(new ActivityDetail { 
                        Name = log.Name, 
                        Activity = action, 
                        Status = Localization.language == Localization.Language.French ? log.StatusFr : log.StatusEn, 
                        ActionTime = DateTime.ParseExact(log.Time, "M/d/yyyy h:mm:ss tt", 
                            System.Globalization.CultureInfo.InvariantCulture) 
                    });
                }

                return true;
            }
            catch (HttpException e)
            {
                switch (e.GetHttpCode())
                {
                    case (int)HttpStatusCode.Forbidden:
                        MessageBox.Show(Localization.GetString("TokenExpired"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.BadRequest:
                        MessageBox.Show(Localization.GetString("InvalidProviderValues"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.Unauthorized:
                        MessageBox.Show(Localization.GetString("TokenDoesNotMatchSenderOrRecipient"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.InternalServerError:
                        MessageBox.Show(Localization.GetString("ServerError"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.ServiceUnavailable:
                        MessageBox.Show(e.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    default:
                        MessageBox.Show(Localization.GetString("UnknownHttpStatusCodeReceived"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        
        // Activity Log />
        
        // <Message Download
        
        /// <summary>
        /// Search messages that were sent / received.
        /// </summary>
        public bool SearchMessages(string nameToGetToken, string providerId, string officeId, SecureSendLibrary.SecureSend.MessageType messageType,
            string subject, out List<SearchMessageResult> messageFileDetails,
            DateTime? fromDate = null, DateTime? toDate = null)
        {            
            // Missing dates become DateTime.MinValue before they are passed to the library,
            // because the search calls need non-null DateTime values.
            fromDate = fromDate ?? DateTime.MinValue;
            toDate = toDate ?? DateTime.MinValue;
            
            // Initialized so the out value is an empty list, never null, on failure.
            messageFileDetails = new List<SearchMessageResult>();
            
            if (!GetSessionToken(nameToGetToken, providerId, officeId, out var sessionToken))
            {
                return false;
            }
            
            try
            {
                // One client serves whichever branch of the switch runs.
                var ss = new SecureSendLibrary.SecureSend(_webApiBaseUrl, _providerCertificateIssuedBy, 
                    _timeout, providerId, officeId);
               
                switch (messageType)
                {  
                    case SecureSendLibrary.SecureSend.MessageType.SentMessages:
                        
                        // The constant 0 and two default arguments go to library parameters this
                        // method does not expose.
                        var sentMessages = ss.SearchSentMessages(sessionToken, fromDate.Value, toDate.Value, 
                            0, default, default, subject);
                        
                        // A null result is treated as a timeout and reported as such, not as an
                        // empty search.
                        if (sentMessages == null)
                        {
                            MessageBox.Show(Localization.GetString("RequestTimedOut"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        
                        // Sorting before grouping matters: GroupBy keeps the order of first
                        // appearance, so groups come out newest first and group.First() is the
                        // newest row of each message.
                        foreach (var group in sentMessages.OrderByDescending(m => m.SentDate).GroupBy(m => m.MessageId))    
                        {
                            var first = group.First();
                            
                            messageFileDetails.Add(new SearchMessageResult
                            {
                                MessageId = Guid.Parse(group.Key), 
                                MessageType = Localization.GetString("Sent"),
                                Recipient = string.IsNullOrWhiteSpace(first.RecipientOfficeId) ? first.RecipientName ?? "" 
                                    : $"{first.RecipientName} - {first.RecipientCompany} {first.RecipientAddress}",
                                RecipientName = first.RecipientName,
                                SenderName = first.SenderName,
                                Subject = first.Subject,
                                SentDate = first.SentDate.ToString(Thread.CurrentThread.CurrentCulture.DateTimeFormat),
                                DownloadBaseURL = first.DownloadBaseURL, 
                                MessageDetails = group.ToList()
                            });
                        }
                        
                        return true;
                    
                    // Same grouping and mapping as the sent branch; only the library call and the
                    // "Received" label differ.
                    case SecureSendLibrary.SecureSend.MessageType.ReceivedMessages:
                        var receivedMessages = ss.SearchReceivedMessages(sessionToken, fromDate.Value, toDate.Value, 
                            0, default, default, subject);
                        
                        if (receivedMessages == null)
                        {
                            MessageBox.Show(Localization.GetString("RequestTimedOut"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        
                        foreach (var group in receivedMessages.OrderByDescending(m => m.SentDate).GroupBy(m => m.MessageId))    
                        {
                            var first = group.First();
                            
                            messageFileDetails.Add(new SearchMessageResult
                            {
                                MessageId = Guid.Parse(group.Key), 
                                MessageType = Localization.GetString("Received"),
                                Recipient = string.IsNullOrWhiteSpace(first.RecipientOfficeId) ? first.RecipientName ?? "" 
                                    : $"{first.RecipientName} - {first.RecipientCompany} {first.RecipientAddress}",
                                RecipientName = first.RecipientName,
                                SenderName = first.SenderName,
                                Subject = first.Subject,
                                SentDate = first.SentDate.ToString(Thread.CurrentThread.CurrentCulture.DateTimeFormat),
                                DownloadBaseURL = first.DownloadBaseURL, 
                                MessageDetails = group.ToList()
                            });
                        }
                        
                        return true;
                }

                // Reached only when messageType is neither of the two handled values.
                MessageBox.Show(Localization.GetString("UnknownMessageTypeReceived"), Localization.GetString("Error"), 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (HttpException e)
            {
                switch (e.GetHttpCode())
                {
                    // A 403 is reported as an expired token, as in the other post-token
                    // operations.
                    case (int)HttpStatusCode.Forbidden:
                        MessageBox.Show(Localization.GetString("TokenExpired"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.BadRequest:
                        MessageBox.Show(Localization.GetString("RequiredParameterMissing"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.Unauthorized:
                        MessageBox.Show(Localization.GetString("TokenDoesNotMatchSenderOrRecipient"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.NotAcceptable:
                        MessageBox.Show(Localization.GetString("InvalidParameter"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.InternalServerError:
                        MessageBox.Show(Localization.GetString("ServerError"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.ServiceUnavailable:
                        MessageBox.Show(e.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    default:
                        MessageBox.Show(Localization.GetString("UnknownHttpStatusCodeReceived"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        
        /// <summary>
        /// Returns the path produced by the library; on any failure fullFilePath stays an empty
        /// string.
        /// </summary>
        public bool DownloadMessage(string nameToGetToken, string providerId, string officeId, Guid messageId, 
            string downloadBaseUrl, string fileLocation, out string fullFilePath)
        {            
            fullFilePath = "";
            
            if (!GetSessionToken(nameToGetToken, providerId, officeId, out var sessionToken))
            {
                return false;
            }
            
            try
            {
                var ss = new SecureSendLibrary.SecureSend(_webApiBaseUrl, _providerCertificateIssuedBy, 
                    _timeout, providerId, officeId);

                // downloadBaseUrl is usually the DownloadBaseURL from a SearchMessages result for
                // the same message.
                fullFilePath = ss.DownloadMessage(sessionToken, messageId, fileLocation, downloadBaseUrl);

                return true;
            }
            catch (HttpException e)
            {
                switch (e.GetHttpCode())
                {
                    case (int)HttpStatusCode.Forbidden:
                        MessageBox.Show(Localization.GetString("TokenExpired"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.BadRequest:
                        MessageBox.Show(Localization.GetString("RequiredParameterMissing"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.Unauthorized:
                        MessageBox.Show(Localization.GetString("TokenDoesNotMatchSenderOrRecipient"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    // In this method a 404 is shown as a missing message id.
                    case (int)HttpStatusCode.NotFound:
                        MessageBox.Show(Localization.GetString("MessageIdNotProvided"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    // A 405 is shown as an expired message, and a 412 below as a file still being
                    // processed.
                    case (int)HttpStatusCode.MethodNotAllowed:
                        MessageBox.Show(Localization.GetString("MessageExpired"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.PreconditionFailed:
                        MessageBox.Show(Localization.GetString("FileBeingProcessed"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.InternalServerError:
                        MessageBox.Show(Localization.GetString("ServerError"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.ServiceUnavailable:
                        MessageBox.Show(e.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    default:
                        MessageBox.Show(Localization.GetString("UnknownHttpStatusCodeReceived"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        
        /// <summary>
        /// Downloads a single file of a message by its reference; fullFilePath stays empty on
        /// failure.
        /// </summary>
        public bool DownloadFile(string nameToGetToken, string providerId, string officeId, string fileReference, Guid messageId, 
            string downloadBaseUrl, string fileLocation, out string fullFilePath)
        {            
            fullFilePath = "";
            
            if (!GetSessionToken(nameToGetToken, providerId, officeId, out var sessionToken))
            {
                return false;
            }
            
            try
            {
                var ss = new SecureSendLibrary.SecureSend(_webApiBaseUrl, _providerCertificateIssuedBy, 
                    _timeout, providerId, officeId);

                // The file reference and message id identify the file, and fileLocation is passed
                // through as the target location.
                fullFilePath = ss.DownloadFile(sessionToken, fileReference, messageId,
                    fileLocation, downloadBaseUrl);

                return true;
            }
            catch (HttpException e)
            {
                switch (e.GetHttpCode())
                {
                    case (int)HttpStatusCode.Forbidden:
                        MessageBox.Show(Localization.GetString("TokenExpired"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.BadRequest:
                        MessageBox.Show(Localization.GetString("RequiredParameterMissing"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.Unauthorized:
                        MessageBox.Show(Localization.GetString("TokenDoesNotMatchSenderOrRecipient"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.MethodNotAllowed:
                        MessageBox.Show(Localization.GetString("MessageExpired"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    // NotAcceptable shares the missing-parameter message with BadRequest in this
                    // method.
                    case (int)HttpStatusCode.NotAcceptable:
                        MessageBox.Show(Localization.GetString("RequiredParameterMissing"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.PreconditionFailed:
                        MessageBox.Show(Localization.GetString("FileBeingProcessed"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.InternalServerError:
                        MessageBox.Show(Localization.GetString("ServerError"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    case (int)HttpStatusCode.ServiceUnavailable:
                        MessageBox.Show(e.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    default:
                        MessageBox.Show(Localization.GetString("UnknownHttpStatusCodeReceived"), Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Localization.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        
        // Message Download />
        
        public static bool IsANonHeaderLinkCell(DataGridView dgv, DataGridViewCellEventArgs cellEvent)
        {
            // RowIndex -1 is the header row, so a click on a link column header is not treated as
            // a link click; ColumnIndex -1 is the row header column, which has no entry in Columns.
            if (cellEvent.ColumnIndex != -1 && dgv.Columns[cellEvent.ColumnIndex] is DataGridViewLinkColumn && cellEvent.RowIndex != -1)
            {
                return true;
            }

            return false;
        }
    }
}
