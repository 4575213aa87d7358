namespace Valneria
{
    partial class TuotteetUusi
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            this.kuluvakausiID = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.liitakauteenCB = new System.Windows.Forms.CheckBox();
            this.UusiYksikotCB = new System.Windows.Forms.ComboBox();
            this.AddVaihecomboBox2 = new System.Windows.Forms.ComboBox();
            this.AddTarkennetextBox3 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.AddNimitextBox1 = new System.Windows.Forms.TextBox();
            this.PeruutaBtn = new System.Windows.Forms.Button();
            this.TallennaBtn = new System.Windows.Forms.Button();
            this.TallennaGB = new System.Windows.Forms.GroupBox();
            this.itseTuotettuCB = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TuotekansiotCB = new System.Windows.Forms.ComboBox();
            this.cbLisaaUusi = new System.Windows.Forms.CheckBox();
            this.valneriaDBDataSetCE1 = new Valneria.ValneriaDBDataSetCE();
            this.tuoteTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.TuoteTableAdapter();
            this.yksikotTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.YksikotTableAdapter();
            this.tuotekansiotTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.TuotekansiotTableAdapter();
            this.kausiTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.KausiTableAdapter();
            this.kausi_TuoteTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.Kausi_TuoteTableAdapter();
            this.varastopaikatTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.VarastopaikatTableAdapter();
            this.label5 = new System.Windows.Forms.Label();
            this.edellinenGB = new System.Windows.Forms.GroupBox();
            this.edKausi = new System.Windows.Forms.Label();
            this.edKansio = new System.Windows.Forms.Label();
            this.edNimi = new System.Windows.Forms.Label();
            this.edYksikko = new System.Windows.Forms.Label();
            this.edTarkenne = new System.Windows.Forms.Label();
            this.edItseTuotettu = new System.Windows.Forms.Label();
            this.edVaihe = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            this.TallennaGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).BeginInit();
            this.edellinenGB.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(17, 20);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(27, 13);
            label1.TabIndex = 3;
            label1.Text = "Nimi";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(17, 146);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(34, 13);
            label2.TabIndex = 7;
            label2.Text = "Vaihe";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(17, 115);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(45, 13);
            label3.TabIndex = 5;
            label3.Text = "Yksikkö";
            // 
            // kuluvakausiID
            // 
            this.kuluvakausiID.AutoSize = true;
            this.kuluvakausiID.Location = new System.Drawing.Point(260, 114);
            this.kuluvakausiID.Name = "kuluvakausiID";
            this.kuluvakausiID.Size = new System.Drawing.Size(13, 13);
            this.kuluvakausiID.TabIndex = 13;
            this.kuluvakausiID.Text = "0";
            this.kuluvakausiID.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(224, 114);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "label7";
            this.label7.Visible = false;
            // 
            // liitakauteenCB
            // 
            this.liitakauteenCB.AutoSize = true;
            this.liitakauteenCB.Location = new System.Drawing.Point(99, 198);
            this.liitakauteenCB.Name = "liitakauteenCB";
            this.liitakauteenCB.Size = new System.Drawing.Size(134, 17);
            this.liitakauteenCB.TabIndex = 6;
            this.liitakauteenCB.Text = "Liitä kuluvaan kauteen";
            this.liitakauteenCB.UseVisualStyleBackColor = true;
            // 
            // UusiYksikotCB
            // 
            this.UusiYksikotCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UusiYksikotCB.FormattingEnabled = true;
            this.UusiYksikotCB.Location = new System.Drawing.Point(99, 111);
            this.UusiYksikotCB.Name = "UusiYksikotCB";
            this.UusiYksikotCB.Size = new System.Drawing.Size(109, 21);
            this.UusiYksikotCB.TabIndex = 3;
            // 
            // AddVaihecomboBox2
            // 
            this.AddVaihecomboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AddVaihecomboBox2.FormattingEnabled = true;
            this.AddVaihecomboBox2.Location = new System.Drawing.Point(99, 142);
            this.AddVaihecomboBox2.Name = "AddVaihecomboBox2";
            this.AddVaihecomboBox2.Size = new System.Drawing.Size(110, 21);
            this.AddVaihecomboBox2.TabIndex = 4;
            // 
            // AddTarkennetextBox3
            // 
            this.AddTarkennetextBox3.Location = new System.Drawing.Point(99, 47);
            this.AddTarkennetextBox3.MaxLength = 100;
            this.AddTarkennetextBox3.Name = "AddTarkennetextBox3";
            this.AddTarkennetextBox3.Size = new System.Drawing.Size(203, 20);
            this.AddTarkennetextBox3.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Tarkenne";
            // 
            // AddNimitextBox1
            // 
            this.AddNimitextBox1.Location = new System.Drawing.Point(99, 16);
            this.AddNimitextBox1.MaxLength = 100;
            this.AddNimitextBox1.Name = "AddNimitextBox1";
            this.AddNimitextBox1.Size = new System.Drawing.Size(203, 20);
            this.AddNimitextBox1.TabIndex = 0;
            // 
            // PeruutaBtn
            // 
            this.PeruutaBtn.Location = new System.Drawing.Point(254, 250);
            this.PeruutaBtn.Name = "PeruutaBtn";
            this.PeruutaBtn.Size = new System.Drawing.Size(75, 23);
            this.PeruutaBtn.TabIndex = 9;
            this.PeruutaBtn.Text = "Sulje ikkuna";
            this.PeruutaBtn.UseVisualStyleBackColor = true;
            this.PeruutaBtn.Click += new System.EventHandler(this.PeruutaBtn_Click);
            // 
            // TallennaBtn
            // 
            this.TallennaBtn.Location = new System.Drawing.Point(6, 250);
            this.TallennaBtn.Name = "TallennaBtn";
            this.TallennaBtn.Size = new System.Drawing.Size(77, 23);
            this.TallennaBtn.TabIndex = 8;
            this.TallennaBtn.Text = "Tallenna";
            this.TallennaBtn.UseVisualStyleBackColor = true;
            this.TallennaBtn.Click += new System.EventHandler(this.TallennaBtn_Click);
            // 
            // TallennaGB
            // 
            this.TallennaGB.BackColor = System.Drawing.SystemColors.Control;
            this.TallennaGB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TallennaGB.Controls.Add(this.itseTuotettuCB);
            this.TallennaGB.Controls.Add(this.label4);
            this.TallennaGB.Controls.Add(this.TuotekansiotCB);
            this.TallennaGB.Controls.Add(this.cbLisaaUusi);
            this.TallennaGB.Controls.Add(this.kuluvakausiID);
            this.TallennaGB.Controls.Add(this.label7);
            this.TallennaGB.Controls.Add(this.liitakauteenCB);
            this.TallennaGB.Controls.Add(this.UusiYksikotCB);
            this.TallennaGB.Controls.Add(this.AddVaihecomboBox2);
            this.TallennaGB.Controls.Add(this.AddTarkennetextBox3);
            this.TallennaGB.Controls.Add(this.label6);
            this.TallennaGB.Controls.Add(this.AddNimitextBox1);
            this.TallennaGB.Controls.Add(this.PeruutaBtn);
            this.TallennaGB.Controls.Add(label1);
            this.TallennaGB.Controls.Add(this.TallennaBtn);
            this.TallennaGB.Controls.Add(label2);
            this.TallennaGB.Controls.Add(label3);
            this.TallennaGB.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.TallennaGB.Location = new System.Drawing.Point(9, 5);
            this.TallennaGB.Name = "TallennaGB";
            this.TallennaGB.Size = new System.Drawing.Size(336, 284);
            this.TallennaGB.TabIndex = 16;
            this.TallennaGB.TabStop = false;
            // 
            // itseTuotettuCB
            // 
            this.itseTuotettuCB.AutoSize = true;
            this.itseTuotettuCB.Location = new System.Drawing.Point(99, 175);
            this.itseTuotettuCB.Name = "itseTuotettuCB";
            this.itseTuotettuCB.Size = new System.Drawing.Size(82, 17);
            this.itseTuotettuCB.TabIndex = 5;
            this.itseTuotettuCB.Text = "Itse tuotettu";
            this.itseTuotettuCB.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 28;
            this.label4.Text = "Tuotekansio";
            // 
            // TuotekansiotCB
            // 
            this.TuotekansiotCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TuotekansiotCB.FormattingEnabled = true;
            this.TuotekansiotCB.Location = new System.Drawing.Point(99, 78);
            this.TuotekansiotCB.Name = "TuotekansiotCB";
            this.TuotekansiotCB.Size = new System.Drawing.Size(203, 21);
            this.TuotekansiotCB.TabIndex = 2;
            // 
            // cbLisaaUusi
            // 
            this.cbLisaaUusi.AutoSize = true;
            this.cbLisaaUusi.Location = new System.Drawing.Point(99, 221);
            this.cbLisaaUusi.Name = "cbLisaaUusi";
            this.cbLisaaUusi.Size = new System.Drawing.Size(226, 17);
            this.cbLisaaUusi.TabIndex = 7;
            this.cbLisaaUusi.Text = "Pidä ikkuna auki uuden syöttämistä varten";
            this.cbLisaaUusi.UseVisualStyleBackColor = true;
            // 
            // valneriaDBDataSetCE1
            // 
            this.valneriaDBDataSetCE1.DataSetName = "ValneriaDBDataSetCE";
            this.valneriaDBDataSetCE1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tuoteTableAdapter1
            // 
            this.tuoteTableAdapter1.ClearBeforeFill = true;
            // 
            // yksikotTableAdapter1
            // 
            this.yksikotTableAdapter1.ClearBeforeFill = true;
            // 
            // tuotekansiotTableAdapter1
            // 
            this.tuotekansiotTableAdapter1.ClearBeforeFill = true;
            // 
            // kausiTableAdapter1
            // 
            this.kausiTableAdapter1.ClearBeforeFill = true;
            // 
            // kausi_TuoteTableAdapter1
            // 
            this.kausi_TuoteTableAdapter1.ClearBeforeFill = true;
            // 
            // varastopaikatTableAdapter1
            // 
            this.varastopaikatTableAdapter1.ClearBeforeFill = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(53, 302);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(248, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Pakolliset tiedot: nimi, tuotekansio, yksikkö ja vaihe";
            // 
            // edellinenGB
            // 
            this.edellinenGB.Controls.Add(this.edKausi);
            this.edellinenGB.Controls.Add(this.edKansio);
            this.edellinenGB.Controls.Add(this.edNimi);
            this.edellinenGB.Controls.Add(this.edYksikko);
            this.edellinenGB.Controls.Add(this.edTarkenne);
            this.edellinenGB.Controls.Add(this.edItseTuotettu);
            this.edellinenGB.Controls.Add(this.edVaihe);
            this.edellinenGB.Location = new System.Drawing.Point(9, 328);
            this.edellinenGB.Name = "edellinenGB";
            this.edellinenGB.Size = new System.Drawing.Size(336, 120);
            this.edellinenGB.TabIndex = 18;
            this.edellinenGB.TabStop = false;
            this.edellinenGB.Text = "Edellisen tuotteen tiedot";
            // 
            // edKausi
            // 
            this.edKausi.AutoSize = true;
            this.edKausi.Location = new System.Drawing.Point(17, 100);
            this.edKausi.Name = "edKausi";
            this.edKausi.Size = new System.Drawing.Size(116, 13);
            this.edKausi.TabIndex = 32;
            this.edKausi.Text = "Kuluvasssa kaudessa: ";
            // 
            // edKansio
            // 
            this.edKansio.AutoSize = true;
            this.edKansio.Location = new System.Drawing.Point(17, 80);
            this.edKansio.Name = "edKansio";
            this.edKansio.Size = new System.Drawing.Size(72, 13);
            this.edKansio.TabIndex = 31;
            this.edKansio.Text = "Tuotekansio: ";
            // 
            // edNimi
            // 
            this.edNimi.AutoSize = true;
            this.edNimi.Location = new System.Drawing.Point(17, 20);
            this.edNimi.Name = "edNimi";
            this.edNimi.Size = new System.Drawing.Size(33, 13);
            this.edNimi.TabIndex = 0;
            this.edNimi.Text = "Nimi: ";
            // 
            // edYksikko
            // 
            this.edYksikko.AutoSize = true;
            this.edYksikko.Location = new System.Drawing.Point(233, 20);
            this.edYksikko.Name = "edYksikko";
            this.edYksikko.Size = new System.Drawing.Size(51, 13);
            this.edYksikko.TabIndex = 30;
            this.edYksikko.Text = "Yksikkö: ";
            // 
            // edTarkenne
            // 
            this.edTarkenne.AutoSize = true;
            this.edTarkenne.Location = new System.Drawing.Point(17, 40);
            this.edTarkenne.Name = "edTarkenne";
            this.edTarkenne.Size = new System.Drawing.Size(59, 13);
            this.edTarkenne.TabIndex = 29;
            this.edTarkenne.Text = "Tarkenne: ";
            // 
            // edItseTuotettu
            // 
            this.edItseTuotettu.AutoSize = true;
            this.edItseTuotettu.Location = new System.Drawing.Point(227, 98);
            this.edItseTuotettu.Name = "edItseTuotettu";
            this.edItseTuotettu.Size = new System.Drawing.Size(69, 13);
            this.edItseTuotettu.TabIndex = 7;
            this.edItseTuotettu.Text = "Itse tuotettu: ";
            // 
            // edVaihe
            // 
            this.edVaihe.AutoSize = true;
            this.edVaihe.Location = new System.Drawing.Point(17, 60);
            this.edVaihe.Name = "edVaihe";
            this.edVaihe.Size = new System.Drawing.Size(40, 13);
            this.edVaihe.TabIndex = 7;
            this.edVaihe.Text = "Vaihe: ";
            // 
            // TuotteetUusi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 454);
            this.Controls.Add(this.edellinenGB);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TallennaGB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "TuotteetUusi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tallenna uusi tuote tai tuotantopanos";
            this.Load += new System.EventHandler(this.TuotteetUusi_Load);
            this.TallennaGB.ResumeLayout(false);
            this.TallennaGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).EndInit();
            this.edellinenGB.ResumeLayout(false);
            this.edellinenGB.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label kuluvakausiID;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox liitakauteenCB;
        private System.Windows.Forms.ComboBox UusiYksikotCB;
        private System.Windows.Forms.ComboBox AddVaihecomboBox2;
        private System.Windows.Forms.TextBox AddTarkennetextBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox AddNimitextBox1;
        private System.Windows.Forms.Button PeruutaBtn;
        private System.Windows.Forms.Button TallennaBtn;
        private System.Windows.Forms.GroupBox TallennaGB;
        private System.Windows.Forms.CheckBox cbLisaaUusi;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox TuotekansiotCB;
        private ValneriaDBDataSetCE valneriaDBDataSetCE1;
        private ValneriaDBDataSetCETableAdapters.TuoteTableAdapter tuoteTableAdapter1;
        private ValneriaDBDataSetCETableAdapters.YksikotTableAdapter yksikotTableAdapter1;
        private ValneriaDBDataSetCETableAdapters.TuotekansiotTableAdapter tuotekansiotTableAdapter1;
        private ValneriaDBDataSetCETableAdapters.KausiTableAdapter kausiTableAdapter1;
        private ValneriaDBDataSetCETableAdapters.Kausi_TuoteTableAdapter kausi_TuoteTableAdapter1;
        private ValneriaDBDataSetCETableAdapters.VarastopaikatTableAdapter varastopaikatTableAdapter1;
        private System.Windows.Forms.CheckBox itseTuotettuCB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox edellinenGB;
        private System.Windows.Forms.Label edNimi;
        private System.Windows.Forms.Label edKansio;
        private System.Windows.Forms.Label edYksikko;
        private System.Windows.Forms.Label edTarkenne;
        private System.Windows.Forms.Label edKausi;
        private System.Windows.Forms.Label edItseTuotettu;
        private System.Windows.Forms.Label edVaihe;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip toolTip2;
    }
}
