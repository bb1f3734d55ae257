using System.CodeDom;

namespace LicenseManager
{
    partial class LicenseManagerForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseManagerForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.activateButton = new System.Windows.Forms.Button();
            this.exitButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.licenseDataGridView = new System.Windows.Forms.DataGridView();
            this.Available_licenses = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Days_remaining = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Key = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.machineIdLabel = new System.Windows.Forms.Label();
            this.licenseLabel = new System.Windows.Forms.Label();
            this.showOnlyActivatedLicenses = new System.Windows.Forms.CheckBox();
            this.helpPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.licenseDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // activateButton
            // 
            resources.ApplyResources(this.activateButton, "activateButton");
            this.activateButton.Name = "activateButton";
            this.activateButton.UseVisualStyleBackColor = true;
            this.activateButton.Click += new System.EventHandler(this.activateButton_Click);
            // 
            // exitButton
            // 
            resources.ApplyResources(this.exitButton, "exitButton");
            this.exitButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.exitButton.Name = "exitButton";
            this.exitButton.UseVisualStyleBackColor = true;
            this.exitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // deleteButton
            // 
            resources.ApplyResources(this.deleteButton, "deleteButton");
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // licenseDataGridView
            // 
            this.licenseDataGridView.AllowUserToAddRows = false;
            this.licenseDataGridView.AllowUserToDeleteRows = false;
            this.licenseDataGridView.AllowUserToResizeColumns = false;
            this.licenseDataGridView.AllowUserToResizeRows = false;
            resources.ApplyResources(this.licenseDataGridView, "licenseDataGridView");
            this.licenseDataGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.licenseDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.licenseDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.licenseDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Available_licenses,
            this.Status,
            this.Days_remaining,
            this.Key});
            this.licenseDataGridView.MultiSelect = false;
            this.licenseDataGridView.Name = "licenseDataGridView";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.licenseDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.licenseDataGridView.RowHeadersVisible = false;
            this.licenseDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // Available_licenses
            // 
            this.Available_licenses.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Available_licenses.FillWeight = 1F;
            resources.ApplyResources(this.Available_licenses, "Available_licenses");
            this.Available_licenses.Name = "Available_licenses";
            this.Available_licenses.ReadOnly = true;
            // 
            // Status
            // 
            resources.ApplyResources(this.Status, "Status");
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            // 
            // Days_remaining
            // 
            resources.ApplyResources(this.Days_remaining, "Days_remaining");
            this.Days_remaining.Name = "Days_remaining";
            this.Days_remaining.ReadOnly = true;
            // 
            // Key
            // 
            resources.ApplyResources(this.Key, "Key");
            this.Key.Name = "Key";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label2.Name = "label2";
            // 
            // machineIdLabel
            // 
            resources.ApplyResources(this.machineIdLabel, "machineIdLabel");
            this.machineIdLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.machineIdLabel.Name = "machineIdLabel";
            // 
            // licenseLabel
            // 
            resources.ApplyResources(this.licenseLabel, "licenseLabel");
            this.licenseLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.licenseLabel.Name = "licenseLabel";
            // 
            // showOnlyActivatedLicenses
            // 
            resources.ApplyResources(this.showOnlyActivatedLicenses, "showOnlyActivatedLicenses");
            this.showOnlyActivatedLicenses.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.showOnlyActivatedLicenses.Name = "showOnlyActivatedLicenses";
            this.showOnlyActivatedLicenses.UseVisualStyleBackColor = true;
            this.showOnlyActivatedLicenses.CheckedChanged += new System.EventHandler(this.showOnlyActivatedLicenses_CheckedChanged);
            // 
            // helpPictureBox
            // 
            this.helpPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.helpPictureBox.Image = global::LicenseManager.Properties.Resources.Help;
            resources.ApplyResources(this.helpPictureBox, "helpPictureBox");
            this.helpPictureBox.Name = "helpPictureBox";
            this.helpPictureBox.TabStop = false;
            this.helpPictureBox.Click += new System.EventHandler(this.HelpPictureBox_Click);
            // 
            // LicenseManagerForm
            // 
            this.AcceptButton = this.activateButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.CancelButton = this.exitButton;
            this.Controls.Add(this.helpPictureBox);
            this.Controls.Add(this.licenseLabel);
            this.Controls.Add(this.showOnlyActivatedLicenses);
            this.Controls.Add(this.machineIdLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.licenseDataGridView);
            this.Controls.Add(this.exitButton);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.activateButton);
            this.Name = "LicenseManagerForm";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Load += new System.EventHandler(this.LicensesOverviewForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.licenseDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button activateButton;
        private System.Windows.Forms.Button exitButton;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.DataGridView licenseDataGridView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label machineIdLabel;
        private System.Windows.Forms.Label licenseLabel;
        private System.Windows.Forms.CheckBox showOnlyActivatedLicenses;
        private System.Windows.Forms.DataGridViewTextBoxColumn Available_licenses;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Days_remaining;
        private System.Windows.Forms.DataGridViewTextBoxColumn Key;
        private System.Windows.Forms.PictureBox helpPictureBox;


    }
}
