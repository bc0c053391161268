/*
 * Carries one validation outcome and shows a list of messages in an error box titled with the
 * agent's name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Signature_Sync_Client
{
    public class Rsp
    {
        public bool Success
        {
            get; set;
        }

        public List<string> Message { get; set; }

        public object Data { get; set; }

        /// <summary>
        /// A single message is returned as is. Otherwise each message gets a "- " prefix and a
        /// trailing newline, so ["A","B"] gives two dash lines and an empty list gives an empty
        /// string.
        /// </summary>
        private string GetMessageString(List<string> Messages)
        {
            if(Messages.Count == 1)
            {
                return Messages.FirstOrDefault();
            }
            else
            {
                string messageString = string.Empty;
                foreach(var msg in Messages)
                {
                    messageString += "- " + msg + System.Environment.NewLine;
                }

                return messageString;
            }
        }

        public void ShowMessage(List<string> Messages)
        {
            MessageBox.Show(GetMessageString(Messages), "Signature Sync Agent", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
