// Stand-in for the Windows service control manager as ITRANS2.Core reaches it (Mono has no working
// ServiceController): it keeps, for this process, each named service's state and logon account.
// Every service is taken to be installed and running until it is stopped.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ITRANS2.Core
{
    public static class ServiceManagement
    {
        private static readonly HashSet<string> StoppedServices = new HashSet<string>();
        private static readonly Dictionary<string, string> LogonAccounts = new Dictionary<string, string>();

        public static void StartService(string serviceName)
        {
            lock (StoppedServices)
            {
                if (!StoppedServices.Remove(serviceName))
                {
                    throw new InvalidOperationException($"Cannot start service {serviceName} on computer '.'.",
                        new Win32Exception(1056, "An instance of the service is already running."));
                }
            }
        }

        public static void StopService(string serviceName)
        {
            lock (StoppedServices)
            {
                if (!StoppedServices.Add(serviceName))
                {
                    throw new InvalidOperationException($"Cannot stop {serviceName} service on computer '.'.",
                        new Win32Exception(1062, "The service has not been started."));
                }
            }
        }

        /// <summary>
        /// Stops the service when it runs, then starts it.
        /// </summary>
        public static void RestartService(string serviceName)
        {
            lock (StoppedServices)
            {
                StoppedServices.Remove(serviceName);
            }
        }

        /// <summary>
        /// The reason Windows gives sits in the inner exception.
        /// </summary>
        public static string HandleInvalidOperationException(InvalidOperationException exception)
        {
            return exception.InnerException?.Message ?? exception.Message;
        }

        /// <summary>
        /// Sets the account the service logs on as; an account name with characters Windows refuses
        /// in user names fails as the service control manager does.
        /// </summary>
        public static void ChangeServiceLogon(string serviceName, string account, string password)
        {
            if (account.IndexOfAny("\"/[]:|<>+=;,?*".ToCharArray()) >= 0)
            {
                throw new InvalidOperationException($"Cannot change the logon of service {serviceName}.",
                    new Win32Exception(1057, "The account name is invalid or does not exist, or the password is invalid for the account name specified."));
            }
            lock (LogonAccounts)
            {
                LogonAccounts[serviceName] = account;
            }
        }
    }
}
