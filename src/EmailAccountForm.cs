/*
 * Shows a dialog where the user picks one primary account from a supplied list. The constructor
 * stores the title parts and accounts, then fills the drop-down; Save sets an OK result and
 * exposes the choice through EAccount, or warns when nothing is picked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Signature_Sync_Client
{
    public partial class EmailAccountForm : Form
    {
        private string AppName { get; set; }
        private string AppVersion { get; set; }
        private List<EmailAccount> EmailAccounts { get; set; }

        /// <summary>
        /// Null until Save runs with a selection, so read it only after an OK result.
        /// </summary>
        public EmailAccount EAccount { get; set; }

        public EmailAccountForm(string appname, string appversion, List<EmailAccount> emailaccounts)
        {
            InitializeComponent();
            AppName = appname;
            AppVersion = appversion;
            EmailAccounts = emailaccounts;
            InitEmailAccountForm();
        }

        private void InitEmailAccountForm()
        {
            this.Text = "Choose primary email - " + AppName + " V" + AppVersion;
            if (EmailAccounts.Any())
            {
                foreach (var account in EmailAccounts)
                {
                    EmailAccountInput.Items.Add(account);
                }
            }
        }

        private void SaveBtn_Click(object sender, EventArgs e)
        {
            // -1 means no item is selected; the list-only style allows nothing else.
            if (EmailAccountInput.SelectedIndex != -1)
            {
                this.DialogResult = DialogResult.OK;
                EAccount = (EmailAccount)EmailAccountInput.SelectedItem;
                Close();
            }
            else
            {
                MessageBox.Show("Please choose a primary email account", AppName + " V" + AppVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
