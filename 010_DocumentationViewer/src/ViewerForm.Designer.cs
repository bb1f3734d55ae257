namespace DocumentationViewer
{
    partial class ViewerForm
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
            this.documentTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // documentTextBox
            // 
            this.documentTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.documentTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentTextBox.Location = new System.Drawing.Point(0, 0);
            this.documentTextBox.Multiline = true;
            this.documentTextBox.Name = "documentTextBox";
            this.documentTextBox.ReadOnly = true;
            this.documentTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.documentTextBox.Size = new System.Drawing.Size(640, 480);
            this.documentTextBox.TabIndex = 0;
            // 
            // ViewerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.documentTextBox);
            this.Name = "ViewerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Documentation Viewer";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox documentTextBox;
    }
}
