/*
 * Checks that OutlookHelper maps a profile file's accounts to EmailAccount values, and provides
 * UseProfile, which the other test classes use too.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace Signature_Sync_Client.Tests
{
    public class OutlookHelperTests
    {
        [Fact]
        public void AccountsComeBackInProfileOrderWithTheirTypes()
        {
            // The numeric type 4 parses to an OlAccountType value with no name, so the test
            // expects an empty type for it; the mixed-case first address is expected back in lower
            // case.
            UseProfile(
                "olExchange|Jane Doe|jane.doe|Jane.Doe@Example.com",
                "olHttp|Web|web|web@example.com",
                "olImap|Imap|imap|imap@example.com",
                "olOtherAccount|Other|other|other@example.com",
                "olPop3|Pop|pop|pop@example.com",
                "4|Sync|sync|sync@example.com");

            // The profile path is read when Application builds its session, so UseProfile has to
            // run before this.
            List<EmailAccount> accounts = OutlookHelper.GetEmailAccounts(new Microsoft.Office.Interop.Outlook.Application());

            Assert.Equal(new[] { "Exchange", "Http", "Imap", "Other", "Pop3", "" }, accounts.Select(account => account.AccountType));
            Assert.Equal(new[] { "jane.doe@example.com", "web@example.com", "imap@example.com", "other@example.com", "pop@example.com", "sync@example.com" }, accounts.Select(account => account.SmtpAddress));
            Assert.Equal("Jane Doe", accounts[0].DisplayName);
            Assert.Equal("jane.doe", accounts[0].UserName);
        }

        /// <summary>
        /// Points the Outlook stand-in at a new profile file holding these lines.
        /// </summary>
        internal static void UseProfile(params string[] lines)
        {
            string profile = Path.GetTempFileName();
            File.WriteAllLines(profile, lines);
            Environment.SetEnvironmentVariable("OUTLOOK_PROFILE", profile);
        }
    }
}
