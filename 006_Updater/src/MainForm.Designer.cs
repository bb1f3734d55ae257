namespace Updater
{
    partial class MainForm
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
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.titleTitelLabel = new System.Windows.Forms.Label();
            this.titleLabel = new System.Windows.Forms.Label();
            this.currTitleLabel = new System.Windows.Forms.Label();
            this.currLabel = new System.Windows.Forms.Label();
            this.newVerTitleLabel = new System.Windows.Forms.Label();
            this.newVersionLabel = new System.Windows.Forms.Label();
            this.downloadButton = new System.Windows.Forms.Button();
            this.infoLabel = new System.Windows.Forms.Label();
            this.ignoreButton = new System.Windows.Forms.Button();
            this.loadingPanel = new System.Windows.Forms.Panel();
            this.loadingLabel = new System.Windows.Forms.Label();
            this.loadingPanel.SuspendLayout();
            this.SuspendLayout();

            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(0, 80);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(651, 23);
            this.progressBar1.TabIndex = 0;

            this.titleTitelLabel.AutoSize = true;
            this.titleTitelLabel.Location = new System.Drawing.Point(3, 31);
            this.titleTitelLabel.Name = "titleTitelLabel";
            this.titleTitelLabel.Size = new System.Drawing.Size(143, 13);
            this.titleTitelLabel.TabIndex = 1;
            this.titleTitelLabel.Text = "Program update to download";


            this.titleLabel.AutoSize = true;
            this.titleLabel.Location = new System.Drawing.Point(168, 31);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(35, 13);
            this.titleLabel.TabIndex = 2;
            this.titleLabel.Text = "<title>";
            // 
            // currTitleLabel
            // 
            this.currTitleLabel.AutoSize = true;
            this.currTitleLabel.Location = new System.Drawing.Point(3, 44);
            this.currTitleLabel.Name = "currTitleLabel";
            this.currTitleLabel.Size = new System.Drawing.Size(78, 13);
            this.currTitleLabel.TabIndex = 3;
            this.currTitleLabel.Text = "Current version";
            // 
            // currLabel
            // 
            this.currLabel.AutoSize = true;
            this.currLabel.Location = new System.Drawing.Point(168, 44);
            this.currLabel.Name = "currLabel";
            this.currLabel.Size = new System.Drawing.Size(52, 13);
            this.currLabel.TabIndex = 4;
            this.currLabel.Text = "<1.0.0.0>";
            // 
            // newVerTitleLabel
            // 
            this.newVerTitleLabel.AutoSize = true;
            this.newVerTitleLabel.Location = new System.Drawing.Point(3, 57);
            this.newVerTitleLabel.Name = "newVerTitleLabel";
            this.newVerTitleLabel.Size = new System.Drawing.Size(66, 13);
            this.newVerTitleLabel.TabIndex = 5;
            this.newVerTitleLabel.Text = "New version";
            // 
            // newVersionLabel
            // 
            this.newVersionLabel.AutoSize = true;
            this.newVersionLabel.Location = new System.Drawing.Point(168, 57);
            this.newVersionLabel.Name = "newVersionLabel";
            this.newVersionLabel.Size = new System.Drawing.Size(52, 13);
            this.newVersionLabel.TabIndex = 6;
            this.newVersionLabel.Text = "<1.0.0.0>";
            // 
            // downloadButton
            // 
            this.downloadButton.Location = new System.Drawing.Point(488, 47);
            this.downloadButton.Name = "downloadButton";
            this.downloadButton.Size = new System.Drawing.Size(150, 23);
            this.downloadButton.TabIndex = 7;
            this.downloadButton.Text = "Download and install";
            this.downloadButton.UseVisualStyleBackColor = true;
            this.downloadButton.Click += new System.EventHandler(this.downloadButton_Click);
            // 
            // infoLabel
            // 
            this.infoLabel.AutoSize = true;
            this.infoLabel.Location = new System.Drawing.Point(3, 4);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(533, 13);
            this.infoLabel.TabIndex = 8;
            this.infoLabel.Text = "A new version is available. To install the new version, close all open programs " +
                "and press \"Download and Install\"";
            // 
            // ignoreButton
            // 
            this.ignoreButton.Location = new System.Drawing.Point(318, 47);
            this.ignoreButton.Name = "ignoreButton";
            this.ignoreButton.Size = new System.Drawing.Size(164, 23);
            this.ignoreButton.TabIndex = 9;
            this.ignoreButton.Text = "Start current version";
            this.ignoreButton.UseVisualStyleBackColor = true;
            this.ignoreButton.Visible = false;
            this.ignoreButton.Click += new System.EventHandler(this.ignoreButton_Click);
            // 
            // loadingPanel
            // 
            this.loadingPanel.Controls.Add(this.loadingLabel);
            this.loadingPanel.Location = new System.Drawing.Point(242, 20);
            this.loadingPanel.Name = "loadingPanel";
            this.loadingPanel.Size = new System.Drawing.Size(200, 100);
            this.loadingPanel.TabIndex = 10;
            // 
            // loadingLabel
            // 
            this.loadingLabel.AutoSize = true;
            this.loadingLabel.Location = new System.Drawing.Point(13, 10);
            this.loadingLabel.Name = "loadingLabel";
            this.loadingLabel.Size = new System.Drawing.Size(117, 13);
            this.loadingLabel.TabIndex = 0;
            this.loadingLabel.Text = "Checking for updates...";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 103);
            this.Controls.Add(this.loadingPanel);
            this.Controls.Add(this.ignoreButton);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.downloadButton);
            this.Controls.Add(this.newVersionLabel);
            this.Controls.Add(this.newVerTitleLabel);
            this.Controls.Add(this.currLabel);
            this.Controls.Add(this.currTitleLabel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.titleTitelLabel);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update downloader";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.loadingPanel.ResumeLayout(false);
            this.loadingPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label titleTitelLabel;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label currTitleLabel;
        private System.Windows.Forms.Label currLabel;
        private System.Windows.Forms.Label newVerTitleLabel;
        private System.Windows.Forms.Label newVersionLabel;
        private System.Windows.Forms.Button downloadButton;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.Button ignoreButton;
        private System.Windows.Forms.Panel loadingPanel;
        private System.Windows.Forms.Label loadingLabel;

    }
}
