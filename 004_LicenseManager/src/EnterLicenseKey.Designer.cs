namespace LicenseManager
{
    partial class EnterLicenseKey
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
            if (disposing && components != null)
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
            this.keyLabel = new System.Windows.Forms.Label();
            this.keyTextBox = new System.Windows.Forms.TextBox();
            this.activationCodeLabel = new System.Windows.Forms.Label();
            this.activationCodeTextBox = new System.Windows.Forms.TextBox();
            this.replyLabel = new System.Windows.Forms.Label();
            this.replyTextBox = new System.Windows.Forms.TextBox();
            this.messageLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // keyLabel
            // 
            this.keyLabel.AutoSize = true;
            this.keyLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.keyLabel.Location = new System.Drawing.Point(12, 15);
            this.keyLabel.Name = "keyLabel";
            this.keyLabel.TabIndex = 0;
            this.keyLabel.Text = "License key:";
            // 
            // keyTextBox
            // 
            this.keyTextBox.Location = new System.Drawing.Point(120, 12);
            this.keyTextBox.Name = "keyTextBox";
            this.keyTextBox.Size = new System.Drawing.Size(300, 20);
            this.keyTextBox.TabIndex = 1;
            // 
            // activationCodeLabel
            // 
            this.activationCodeLabel.AutoSize = true;
            this.activationCodeLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.activationCodeLabel.Location = new System.Drawing.Point(12, 45);
            this.activationCodeLabel.Name = "activationCodeLabel";
            this.activationCodeLabel.TabIndex = 2;
            this.activationCodeLabel.Text = "Activation code:";
            // 
            // activationCodeTextBox
            // 
            this.activationCodeTextBox.Location = new System.Drawing.Point(120, 42);
            this.activationCodeTextBox.Name = "activationCodeTextBox";
            this.activationCodeTextBox.ReadOnly = true;
            this.activationCodeTextBox.Size = new System.Drawing.Size(300, 20);
            this.activationCodeTextBox.TabIndex = 3;
            // 
            // replyLabel
            // 
            this.replyLabel.AutoSize = true;
            this.replyLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.replyLabel.Location = new System.Drawing.Point(12, 75);
            this.replyLabel.Name = "replyLabel";
            this.replyLabel.TabIndex = 4;
            this.replyLabel.Text = "Activation reply:";
            // 
            // replyTextBox
            // 
            this.replyTextBox.Enabled = false;
            this.replyTextBox.Location = new System.Drawing.Point(120, 72);
            this.replyTextBox.Name = "replyTextBox";
            this.replyTextBox.Size = new System.Drawing.Size(300, 20);
            this.replyTextBox.TabIndex = 5;
            // 
            // messageLabel
            // 
            this.messageLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.messageLabel.Location = new System.Drawing.Point(12, 102);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(408, 30);
            this.messageLabel.TabIndex = 6;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(264, 140);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 7;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(345, 140);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // EnterLicenseKey
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(432, 175);
            this.Controls.Add(this.keyLabel);
            this.Controls.Add(this.keyTextBox);
            this.Controls.Add(this.activationCodeLabel);
            this.Controls.Add(this.activationCodeTextBox);
            this.Controls.Add(this.replyLabel);
            this.Controls.Add(this.replyTextBox);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnterLicenseKey";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enter license key";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label keyLabel;
        private System.Windows.Forms.TextBox keyTextBox;
        private System.Windows.Forms.Label activationCodeLabel;
        private System.Windows.Forms.TextBox activationCodeTextBox;
        private System.Windows.Forms.Label replyLabel;
        private System.Windows.Forms.TextBox replyTextBox;
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
