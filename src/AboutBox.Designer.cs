namespace Valneria
{
    partial class AboutBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tuoteLabel = new System.Windows.Forms.Label();
            this.versioLabel = new System.Windows.Forms.Label();
            this.copyrightLabel = new System.Windows.Forms.Label();
            this.kuvausTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tuoteLabel
            // 
            this.tuoteLabel.Location = new System.Drawing.Point(12, 12);
            this.tuoteLabel.Name = "tuoteLabel";
            this.tuoteLabel.Size = new System.Drawing.Size(360, 20);
            this.tuoteLabel.TabIndex = 0;
            // 
            // versioLabel
            // 
            this.versioLabel.Location = new System.Drawing.Point(12, 36);
            this.versioLabel.Name = "versioLabel";
            this.versioLabel.Size = new System.Drawing.Size(360, 20);
            this.versioLabel.TabIndex = 1;
            // 
            // copyrightLabel
            // 
            this.copyrightLabel.Location = new System.Drawing.Point(12, 60);
            this.copyrightLabel.Name = "copyrightLabel";
            this.copyrightLabel.Size = new System.Drawing.Size(360, 20);
            this.copyrightLabel.TabIndex = 2;
            // 
            // kuvausTextBox
            // 
            this.kuvausTextBox.Location = new System.Drawing.Point(12, 88);
            this.kuvausTextBox.Multiline = true;
            this.kuvausTextBox.Name = "kuvausTextBox";
            this.kuvausTextBox.ReadOnly = true;
            this.kuvausTextBox.Size = new System.Drawing.Size(360, 80);
            this.kuvausTextBox.TabIndex = 3;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(297, 178);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // AboutBox
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(384, 211);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.kuvausTextBox);
            this.Controls.Add(this.copyrightLabel);
            this.Controls.Add(this.versioLabel);
            this.Controls.Add(this.tuoteLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label tuoteLabel;
        private System.Windows.Forms.Label versioLabel;
        private System.Windows.Forms.Label copyrightLabel;
        private System.Windows.Forms.TextBox kuvausTextBox;
        private System.Windows.Forms.Button okButton;
    }
}
