namespace Valneria
{
    partial class Raportit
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
            this.nimiLabel = new System.Windows.Forms.Label();
            this.tilaLabel = new System.Windows.Forms.Label();
            this.luomuLabel = new System.Windows.Forms.Label();
            this.suuntaLabel = new System.Windows.Forms.Label();
            this.kausiLabel = new System.Windows.Forms.Label();
            this.kaudetCB = new System.Windows.Forms.ComboBox();
            this.raporttiDGV = new System.Windows.Forms.DataGridView();
            this.tyhjaLabel = new System.Windows.Forms.Label();
            this.suljeBtn = new System.Windows.Forms.Button();
            this.kirjausTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.KirjausTableAdapter();
            this.tuote_KaikkiTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.Tuote_KaikkiTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.raporttiDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // nimiLabel
            // 
            this.nimiLabel.AutoSize = true;
            this.nimiLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.nimiLabel.Location = new System.Drawing.Point(12, 9);
            this.nimiLabel.Name = "nimiLabel";
            this.nimiLabel.TabIndex = 0;
            // 
            // tilaLabel
            // 
            this.tilaLabel.AutoSize = true;
            this.tilaLabel.Location = new System.Drawing.Point(12, 29);
            this.tilaLabel.Name = "tilaLabel";
            this.tilaLabel.TabIndex = 1;
            // 
            // luomuLabel
            // 
            this.luomuLabel.AutoSize = true;
            this.luomuLabel.Location = new System.Drawing.Point(12, 49);
            this.luomuLabel.Name = "luomuLabel";
            this.luomuLabel.TabIndex = 2;
            // 
            // suuntaLabel
            // 
            this.suuntaLabel.AutoSize = true;
            this.suuntaLabel.Location = new System.Drawing.Point(12, 69);
            this.suuntaLabel.Name = "suuntaLabel";
            this.suuntaLabel.TabIndex = 3;
            // 
            // kausiLabel
            // 
            this.kausiLabel.AutoSize = true;
            this.kausiLabel.Location = new System.Drawing.Point(12, 99);
            this.kausiLabel.Name = "kausiLabel";
            this.kausiLabel.TabIndex = 4;
            this.kausiLabel.Text = "Kausi:";
            // 
            // kaudetCB
            // 
            this.kaudetCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kaudetCB.Location = new System.Drawing.Point(60, 96);
            this.kaudetCB.Name = "kaudetCB";
            this.kaudetCB.Size = new System.Drawing.Size(200, 21);
            this.kaudetCB.TabIndex = 5;
            // 
            // raporttiDGV
            // 
            this.raporttiDGV.AllowUserToAddRows = false;
            this.raporttiDGV.AllowUserToDeleteRows = false;
            this.raporttiDGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.raporttiDGV.Location = new System.Drawing.Point(12, 126);
            this.raporttiDGV.Name = "raporttiDGV";
            this.raporttiDGV.ReadOnly = true;
            this.raporttiDGV.RowHeadersVisible = false;
            this.raporttiDGV.Size = new System.Drawing.Size(660, 340);
            this.raporttiDGV.TabIndex = 6;
            // 
            // tyhjaLabel
            // 
            this.tyhjaLabel.AutoSize = true;
            this.tyhjaLabel.BackColor = System.Drawing.SystemColors.Window;
            this.tyhjaLabel.Location = new System.Drawing.Point(24, 160);
            this.tyhjaLabel.Name = "tyhjaLabel";
            this.tyhjaLabel.TabIndex = 7;
            this.tyhjaLabel.Text = "Ei raportoitavaa: kaudella ei ole kirjauksia.";
            // 
            // suljeBtn
            // 
            this.suljeBtn.Location = new System.Drawing.Point(562, 476);
            this.suljeBtn.Name = "suljeBtn";
            this.suljeBtn.Size = new System.Drawing.Size(110, 28);
            this.suljeBtn.TabIndex = 8;
            this.suljeBtn.Text = "Sulje ikkuna";
            this.suljeBtn.UseVisualStyleBackColor = true;
            this.suljeBtn.Click += new System.EventHandler(this.suljeBtn_Click);
            // 
            // Raportit
            // 
            this.ClientSize = new System.Drawing.Size(684, 515);
            this.Controls.Add(this.tyhjaLabel);
            this.Controls.Add(this.suljeBtn);
            this.Controls.Add(this.raporttiDGV);
            this.Controls.Add(this.kaudetCB);
            this.Controls.Add(this.kausiLabel);
            this.Controls.Add(this.suuntaLabel);
            this.Controls.Add(this.luomuLabel);
            this.Controls.Add(this.tilaLabel);
            this.Controls.Add(this.nimiLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Raportit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Raportit";
            this.Load += new System.EventHandler(this.Raportit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.raporttiDGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label nimiLabel;
        private System.Windows.Forms.Label tilaLabel;
        private System.Windows.Forms.Label luomuLabel;
        private System.Windows.Forms.Label suuntaLabel;
        private System.Windows.Forms.Label kausiLabel;
        private System.Windows.Forms.ComboBox kaudetCB;
        private System.Windows.Forms.DataGridView raporttiDGV;
        private System.Windows.Forms.Label tyhjaLabel;
        private System.Windows.Forms.Button suljeBtn;
        private ValneriaDBDataSetCETableAdapters.KirjausTableAdapter kirjausTableAdapter1;
        private ValneriaDBDataSetCETableAdapters.Tuote_KaikkiTableAdapter tuote_KaikkiTableAdapter1;
    }
}
