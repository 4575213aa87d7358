namespace Valneria
{
    partial class TuotteetTuotekansiot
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
            this.label1 = new System.Windows.Forms.Label();
            this.nimiTextBox = new System.Windows.Forms.TextBox();
            this.tallennaBtn = new System.Windows.Forms.Button();
            this.valneriaDBDataSetCE1 = new Valneria.ValneriaDBDataSetCE();
            this.tuotekansiotTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.TuotekansiotTableAdapter();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rehuihinCB = new System.Windows.Forms.CheckBox();
            this.peruutaMuoks = new System.Windows.Forms.Button();
            this.poistaBtn = new System.Windows.Forms.Button();
            this.MuokkaaBtn = new System.Windows.Forms.Button();
            this.kansioID = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.ilmoitusLabel = new System.Windows.Forms.Label();
            this.tuoteTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.TuoteTableAdapter();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.kansiontuottetGB = new System.Windows.Forms.GroupBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.kansiontuottetGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tuotekansion nimi";
            // 
            // nimiTextBox
            // 
            this.nimiTextBox.Location = new System.Drawing.Point(115, 14);
            this.nimiTextBox.Name = "nimiTextBox";
            this.nimiTextBox.Size = new System.Drawing.Size(205, 20);
            this.nimiTextBox.TabIndex = 1;
            // 
            // tallennaBtn
            // 
            this.tallennaBtn.Location = new System.Drawing.Point(115, 40);
            this.tallennaBtn.Name = "tallennaBtn";
            this.tallennaBtn.Size = new System.Drawing.Size(69, 23);
            this.tallennaBtn.TabIndex = 2;
            this.tallennaBtn.Text = "Tallenna";
            this.tallennaBtn.UseVisualStyleBackColor = true;
            this.tallennaBtn.Click += new System.EventHandler(this.tallennaBtn_Click);
            // 
            // valneriaDBDataSetCE1
            // 
            this.valneriaDBDataSetCE1.DataSetName = "ValneriaDBDataSetCE";
            this.valneriaDBDataSetCE1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tuotekansiotTableAdapter1
            // 
            this.tuotekansiotTableAdapter1.ClearBeforeFill = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rehuihinCB);
            this.groupBox1.Controls.Add(this.peruutaMuoks);
            this.groupBox1.Controls.Add(this.tallennaBtn);
            this.groupBox1.Controls.Add(this.poistaBtn);
            this.groupBox1.Controls.Add(this.MuokkaaBtn);
            this.groupBox1.Controls.Add(this.nimiTextBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(8, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(486, 70);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // rehuihinCB
            // 
            this.rehuihinCB.AutoSize = true;
            this.rehuihinCB.Location = new System.Drawing.Point(333, 16);
            this.rehuihinCB.Name = "rehuihinCB";
            this.rehuihinCB.Size = new System.Drawing.Size(142, 17);
            this.rehuihinCB.TabIndex = 8;
            this.rehuihinCB.Text = "Sisällytä rehukirjanpitoon";
            this.rehuihinCB.UseVisualStyleBackColor = true;
            // 
            // peruutaMuoks
            // 
            this.peruutaMuoks.Location = new System.Drawing.Point(331, 41);
            this.peruutaMuoks.Name = "peruutaMuoks";
            this.peruutaMuoks.Size = new System.Drawing.Size(75, 23);
            this.peruutaMuoks.TabIndex = 5;
            this.peruutaMuoks.Text = "Peruuta";
            this.peruutaMuoks.UseVisualStyleBackColor = true;
            this.peruutaMuoks.Click += new System.EventHandler(this.button2_Click);
            // 
            // poistaBtn
            // 
            this.poistaBtn.ForeColor = System.Drawing.Color.Black;
            this.poistaBtn.Image = global::Valneria.Properties.Resources.delete16;
            this.poistaBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.poistaBtn.Location = new System.Drawing.Point(224, 40);
            this.poistaBtn.Name = "poistaBtn";
            this.poistaBtn.Size = new System.Drawing.Size(67, 23);
            this.poistaBtn.TabIndex = 4;
            this.poistaBtn.Text = "Poista";
            this.poistaBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.poistaBtn.UseVisualStyleBackColor = true;
            this.poistaBtn.Click += new System.EventHandler(this.poistaBtn_Click);
            this.poistaBtn.MouseEnter += new System.EventHandler(this.poistaBtn_MouseHover);
            // 
            // MuokkaaBtn
            // 
            this.MuokkaaBtn.Location = new System.Drawing.Point(5, 60);
            this.MuokkaaBtn.Name = "MuokkaaBtn";
            this.MuokkaaBtn.Size = new System.Drawing.Size(69, 23);
            this.MuokkaaBtn.TabIndex = 3;
            this.MuokkaaBtn.Text = "Tallenna";
            this.MuokkaaBtn.UseVisualStyleBackColor = true;
            this.MuokkaaBtn.Click += new System.EventHandler(this.MuokkaaBtn_Click);
            // 
            // kansioID
            // 
            this.kansioID.AutoSize = true;
            this.kansioID.Location = new System.Drawing.Point(345, 6);
            this.kansioID.Name = "kansioID";
            this.kansioID.Size = new System.Drawing.Size(35, 13);
            this.kansioID.TabIndex = 7;
            this.kansioID.Text = "label4";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(419, 1);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "Sulje ikkuna";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ilmoitusLabel
            // 
            this.ilmoitusLabel.AutoSize = true;
            this.ilmoitusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ilmoitusLabel.Location = new System.Drawing.Point(9, 6);
            this.ilmoitusLabel.Name = "ilmoitusLabel";
            this.ilmoitusLabel.Size = new System.Drawing.Size(41, 13);
            this.ilmoitusLabel.TabIndex = 5;
            this.ilmoitusLabel.Text = "ilmlabel";
            // 
            // tuoteTableAdapter1
            // 
            this.tuoteTableAdapter1.ClearBeforeFill = true;
            // 
            // listBox2
            // 
            this.listBox2.BackColor = System.Drawing.SystemColors.Control;
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Location = new System.Drawing.Point(8, 379);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(486, 173);
            this.listBox2.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Omat tuotekansiot";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 360);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(215, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Valmiit tuotekansiot (ei voi muokata/poistaa)";
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(11, 118);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(483, 234);
            this.dataGridView1.TabIndex = 11;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // kansiontuottetGB
            // 
            this.kansiontuottetGB.Controls.Add(this.dataGridView2);
            this.kansiontuottetGB.Location = new System.Drawing.Point(29, 144);
            this.kansiontuottetGB.Name = "kansiontuottetGB";
            this.kansiontuottetGB.Size = new System.Drawing.Size(486, 250);
            this.kansiontuottetGB.TabIndex = 12;
            this.kansiontuottetGB.TabStop = false;
            this.kansiontuottetGB.Text = "Kansion tuotteet";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.InactiveCaption;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Location = new System.Drawing.Point(6, 19);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.Size = new System.Drawing.Size(474, 225);
            this.dataGridView2.TabIndex = 13;
            // 
            // TuotteetTuotekansiot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 559);
            this.Controls.Add(this.kansiontuottetGB);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.kansioID);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listBox2);
            this.Controls.Add(this.ilmoitusLabel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TuotteetTuotekansiot";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Hallinnoi tuotekansioita";
            this.Load += new System.EventHandler(this.TuotteetTuotekansiot_Load);
            ((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.kansiontuottetGB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox nimiTextBox;
        private System.Windows.Forms.Button tallennaBtn;
        private ValneriaDBDataSetCE valneriaDBDataSetCE1;
        private Valneria.ValneriaDBDataSetCETableAdapters.TuotekansiotTableAdapter tuotekansiotTableAdapter1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button poistaBtn;
        private System.Windows.Forms.Button MuokkaaBtn;
        private System.Windows.Forms.Label ilmoitusLabel;
        private System.Windows.Forms.Button peruutaMuoks;
        private Valneria.ValneriaDBDataSetCETableAdapters.TuoteTableAdapter tuoteTableAdapter1;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label kansioID;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox rehuihinCB;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.GroupBox kansiontuottetGB;
        private System.Windows.Forms.DataGridView dataGridView2;
    }
}
