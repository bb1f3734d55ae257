namespace ZalrevelUserControls.LoginManagers
{
	partial class ReconnectDialog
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
			this.messageLabel = new System.Windows.Forms.Label();
			this.reconnectButton = new System.Windows.Forms.Button();
			this.selectManikinButton = new System.Windows.Forms.Button();
			this.exitButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// messageLabel
			// 
			this.messageLabel.Location = new System.Drawing.Point(12, 12);
			this.messageLabel.Name = "messageLabel";
			this.messageLabel.Size = new System.Drawing.Size(336, 40);
			this.messageLabel.TabIndex = 0;
			this.messageLabel.Text = "The connection to the simulator was lost.";
			// 
			// reconnectButton
			// 
			this.reconnectButton.Location = new System.Drawing.Point(12, 60);
			this.reconnectButton.Name = "reconnectButton";
			this.reconnectButton.Size = new System.Drawing.Size(104, 23);
			this.reconnectButton.TabIndex = 1;
			this.reconnectButton.Text = "Reconnect";
			this.reconnectButton.Click += new System.EventHandler(this.reconnectButton_Click);
			// 
			// selectManikinButton
			// 
			this.selectManikinButton.Location = new System.Drawing.Point(128, 60);
			this.selectManikinButton.Name = "selectManikinButton";
			this.selectManikinButton.Size = new System.Drawing.Size(104, 23);
			this.selectManikinButton.TabIndex = 2;
			this.selectManikinButton.Text = "Select manikin";
			this.selectManikinButton.Click += new System.EventHandler(this.selectManikinButton_Click);
			// 
			// exitButton
			// 
			this.exitButton.Location = new System.Drawing.Point(244, 60);
			this.exitButton.Name = "exitButton";
			this.exitButton.Size = new System.Drawing.Size(104, 23);
			this.exitButton.TabIndex = 3;
			this.exitButton.Text = "Exit";
			this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
			// 
			// ReconnectDialog
			// 
			this.AcceptButton = this.reconnectButton;
			this.ClientSize = new System.Drawing.Size(360, 95);
			this.Controls.Add(this.messageLabel);
			this.Controls.Add(this.reconnectButton);
			this.Controls.Add(this.selectManikinButton);
			this.Controls.Add(this.exitButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ReconnectDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.ReconnectDialog_Load);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label messageLabel;
		private System.Windows.Forms.Button reconnectButton;
		private System.Windows.Forms.Button selectManikinButton;
		private System.Windows.Forms.Button exitButton;
	}
}
