namespace Signature_Sync_Client
{
    partial class EmailAccountForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmailAccountForm));
            this.PrimaryEmailAccountLabel = new System.Windows.Forms.Label();
            this.EmailAccountInput = new System.Windows.Forms.ComboBox();
            this.SaveBtn = new System.Windows.Forms.Button();
            this.EmailAccountHelp1 = new System.Windows.Forms.Label();
            this.EmailAccountHelp2 = new System.Windows.Forms.Label();
            this.EmailAccountHelp3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // PrimaryEmailAccountLabel
            // 
            this.PrimaryEmailAccountLabel.AutoSize = true;
            this.PrimaryEmailAccountLabel.Location = new System.Drawing.Point(9, 9);
            this.PrimaryEmailAccountLabel.Name = "PrimaryEmailAccountLabel";
            this.PrimaryEmailAccountLabel.Size = new System.Drawing.Size(121, 13);
            this.PrimaryEmailAccountLabel.TabIndex = 0;
            this.PrimaryEmailAccountLabel.Text = "Primary email account:";
            // 
            // EmailAccountInput
            // 
            this.EmailAccountInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EmailAccountInput.FormattingEnabled = true;
            this.EmailAccountInput.Location = new System.Drawing.Point(12, 25);
            this.EmailAccountInput.Name = "EmailAccountInput";
            this.EmailAccountInput.Size = new System.Drawing.Size(318, 21);
            this.EmailAccountInput.TabIndex = 1;
            // 
            // SaveBtn
            // 
            this.SaveBtn.Location = new System.Drawing.Point(134, 124);
            this.SaveBtn.Name = "SaveBtn";
            this.SaveBtn.Size = new System.Drawing.Size(75, 23);
            this.SaveBtn.TabIndex = 2;
            this.SaveBtn.Text = "Save";
            this.SaveBtn.UseVisualStyleBackColor = true;
            this.SaveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
            // 
            // EmailAccountHelp1
            // 
            this.EmailAccountHelp1.AutoSize = true;
            this.EmailAccountHelp1.Location = new System.Drawing.Point(9, 59);
            this.EmailAccountHelp1.Name = "EmailAccountHelp1";
            this.EmailAccountHelp1.Size = new System.Drawing.Size(315, 13);
            this.EmailAccountHelp1.TabIndex = 3;
            this.EmailAccountHelp1.Text = "More than one email account were found on this computer.";
            // 
            // EmailAccountHelp2
            // 
            this.EmailAccountHelp2.AutoSize = true;
            this.EmailAccountHelp2.Location = new System.Drawing.Point(9, 76);
            this.EmailAccountHelp2.Name = "EmailAccountHelp2";
            this.EmailAccountHelp2.Size = new System.Drawing.Size(308, 13);
            this.EmailAccountHelp2.TabIndex = 4;
            this.EmailAccountHelp2.Text = "Please select your primary email account so we can identify";
            // 
            // EmailAccountHelp3
            // 
            this.EmailAccountHelp3.AutoSize = true;
            this.EmailAccountHelp3.Location = new System.Drawing.Point(9, 93);
            this.EmailAccountHelp3.Name = "EmailAccountHelp3";
            this.EmailAccountHelp3.Size = new System.Drawing.Size(115, 13);
            this.EmailAccountHelp3.TabIndex = 5;
            this.EmailAccountHelp3.Text = "your email signature.";
            // 
            // EmailAccountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 159);
            this.Controls.Add(this.EmailAccountHelp3);
            this.Controls.Add(this.EmailAccountHelp2);
            this.Controls.Add(this.EmailAccountHelp1);
            this.Controls.Add(this.SaveBtn);
            this.Controls.Add(this.EmailAccountInput);
            this.Controls.Add(this.PrimaryEmailAccountLabel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "EmailAccountForm";
            this.Text = "EmailAccountForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label PrimaryEmailAccountLabel;
        private System.Windows.Forms.ComboBox EmailAccountInput;
        private System.Windows.Forms.Button SaveBtn;
        private System.Windows.Forms.Label EmailAccountHelp1;
        private System.Windows.Forms.Label EmailAccountHelp2;
        private System.Windows.Forms.Label EmailAccountHelp3;
    }
}
