/*
 * Validates the three command-line arguments and stops with one error box if any fail. It then
 * reads the Outlook session's accounts and picks the primary one, without a prompt when there is
 * exactly one and otherwise through a dialog. The chosen account's address and type are written to
 * a log file.
 */
using Microsoft.Office.Interop.Outlook;
using Serilog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Signature_Sync_Client
{
    /// <summary>
    /// Checks the settings given on the command line, then finds the primary account among the
    /// Outlook accounts and logs it.
    /// </summary>
    static class Program
    {
        private const string AppName = "Signature Sync Agent";

        /// <summary>
        /// SignatureSyncClient.exe &lt;api-url&gt; &lt;hash&gt; &lt;signature-filename&gt;
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            // ElementAtOrDefault yields null for a missing argument, which each validator rejects.
            // All three checks run before anything is reported, so with no arguments the flattened
            // list holds three messages.
            List<string> messages = new[]
            {
                Validator.ValidApiUrl(args.ElementAtOrDefault(0)),
                Validator.ValidHash(args.ElementAtOrDefault(1)),
                Validator.ValidSignatureFilename(args.ElementAtOrDefault(2))
            }.SelectMany(result => result.Message).ToList();
            if (messages.Any())
            {
                new Rsp().ShowMessage(messages);
                return;
            }

            List<EmailAccount> accounts = OutlookHelper.GetEmailAccounts(new Microsoft.Office.Interop.Outlook.Application());
            // Exactly one account is taken without asking; zero or several leave null and fall
            // through to the dialog.
            EmailAccount primary = accounts.Count == 1 ? accounts[0] : null;
            if (primary == null)
            {
                string appVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
                EmailAccountForm form = new EmailAccountForm(AppName, appVersion, accounts);
                // Any result but OK ends the program before the log is created or written.
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                primary = form.EAccount;
            }

            // The logger is built only after an account is known and writes beside the executable,
            // not in the working directory.
            Log.Logger = new LoggerConfiguration()
                .WriteTo.File(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SignatureSyncClient.log"))
                .CreateLogger();
            // The :l format writes the strings without the quotes Serilog adds by default.
            Log.Information("Primary email account {SmtpAddress:l} ({AccountType:l})", primary.SmtpAddress, primary.AccountType);
            // Flushes and closes the file sink so the entry reaches disk before Main returns.
            Log.CloseAndFlush();
        }
    }

    public static class OutlookHelper
    {
        

        /// <summary>
        /// Builds one EmailAccount per entry in the session's Accounts collection, in collection
        /// order.
        /// </summary>
        public static List<EmailAccount> GetEmailAccounts(Microsoft.Office.Interop.Outlook.Application application)
        {
            Accounts accounts = application.Session.Accounts;

            List<EmailAccount> result = new List<EmailAccount>();

            foreach (Account account in accounts)
            {
                var emailAccount = new EmailAccount()
                {
                    DisplayName = account.DisplayName,
                    UserName = account.UserName,
                    SmtpAddress = account.SmtpAddress.ToLower(),
                    AccountType = string.Empty
                };

                // The label is the enum name with "ol" removed, so olExchange gives "Exchange" and
                // olPop3 gives "Pop3". olOtherAccount is spelled out as "Other" because stripping
                // would leave "OtherAccount", and any value not listed keeps the empty string.
                switch (account.AccountType)
                {
                    case OlAccountType.olExchange:
                        emailAccount.AccountType = nameof(OlAccountType.olExchange).Replace("ol", string.Empty);                       
                        break;

                    case OlAccountType.olHttp:
                        emailAccount.AccountType = nameof(OlAccountType.olHttp).Replace("ol", string.Empty);
                        break;

                    case OlAccountType.olImap:
                        emailAccount.AccountType = nameof(OlAccountType.olImap).Replace("ol", string.Empty);
                        break;

                    case OlAccountType.olOtherAccount:
                        emailAccount.AccountType = "Other";
                        break;

                    case OlAccountType.olPop3:
                        emailAccount.AccountType = nameof(OlAccountType.olPop3).Replace("ol", string.Empty);
                        break;
                }

                result.Add(emailAccount);
            }

            return result;
        }
    }
}
