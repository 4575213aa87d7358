namespace Valneria
{
    partial class KausiViestiBox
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
            this.viestinOtsikkoLabel = new System.Windows.Forms.Label();
            this.viestiTextBox = new System.Windows.Forms.TextBox();
            this.painikePanel = new System.Windows.Forms.FlowLayoutPanel();
            this.peruutaButton = new System.Windows.Forms.Button();
            this.eiButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.painikePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // viestinOtsikkoLabel
            // 
            this.viestinOtsikkoLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.viestinOtsikkoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.viestinOtsikkoLabel.Location = new System.Drawing.Point(0, 0);
            this.viestinOtsikkoLabel.Name = "viestinOtsikkoLabel";
            this.viestinOtsikkoLabel.Padding = new System.Windows.Forms.Padding(6);
            this.viestinOtsikkoLabel.Size = new System.Drawing.Size(484, 48);
            this.viestinOtsikkoLabel.TabIndex = 0;
            // 
            // viestiTextBox
            // 
            this.viestiTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.viestiTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viestiTextBox.Location = new System.Drawing.Point(0, 48);
            this.viestiTextBox.Multiline = true;
            this.viestiTextBox.Name = "viestiTextBox";
            this.viestiTextBox.ReadOnly = true;
            this.viestiTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.viestiTextBox.Size = new System.Drawing.Size(484, 85);
            this.viestiTextBox.TabIndex = 1;
            // 
            // painikePanel
            // 
            this.painikePanel.Controls.Add(this.peruutaButton);
            this.painikePanel.Controls.Add(this.eiButton);
            this.painikePanel.Controls.Add(this.okButton);
            this.painikePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.painikePanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.painikePanel.Location = new System.Drawing.Point(0, 133);
            this.painikePanel.Name = "painikePanel";
            this.painikePanel.Size = new System.Drawing.Size(484, 38);
            this.painikePanel.TabIndex = 2;
            // 
            // peruutaButton
            // 
            this.peruutaButton.AutoSize = true;
            this.peruutaButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.peruutaButton.Name = "peruutaButton";
            this.peruutaButton.TabIndex = 2;
            this.peruutaButton.Text = "Peruuta";
            this.peruutaButton.UseVisualStyleBackColor = true;
            // 
            // eiButton
            // 
            this.eiButton.AutoSize = true;
            this.eiButton.DialogResult = System.Windows.Forms.DialogResult.No;
            this.eiButton.Name = "eiButton";
            this.eiButton.TabIndex = 1;
            this.eiButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.AutoSize = true;
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Name = "okButton";
            this.okButton.TabIndex = 0;
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // KausiViestiBox
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.peruutaButton;
            this.ClientSize = new System.Drawing.Size(484, 171);
            this.Controls.Add(this.viestiTextBox);
            this.Controls.Add(this.painikePanel);
            this.Controls.Add(this.viestinOtsikkoLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KausiViestiBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.KausiViestiBox_Load);
            this.painikePanel.ResumeLayout(false);
            this.painikePanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label viestinOtsikkoLabel;
        private System.Windows.Forms.TextBox viestiTextBox;
        private System.Windows.Forms.FlowLayoutPanel painikePanel;
        private System.Windows.Forms.Button peruutaButton;
        private System.Windows.Forms.Button eiButton;
        private System.Windows.Forms.Button okButton;
    }
}
