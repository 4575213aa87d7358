namespace Valneria
{
	partial class Kirjaus
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button suljeBtn;
		private ValneriaDBDataSetCETableAdapters.KirjausTableAdapter kirjausTableAdapter1;
		private ValneriaDBDataSetCETableAdapters.Kausi_TuoteTableAdapter kausi_TuoteTableAdapter1;
		private ValneriaDBDataSetCETableAdapters.Tuote_KaikkiTableAdapter tuote_KaikkiTableAdapter1;
		private ValneriaDBDataSetCE valneriaDBDataSetCE1;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Label kausiIDLabel;
		private System.Windows.Forms.Label ei_kirjauksiaLabel;
		private System.Windows.Forms.Label kausiVuosiLabel;
		private System.Windows.Forms.Label kirjauksiaLabel;
		private System.Windows.Forms.Panel HideMe;
		private System.Windows.Forms.Button uusiKirjausBtn;
		private System.Windows.Forms.Label SivutusKaikkiKirjLabel;
		private System.Windows.Forms.ComboBox HaekuukaudetCB;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.suljeBtn = new System.Windows.Forms.Button();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.kausiIDLabel = new System.Windows.Forms.Label();
			this.ei_kirjauksiaLabel = new System.Windows.Forms.Label();
			this.kausiVuosiLabel = new System.Windows.Forms.Label();
			this.kirjauksiaLabel = new System.Windows.Forms.Label();
			this.HideMe = new System.Windows.Forms.Panel();
			this.uusiKirjausBtn = new System.Windows.Forms.Button();
			this.SivutusKaikkiKirjLabel = new System.Windows.Forms.Label();
			this.HaekuukaudetCB = new System.Windows.Forms.ComboBox();
			this.button1 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.kirjausTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.KirjausTableAdapter();
			this.kausi_TuoteTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.Kausi_TuoteTableAdapter();
			this.valneriaDBDataSetCE1 = new Valneria.ValneriaDBDataSetCE();
			this.tuote_KaikkiTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.Tuote_KaikkiTableAdapter();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.HideMe.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).BeginInit();
			this.SuspendLayout();
			// 
			// suljeBtn
			// 
			this.suljeBtn.Location = new System.Drawing.Point(1023, 8);
			this.suljeBtn.Name = "suljeBtn";
			this.suljeBtn.Size = new System.Drawing.Size(75, 23);
			this.suljeBtn.TabIndex = 3;
			this.suljeBtn.Text = "Sulje ikkuna";
			this.suljeBtn.UseVisualStyleBackColor = true;
			this.suljeBtn.Click += new System.EventHandler(this.suljeBtn_Click);
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(6, 36);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.Size = new System.Drawing.Size(1092, 654);
			this.dataGridView1.TabIndex = 4;
			this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MuokkaaKirjausta);
			this.dataGridView1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseClick);
			// 
			// kausiIDLabel
			// 
			this.kausiIDLabel.AutoSize = true;
			this.kausiIDLabel.Location = new System.Drawing.Point(24, 8);
			this.kausiIDLabel.Name = "kausiIDLabel";
			this.kausiIDLabel.Size = new System.Drawing.Size(35, 13);
			this.kausiIDLabel.TabIndex = 38;
			this.kausiIDLabel.Text = "label9";
			// 
			// ei_kirjauksiaLabel
			// 
			this.ei_kirjauksiaLabel.AutoSize = true;
			this.ei_kirjauksiaLabel.BackColor = System.Drawing.Color.DarkGray;
			this.ei_kirjauksiaLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ei_kirjauksiaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ei_kirjauksiaLabel.ForeColor = System.Drawing.Color.White;
			this.ei_kirjauksiaLabel.Location = new System.Drawing.Point(457, 72);
			this.ei_kirjauksiaLabel.Name = "ei_kirjauksiaLabel";
			this.ei_kirjauksiaLabel.Padding = new System.Windows.Forms.Padding(5);
			this.ei_kirjauksiaLabel.Size = new System.Drawing.Size(139, 25);
			this.ei_kirjauksiaLabel.TabIndex = 36;
			this.ei_kirjauksiaLabel.Text = "Ei löytynyt kirjauksia!";
			// 
			// kausiVuosiLabel
			// 
			this.kausiVuosiLabel.AutoSize = true;
			this.kausiVuosiLabel.Location = new System.Drawing.Point(77, 8);
			this.kausiVuosiLabel.Name = "kausiVuosiLabel";
			this.kausiVuosiLabel.Size = new System.Drawing.Size(35, 13);
			this.kausiVuosiLabel.TabIndex = 36;
			this.kausiVuosiLabel.Text = "label7";
			// 
			// kirjauksiaLabel
			// 
			this.kirjauksiaLabel.AutoSize = true;
			this.kirjauksiaLabel.Location = new System.Drawing.Point(145, 8);
			this.kirjauksiaLabel.Name = "kirjauksiaLabel";
			this.kirjauksiaLabel.Size = new System.Drawing.Size(35, 13);
			this.kirjauksiaLabel.TabIndex = 37;
			this.kirjauksiaLabel.Text = "label7";
			// 
			// HideMe
			// 
			this.HideMe.Controls.Add(this.kirjauksiaLabel);
			this.HideMe.Controls.Add(this.kausiIDLabel);
			this.HideMe.Controls.Add(this.kausiVuosiLabel);
			this.HideMe.Location = new System.Drawing.Point(508, 440);
			this.HideMe.Name = "HideMe";
			this.HideMe.Size = new System.Drawing.Size(186, 23);
			this.HideMe.TabIndex = 40;
			this.HideMe.Visible = false;
			// 
			// uusiKirjausBtn
			// 
			this.uusiKirjausBtn.Location = new System.Drawing.Point(5, 8);
			this.uusiKirjausBtn.Name = "uusiKirjausBtn";
			this.uusiKirjausBtn.Size = new System.Drawing.Size(83, 23);
			this.uusiKirjausBtn.TabIndex = 1;
			this.uusiKirjausBtn.Text = "Uusi kirjaus";
			this.uusiKirjausBtn.UseVisualStyleBackColor = true;
			this.uusiKirjausBtn.Click += new System.EventHandler(this.uusiKirjausBtn_Click);
			// 
			// SivutusKaikkiKirjLabel
			// 
			this.SivutusKaikkiKirjLabel.AutoSize = true;
			this.SivutusKaikkiKirjLabel.Location = new System.Drawing.Point(454, 13);
			this.SivutusKaikkiKirjLabel.Name = "SivutusKaikkiKirjLabel";
			this.SivutusKaikkiKirjLabel.Size = new System.Drawing.Size(25, 13);
			this.SivutusKaikkiKirjLabel.TabIndex = 50;
			this.SivutusKaikkiKirjLabel.Text = "999";
			// 
			// HaekuukaudetCB
			// 
			this.HaekuukaudetCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.HaekuukaudetCB.FormattingEnabled = true;
			this.HaekuukaudetCB.Items.AddRange(new object[] {
			"Kaikki",
			"Tammikuu",
			"Helmikuu",
			"Maaliskuu",
			"Huhtikuu",
			"Toukokuu",
			"Kesäkuu",
			"Heinäkuu",
			"Elokuu",
			"Syyskuu",
			"Lokakuu",
			"Marraskuu",
			"Joulukuu"});
			this.HaekuukaudetCB.Location = new System.Drawing.Point(136, 9);
			this.HaekuukaudetCB.Name = "HaekuukaudetCB";
			this.HaekuukaudetCB.Size = new System.Drawing.Size(121, 21);
			this.HaekuukaudetCB.TabIndex = 54;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(263, 8);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 2;
			this.button1.Text = "Hae";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(347, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(101, 13);
			this.label1.TabIndex = 56;
			this.label1.Text = "Kirjauksia yhteensä:";
			// 
			// kirjausTableAdapter1
			// 
			this.kirjausTableAdapter1.ClearBeforeFill = true;
			// 
			// kausi_TuoteTableAdapter1
			// 
			this.kausi_TuoteTableAdapter1.ClearBeforeFill = true;
			// 
			// valneriaDBDataSetCE1
			// 
			this.valneriaDBDataSetCE1.DataSetName = "ValneriaDBDataSetCE";
			this.valneriaDBDataSetCE1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// tuote_KaikkiTableAdapter1
			// 
			this.tuote_KaikkiTableAdapter1.ClearBeforeFill = true;
			// 
			// Kirjaus
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(1102, 625);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.uusiKirjausBtn);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.HideMe);
			this.Controls.Add(this.HaekuukaudetCB);
			this.Controls.Add(this.SivutusKaikkiKirjLabel);
			this.Controls.Add(this.suljeBtn);
			this.Controls.Add(this.ei_kirjauksiaLabel);
			this.Controls.Add(this.dataGridView1);
			this.Name = "Kirjaus";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Kirjaukset - Kaikki";
			this.Activated += new System.EventHandler(this.Kirjaus_Activated);
			this.Load += new System.EventHandler(this.Kirjaus_Load);
			this.Resize += new System.EventHandler(this.Kirjaus_Resize);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.HideMe.ResumeLayout(false);
			this.HideMe.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
