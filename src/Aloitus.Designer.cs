namespace Valneria
{
    partial class Aloitus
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
            this.components = new System.ComponentModel.Container();
            this.nimiLabel = new System.Windows.Forms.Label();
            this.versioLabel = new System.Windows.Forms.Label();
            this.suljeTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // nimiLabel
            // 
            this.nimiLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.nimiLabel.Location = new System.Drawing.Point(12, 40);
            this.nimiLabel.Name = "nimiLabel";
            this.nimiLabel.Size = new System.Drawing.Size(376, 30);
            this.nimiLabel.TabIndex = 0;
            this.nimiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // versioLabel
            // 
            this.versioLabel.Location = new System.Drawing.Point(12, 80);
            this.versioLabel.Name = "versioLabel";
            this.versioLabel.Size = new System.Drawing.Size(376, 20);
            this.versioLabel.TabIndex = 1;
            this.versioLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // suljeTimer
            // 
            this.suljeTimer.Enabled = true;
            this.suljeTimer.Interval = 1500;
            this.suljeTimer.Tick += new System.EventHandler(this.suljeTimer_Tick);
            // 
            // Aloitus
            // 
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.versioLabel);
            this.Controls.Add(this.nimiLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Aloitus";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aloitus";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label nimiLabel;
        private System.Windows.Forms.Label versioLabel;
        private System.Windows.Forms.Timer suljeTimer;
    }
}
