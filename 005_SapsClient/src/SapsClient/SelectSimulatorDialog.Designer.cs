namespace SapsClient
{
	partial class SelectSimulatorDialog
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
			this.simulatorLabel = new System.Windows.Forms.Label();
			this.simulatorListBox = new System.Windows.Forms.ListBox();
			this.connectButton = new System.Windows.Forms.Button();
			this.quitButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// simulatorLabel
			// 
			this.simulatorLabel.AutoSize = true;
			this.simulatorLabel.Location = new System.Drawing.Point(12, 9);
			this.simulatorLabel.Name = "simulatorLabel";
			this.simulatorLabel.TabIndex = 0;
			this.simulatorLabel.Text = "Select the simulator to connect to:";
			// 
			// simulatorListBox
			// 
			this.simulatorListBox.Location = new System.Drawing.Point(12, 30);
			this.simulatorListBox.Name = "simulatorListBox";
			this.simulatorListBox.Size = new System.Drawing.Size(316, 108);
			this.simulatorListBox.TabIndex = 1;
			this.simulatorListBox.DoubleClick += new System.EventHandler(this.connectButton_Click);
			// 
			// connectButton
			// 
			this.connectButton.Location = new System.Drawing.Point(172, 148);
			this.connectButton.Name = "connectButton";
			this.connectButton.Size = new System.Drawing.Size(75, 23);
			this.connectButton.TabIndex = 2;
			this.connectButton.Text = "Connect";
			this.connectButton.Click += new System.EventHandler(this.connectButton_Click);
			// 
			// quitButton
			// 
			this.quitButton.Location = new System.Drawing.Point(253, 148);
			this.quitButton.Name = "quitButton";
			this.quitButton.Size = new System.Drawing.Size(75, 23);
			this.quitButton.TabIndex = 3;
			this.quitButton.Click += new System.EventHandler(this.quitButton_Click);
			// 
			// SelectSimulatorDialog
			// 
			this.AcceptButton = this.connectButton;
			this.ClientSize = new System.Drawing.Size(340, 183);
			this.Controls.Add(this.simulatorLabel);
			this.Controls.Add(this.simulatorListBox);
			this.Controls.Add(this.connectButton);
			this.Controls.Add(this.quitButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectSimulatorDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Patient Monitor";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label simulatorLabel;
		private System.Windows.Forms.ListBox simulatorListBox;
		private System.Windows.Forms.Button connectButton;
		private System.Windows.Forms.Button quitButton;
	}
}
