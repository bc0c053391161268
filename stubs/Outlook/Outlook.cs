// Stand-in for Outlook and its interop assembly Microsoft.Office.Interop.Outlook, which no registry
// here serves. It holds only the members that the project calls. The Outlook profile is the text file
// named by the environment variable OUTLOOK_PROFILE, one account a line:
// type|display name|user name|smtp address, the type an OlAccountType name or number. Without
// OUTLOOK_PROFILE the profile has no accounts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// The kinds of mail account, with Outlook's numbers.
    /// </summary>
    public enum OlAccountType
    {
        olExchange = 0,
        olImap = 1,
        olPop3 = 2,
        olHttp = 3,
        olOtherAccount = 5
    }

    /// <summary>
    /// The running Outlook; its session is the profile named by OUTLOOK_PROFILE.
    /// </summary>
    public class Application
    {
        public NameSpace Session { get; } = new NameSpace();
    }

    /// <summary>
    /// The session of one Outlook profile.
    /// </summary>
    public class NameSpace
    {
        public Accounts Accounts { get; } = new Accounts(Environment.GetEnvironmentVariable("OUTLOOK_PROFILE"));
    }

    /// <summary>
    /// The accounts of the profile, in the profile file's order.
    /// </summary>
    public class Accounts : IEnumerable
    {
        private readonly List<Account> Items = new List<Account>();

        public Accounts(string profilePath)
        {
            if (string.IsNullOrEmpty(profilePath))
            {
                return;
            }

            foreach (string line in File.ReadAllLines(profilePath))
            {
                string[] fields = line.Split('|');
                if (fields.Length == 4)
                {
                    this.Items.Add(new Account()
                    {
                        AccountType = (OlAccountType)Enum.Parse(typeof(OlAccountType), fields[0]),
                        DisplayName = fields[1],
                        UserName = fields[2],
                        SmtpAddress = fields[3]
                    });
                }
            }
        }

        public IEnumerator GetEnumerator()
        {
            return this.Items.GetEnumerator();
        }
    }

    /// <summary>
    /// One mail account of the profile.
    /// </summary>
    public class Account
    {
        public string DisplayName { get; set; }
        public string UserName { get; set; }
        public string SmtpAddress { get; set; }
        public OlAccountType AccountType { get; set; }
    }
}
