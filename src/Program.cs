using FluentScheduler;
using Microsoft.Office.Interop.Outlook;
using Serilog;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Signature_Sync_Client
{
    /// <summary>
    /// Reads account details out of the running Outlook session through Office interop.
    /// </summary>
    public static class OutlookHelper
    {
        

        /// <summary>
        /// Returns one entry per account in session order; an account whose type matches no case
        /// keeps an empty AccountType.
        /// </summary>
        public static List<EmailAccount> GetEmailAccounts(Microsoft.Office.Interop.Outlook.Application application)
        {
            Accounts accounts = application.Session.Accounts;

            List<EmailAccount> result = new List<EmailAccount>();

            foreach (Account account in accounts)
            {
                var EMailAddress = new EmailAccount()
                {
                    DisplayName = account.DisplayName,
                    UserName = account.UserName,
                    SmtpAddress = account.SmtpAddress.ToLower(),
                    AccountType = string.Empty
                };

                switch (account.AccountType)
                {
                    case OlAccountType.olExchange:
                        // Replace removes every "ol", not just the prefix: "olExchange" gives
                        // "Exchange", "olHttp" gives "Http".
                        EMailAddress.AccountType = nameof(OlAccountType.olExchange).Replace("ol", string.Empty);                       
                        break;

                    case OlAccountType.olHttp:
                        EMailAddress.AccountType = nameof(OlAccountType.olHttp).Replace("ol", string.Empty);
                        break;

                    case OlAccountType.olImap:
                        EMailAddress.AccountType = nameof(OlAccountType.olImap).Replace("ol", string.Empty);
                        break;

                    case OlAccountType.olOtherAccount:
                        // Written out because stripping "ol" from "olOtherAccount" would give
                        // "OtherAccount" rather than "Other".
                        EMailAddress.AccountType = "Other";
                        break;

                    case OlAccountType.olPop3:
                        EMailAddress.AccountType = nameof(OlAccountType.olPop3).Replace("ol", string.Empty);
                        break;
                }

                result.Add(EMailAddress);
            }

            return result;
        }
    }
}
