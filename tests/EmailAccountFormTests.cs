/*
 * Drives the account-choice form as a user would: it builds two accounts, opens the form, checks
 * its title and list, picks the second entry and clicks Save, then expects an OK result holding
 * that same account object.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Signature_Sync_Client.Tests
{
    public class EmailAccountFormTests
    {
        [Fact]
        public void SaveGivesTheChosenAccount()
        {
            List<EmailAccount> accounts = new List<EmailAccount>()
            {
                new EmailAccount() { SmtpAddress = "jane.doe@example.com" },
                new EmailAccount() { SmtpAddress = "jane@example.org" }
            };

            using (EmailAccountForm form = new EmailAccountForm("Signature Sync Agent", "1.0.0", accounts))
            {
                form.Show();
                // The Controls indexer matches a direct child by Name, so a renamed or nested
                // control yields null and the test fails.
                ComboBox input = (ComboBox)form.Controls["EmailAccountInput"];
                Assert.Equal("Choose primary email - Signature Sync Agent V1.0.0", form.Text);
                Assert.Equal(new[] { "jane.doe@example.com", "jane@example.org" }, input.Items.Cast<object>().Select(item => item.ToString()));

                input.SelectedIndex = 1;
                ((Button)form.Controls["SaveBtn"]).PerformClick();

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Same(accounts[1], form.EAccount);
            }
        }
    }
}
