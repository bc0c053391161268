/*
 * Holds one email account's display name, user name, SMTP address and type as plain settable
 * properties.
 */
using System.Windows.Forms;
using Serilog;
using Serilog.Sinks.File;
using System.Web;
using Microsoft.Win32;
using System.ComponentModel;

namespace Signature_Sync_Client
{
    public class EmailAccount
    {
        public string DisplayName { get; set; }
        public string UserName { get; set; }
        public string SmtpAddress { get; set; }
        public string AccountType { get; set; }

        /// <summary>
        /// The form's drop-down shows each account by this text, so entries appear as SMTP
        /// addresses.
        /// </summary>
        public override string ToString()
        {
            return this.SmtpAddress;
        }

    }
}
