namespace ZalrevelUserControls
{
	partial class AboutDialog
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
			this.appNameLabel = new System.Windows.Forms.Label();
			this.versionLabel = new System.Windows.Forms.Label();
			this.buildTimeLabel = new System.Windows.Forms.Label();
			this.machineIdLabel = new System.Windows.Forms.Label();
			this.licenseTextBox = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// appNameLabel
			// 
			this.appNameLabel.AutoSize = true;
			this.appNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.appNameLabel.Location = new System.Drawing.Point(12, 9);
			this.appNameLabel.Name = "appNameLabel";
			this.appNameLabel.TabIndex = 0;
			// 
			// versionLabel
			// 
			this.versionLabel.AutoSize = true;
			this.versionLabel.Location = new System.Drawing.Point(12, 38);
			this.versionLabel.Name = "versionLabel";
			this.versionLabel.TabIndex = 1;
			// 
			// buildTimeLabel
			// 
			this.buildTimeLabel.AutoSize = true;
			this.buildTimeLabel.Location = new System.Drawing.Point(12, 58);
			this.buildTimeLabel.Name = "buildTimeLabel";
			this.buildTimeLabel.TabIndex = 2;
			// 
			// machineIdLabel
			// 
			this.machineIdLabel.AutoSize = true;
			this.machineIdLabel.Location = new System.Drawing.Point(12, 78);
			this.machineIdLabel.Name = "machineIdLabel";
			this.machineIdLabel.TabIndex = 3;
			// 
			// licenseTextBox
			// 
			this.licenseTextBox.Location = new System.Drawing.Point(12, 102);
			this.licenseTextBox.Multiline = true;
			this.licenseTextBox.Name = "licenseTextBox";
			this.licenseTextBox.ReadOnly = true;
			this.licenseTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.licenseTextBox.Size = new System.Drawing.Size(396, 120);
			this.licenseTextBox.TabIndex = 4;
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(333, 232);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 5;
			this.okButton.Text = "OK";
			// 
			// AboutDialog
			// 
			this.AcceptButton = this.okButton;
			this.CancelButton = this.okButton;
			this.ClientSize = new System.Drawing.Size(420, 267);
			this.Controls.Add(this.appNameLabel);
			this.Controls.Add(this.versionLabel);
			this.Controls.Add(this.buildTimeLabel);
			this.Controls.Add(this.machineIdLabel);
			this.Controls.Add(this.licenseTextBox);
			this.Controls.Add(this.okButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label appNameLabel;
		private System.Windows.Forms.Label versionLabel;
		private System.Windows.Forms.Label buildTimeLabel;
		private System.Windows.Forms.Label machineIdLabel;
		private System.Windows.Forms.TextBox licenseTextBox;
		private System.Windows.Forms.Button okButton;
	}
}
