namespace Valneria
{
    partial class TuotteetVarastopaikat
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.valneriaDBDataSetCE1 = new Valneria.ValneriaDBDataSetCE();
            this.varastopaikatTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.VarastopaikatTableAdapter();
            this.button1 = new System.Windows.Forms.Button();
            this.VarpaikkaNimiTB = new System.Windows.Forms.TextBox();
            this.varpaikkaKuvausTB = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tallennaBtn = new System.Windows.Forms.Button();
            this.muokkaaBtn = new System.Windows.Forms.Button();
            this.PeruutamuoksBtn = new System.Windows.Forms.Button();
            this.VarpaikkaID = new System.Windows.Forms.Label();
            this.PoistaBtn = new System.Windows.Forms.Button();
            this.kirjausTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.KirjausTableAdapter();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.Location = new System.Drawing.Point(9, 109);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.Size = new System.Drawing.Size(412, 461);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // valneriaDBDataSetCE1
            // 
            this.valneriaDBDataSetCE1.DataSetName = "ValneriaDBDataSetCE";
            this.valneriaDBDataSetCE1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // varastopaikatTableAdapter1
            // 
            this.varastopaikatTableAdapter1.ClearBeforeFill = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(346, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Sulje ikkuna";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // VarpaikkaNimiTB
            // 
            this.VarpaikkaNimiTB.Location = new System.Drawing.Point(62, 14);
            this.VarpaikkaNimiTB.Name = "VarpaikkaNimiTB";
            this.VarpaikkaNimiTB.Size = new System.Drawing.Size(323, 20);
            this.VarpaikkaNimiTB.TabIndex = 3;
            // 
            // varpaikkaKuvausTB
            // 
            this.varpaikkaKuvausTB.Location = new System.Drawing.Point(252, 3);
            this.varpaikkaKuvausTB.Name = "varpaikkaKuvausTB";
            this.varpaikkaKuvausTB.Size = new System.Drawing.Size(11, 20);
            this.varpaikkaKuvausTB.TabIndex = 4;
            this.varpaikkaKuvausTB.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Nimi";
            // 
            // tallennaBtn
            // 
            this.tallennaBtn.Location = new System.Drawing.Point(62, 45);
            this.tallennaBtn.Name = "tallennaBtn";
            this.tallennaBtn.Size = new System.Drawing.Size(75, 23);
            this.tallennaBtn.TabIndex = 7;
            this.tallennaBtn.Text = "Tallenna";
            this.tallennaBtn.UseVisualStyleBackColor = true;
            this.tallennaBtn.Click += new System.EventHandler(this.tallennaBtn_Click);
            // 
            // muokkaaBtn
            // 
            this.muokkaaBtn.Location = new System.Drawing.Point(62, 40);
            this.muokkaaBtn.Name = "muokkaaBtn";
            this.muokkaaBtn.Size = new System.Drawing.Size(75, 23);
            this.muokkaaBtn.TabIndex = 8;
            this.muokkaaBtn.Text = "Tallenna";
            this.muokkaaBtn.UseVisualStyleBackColor = true;
            this.muokkaaBtn.Click += new System.EventHandler(this.muokkaaBtn_Click);
            // 
            // PeruutamuoksBtn
            // 
            this.PeruutamuoksBtn.Location = new System.Drawing.Point(310, 45);
            this.PeruutamuoksBtn.Name = "PeruutamuoksBtn";
            this.PeruutamuoksBtn.Size = new System.Drawing.Size(75, 23);
            this.PeruutamuoksBtn.TabIndex = 9;
            this.PeruutamuoksBtn.Text = "Peruuta";
            this.PeruutamuoksBtn.UseVisualStyleBackColor = true;
            this.PeruutamuoksBtn.Click += new System.EventHandler(this.PeruutamuoksBtn_Click);
            // 
            // VarpaikkaID
            // 
            this.VarpaikkaID.AutoSize = true;
            this.VarpaikkaID.Location = new System.Drawing.Point(269, 6);
            this.VarpaikkaID.Name = "VarpaikkaID";
            this.VarpaikkaID.Size = new System.Drawing.Size(35, 13);
            this.VarpaikkaID.TabIndex = 5;
            this.VarpaikkaID.Text = "label1";
            this.VarpaikkaID.Visible = false;
            // 
            // PoistaBtn
            // 
            this.PoistaBtn.Image = global::Valneria.Properties.Resources.delete16;
            this.PoistaBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PoistaBtn.Location = new System.Drawing.Point(190, 45);
            this.PoistaBtn.Name = "PoistaBtn";
            this.PoistaBtn.Size = new System.Drawing.Size(67, 23);
            this.PoistaBtn.TabIndex = 10;
            this.PoistaBtn.Text = "Poista";
            this.PoistaBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PoistaBtn.UseVisualStyleBackColor = true;
            this.PoistaBtn.Click += new System.EventHandler(this.PoistaBtn_Click);
            // 
            // kirjausTableAdapter1
            // 
            this.kirjausTableAdapter1.ClearBeforeFill = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(13, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "label3";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PoistaBtn);
            this.groupBox1.Controls.Add(this.PeruutamuoksBtn);
            this.groupBox1.Controls.Add(this.muokkaaBtn);
            this.groupBox1.Controls.Add(this.tallennaBtn);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.VarpaikkaNimiTB);
            this.groupBox1.Location = new System.Drawing.Point(9, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(412, 79);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            // 
            // TuotteetVarastopaikat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 576);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.VarpaikkaID);
            this.Controls.Add(this.varpaikkaKuvausTB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "TuotteetVarastopaikat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Varastopaikkojen hallinta";
            this.Load += new System.EventHandler(this.TuotteetVarastopaikat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ValneriaDBDataSetCE valneriaDBDataSetCE1;
        private Valneria.ValneriaDBDataSetCETableAdapters.VarastopaikatTableAdapter varastopaikatTableAdapter1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox VarpaikkaNimiTB;
        private System.Windows.Forms.TextBox varpaikkaKuvausTB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button tallennaBtn;
        private System.Windows.Forms.Button muokkaaBtn;
        private System.Windows.Forms.Button PeruutamuoksBtn;
        private System.Windows.Forms.Label VarpaikkaID;
        private System.Windows.Forms.Button PoistaBtn;
        private Valneria.ValneriaDBDataSetCETableAdapters.KirjausTableAdapter kirjausTableAdapter1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
