namespace Valneria
{
    partial class Tuotteet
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
            this.kansiotLabel = new System.Windows.Forms.Label();
            this.kansiotCB = new System.Windows.Forms.ComboBox();
            this.lkmLabel = new System.Windows.Forms.Label();
            this.tuotteetDGV = new System.Windows.Forms.DataGridView();
            this.Muokkaa = new System.Windows.Forms.DataGridViewButtonColumn();
            this.uusiTuoteBtn = new System.Windows.Forms.Button();
            this.tuotekansiotBtn = new System.Windows.Forms.Button();
            this.varastopaikatBtn = new System.Windows.Forms.Button();
            this.suljeBtn = new System.Windows.Forms.Button();
            this.tuotekansiotTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.TuotekansiotTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.tuotteetDGV)).BeginInit();
            this.SuspendLayout();
            // 
            // kansiotLabel
            // 
            this.kansiotLabel.AutoSize = true;
            this.kansiotLabel.Location = new System.Drawing.Point(12, 15);
            this.kansiotLabel.Name = "kansiotLabel";
            this.kansiotLabel.Size = new System.Drawing.Size(68, 13);
            this.kansiotLabel.TabIndex = 0;
            this.kansiotLabel.Text = "Tuotekansio:";
            // 
            // kansiotCB
            // 
            this.kansiotCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kansiotCB.FormattingEnabled = true;
            this.kansiotCB.Location = new System.Drawing.Point(90, 12);
            this.kansiotCB.Name = "kansiotCB";
            this.kansiotCB.Size = new System.Drawing.Size(220, 21);
            this.kansiotCB.TabIndex = 1;
            // 
            // lkmLabel
            // 
            this.lkmLabel.AutoSize = true;
            this.lkmLabel.Location = new System.Drawing.Point(330, 15);
            this.lkmLabel.Name = "lkmLabel";
            this.lkmLabel.Size = new System.Drawing.Size(0, 13);
            this.lkmLabel.TabIndex = 2;
            // 
            // tuotteetDGV
            // 
            this.tuotteetDGV.AllowUserToAddRows = false;
            this.tuotteetDGV.AllowUserToDeleteRows = false;
            this.tuotteetDGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tuotteetDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Muokkaa});
            this.tuotteetDGV.Location = new System.Drawing.Point(12, 42);
            this.tuotteetDGV.Name = "tuotteetDGV";
            this.tuotteetDGV.ReadOnly = true;
            this.tuotteetDGV.RowHeadersVisible = false;
            this.tuotteetDGV.Size = new System.Drawing.Size(760, 420);
            this.tuotteetDGV.TabIndex = 3;
            this.tuotteetDGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tuotteetDGV_CellContentClick);
            // 
            // Muokkaa
            // 
            this.Muokkaa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Muokkaa.HeaderText = "";
            this.Muokkaa.Name = "Muokkaa";
            this.Muokkaa.ReadOnly = true;
            this.Muokkaa.Text = "Muokkaa";
            this.Muokkaa.UseColumnTextForButtonValue = true;
            this.Muokkaa.Width = 75;
            // 
            // uusiTuoteBtn
            // 
            this.uusiTuoteBtn.Location = new System.Drawing.Point(12, 472);
            this.uusiTuoteBtn.Name = "uusiTuoteBtn";
            this.uusiTuoteBtn.Size = new System.Drawing.Size(110, 28);
            this.uusiTuoteBtn.TabIndex = 4;
            this.uusiTuoteBtn.Text = "Uusi tuote";
            this.uusiTuoteBtn.UseVisualStyleBackColor = true;
            this.uusiTuoteBtn.Click += new System.EventHandler(this.uusiTuoteBtn_Click);
            // 
            // tuotekansiotBtn
            // 
            this.tuotekansiotBtn.Location = new System.Drawing.Point(132, 472);
            this.tuotekansiotBtn.Name = "tuotekansiotBtn";
            this.tuotekansiotBtn.Size = new System.Drawing.Size(110, 28);
            this.tuotekansiotBtn.TabIndex = 5;
            this.tuotekansiotBtn.Text = "Tuotekansiot";
            this.tuotekansiotBtn.UseVisualStyleBackColor = true;
            this.tuotekansiotBtn.Click += new System.EventHandler(this.tuotekansiotBtn_Click);
            // 
            // varastopaikatBtn
            // 
            this.varastopaikatBtn.Location = new System.Drawing.Point(252, 472);
            this.varastopaikatBtn.Name = "varastopaikatBtn";
            this.varastopaikatBtn.Size = new System.Drawing.Size(110, 28);
            this.varastopaikatBtn.TabIndex = 6;
            this.varastopaikatBtn.Text = "Varastopaikat";
            this.varastopaikatBtn.UseVisualStyleBackColor = true;
            this.varastopaikatBtn.Click += new System.EventHandler(this.varastopaikatBtn_Click);
            // 
            // suljeBtn
            // 
            this.suljeBtn.Location = new System.Drawing.Point(662, 472);
            this.suljeBtn.Name = "suljeBtn";
            this.suljeBtn.Size = new System.Drawing.Size(110, 28);
            this.suljeBtn.TabIndex = 7;
            this.suljeBtn.Text = "Sulje ikkuna";
            this.suljeBtn.UseVisualStyleBackColor = true;
            this.suljeBtn.Click += new System.EventHandler(this.suljeBtn_Click);
            // 
            // Tuotteet
            // 
            this.ClientSize = new System.Drawing.Size(784, 511);
            this.Controls.Add(this.suljeBtn);
            this.Controls.Add(this.varastopaikatBtn);
            this.Controls.Add(this.tuotekansiotBtn);
            this.Controls.Add(this.uusiTuoteBtn);
            this.Controls.Add(this.tuotteetDGV);
            this.Controls.Add(this.lkmLabel);
            this.Controls.Add(this.kansiotCB);
            this.Controls.Add(this.kansiotLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Tuotteet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Tuotteet";
            this.Activated += new System.EventHandler(this.Tuotteet_Activated);
            this.Load += new System.EventHandler(this.Tuotteet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tuotteetDGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label kansiotLabel;
        private System.Windows.Forms.ComboBox kansiotCB;
        private System.Windows.Forms.Label lkmLabel;
        private System.Windows.Forms.DataGridView tuotteetDGV;
        private System.Windows.Forms.DataGridViewButtonColumn Muokkaa;
        private System.Windows.Forms.Button uusiTuoteBtn;
        private System.Windows.Forms.Button tuotekansiotBtn;
        private System.Windows.Forms.Button varastopaikatBtn;
        private System.Windows.Forms.Button suljeBtn;
        private ValneriaDBDataSetCETableAdapters.TuotekansiotTableAdapter tuotekansiotTableAdapter1;
    }
}
