/*
 * Runs the program's Main with valid arguments and a one-account profile, then expects the log to
 * name that account.
 */
using System;
using System.IO;
using Xunit;

namespace Signature_Sync_Client.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void ValidSettingsAndOneAccountLogThatAccount()
        {
            OutlookHelperTests.UseProfile("olImap|Jane|jane|Jane@Example.org");
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SignatureSyncClient.log");
            // Deleting the old log first means the check sees only this run's output.
            File.Delete(log);

            typeof(OutlookHelper).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "https://signatures.example.com/api", "5f2b9c", "signature" } });

            Assert.Contains("Primary email account jane@example.org (Imap)", File.ReadAllText(log));
        }
    }
}
