namespace Valneria
{
    partial class KirjausUusi
    {
       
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
            this.button7 = new System.Windows.Forms.Button();
            this.kirjausTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.KirjausTableAdapter();
            this.kausi_TuoteTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.Kausi_TuoteTableAdapter();
            this.tuote_KaikkiTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.Tuote_KaikkiTableAdapter();
            this.valneriaDBDataSetCE1 = new Valneria.ValneriaDBDataSetCE();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.saldoLabel = new System.Windows.Forms.Label();
            this.AlkuvarastoLabel = new System.Windows.Forms.Label();
            this.uusiYksLabel = new System.Windows.Forms.Label();
            this.uusilajiCB = new System.Windows.Forms.ComboBox();
            this.UusiPmvPicker = new System.Windows.Forms.DateTimePicker();
            this.peruutaBtn = new System.Windows.Forms.Button();
            this.TallennaUusiKirjausBtn = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tuoteUusiCB = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.uusiMaara = new System.Windows.Forms.TextBox();
            this.kausiIDLabel = new System.Windows.Forms.Label();
            this.uusiGB = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.cbLisaaUusi = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.kohdeCB = new System.Windows.Forms.ComboBox();
            this.uusiElainryhma = new System.Windows.Forms.ComboBox();
            this.uusiTositeMO = new System.Windows.Forms.ComboBox();
            this.VarastoComboBox = new System.Windows.Forms.ComboBox();
            System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonPanel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.tuoteKansiotCB = new System.Windows.Forms.ComboBox();
            this.uusiSeliteCB = new System.Windows.Forms.ComboBox();
            this.AlkuvarastoTrueLabel = new System.Windows.Forms.Label();
            this.HideMe = new System.Windows.Forms.Panel();
            this.kausiVuosiLabel = new System.Windows.Forms.Label();
            this.Re_label_TuoteID = new System.Windows.Forms.Label();
            this.edKirjLabelPMV = new System.Windows.Forms.Label();
            this.tuotekansiotTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.TuotekansiotTableAdapter();
            this.edKirjTuote = new System.Windows.Forms.Label();
            this.edKirjMäärä = new System.Windows.Forms.Label();
            this.edKirjSelite = new System.Windows.Forms.Label();
            this.edKirjLaji = new System.Windows.Forms.Label();
            this.edKirjKansio = new System.Windows.Forms.Label();
            this.edKirjTosite = new System.Windows.Forms.Label();
            this.edKirjGB = new System.Windows.Forms.GroupBox();
            this.AlkuvarTase = new System.Windows.Forms.Label();
            this.AlkupVar = new System.Windows.Forms.Label();
            this.edKirjVarasto = new System.Windows.Forms.Label();
            this.edKirjEl = new System.Windows.Forms.Label();
            this.varastopaikatTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.VarastopaikatTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.uusiGB.SuspendLayout();
            this.buttonPanel1.SuspendLayout();
            this.HideMe.SuspendLayout();
            this.edKirjGB.SuspendLayout();
            this.SuspendLayout();
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(315, 330);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(75, 23);
            this.button7.TabIndex = 10;
            this.button7.Text = "Sulje ikkuna";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // kirjausTableAdapter1
            // 
            this.kirjausTableAdapter1.ClearBeforeFill = true;
            // 
            // kausi_TuoteTableAdapter1
            // 
            this.kausi_TuoteTableAdapter1.ClearBeforeFill = true;
            // 
            // tuote_KaikkiTableAdapter1
            // 
            this.tuote_KaikkiTableAdapter1.ClearBeforeFill = true;
            // 
            // valneriaDBDataSetCE1
            // 
            this.valneriaDBDataSetCE1.DataSetName = "ValneriaDBDataSetCE";
            this.valneriaDBDataSetCE1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridView1
            // 
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(357, 21);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(28, 23);
            this.dataGridView1.TabIndex = 33;
            this.dataGridView1.TabStop = false;
            this.dataGridView1.Visible = false;
            // 
            // saldoLabel
            // 
            this.saldoLabel.AutoSize = true;
            this.saldoLabel.Location = new System.Drawing.Point(297, 160);
            this.saldoLabel.Name = "saldoLabel";
            this.saldoLabel.Size = new System.Drawing.Size(58, 13);
            this.saldoLabel.TabIndex = 19;
            this.saldoLabel.Text = "saldoLabel";
            // 
            // AlkuvarastoLabel
            // 
            this.AlkuvarastoLabel.AutoSize = true;
            this.AlkuvarastoLabel.BackColor = System.Drawing.SystemColors.Info;
            this.AlkuvarastoLabel.Location = new System.Drawing.Point(203, 70);
            this.AlkuvarastoLabel.Name = "AlkuvarastoLabel";
            this.AlkuvarastoLabel.Size = new System.Drawing.Size(79, 13);
            this.AlkuvarastoLabel.TabIndex = 0;
            this.AlkuvarastoLabel.Text = "AlkusaldoLabel";
            // 
            // uusiYksLabel
            // 
            this.uusiYksLabel.AutoSize = true;
            this.uusiYksLabel.Location = new System.Drawing.Point(170, 160);
            this.uusiYksLabel.Name = "uusiYksLabel";
            this.uusiYksLabel.Size = new System.Drawing.Size(19, 13);
            this.uusiYksLabel.TabIndex = 18;
            this.uusiYksLabel.Text = "kg";
            // 
            // uusilajiCB
            // 
            this.uusilajiCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uusilajiCB.FormattingEnabled = true;
            this.uusilajiCB.Location = new System.Drawing.Point(88, 126);
            this.uusilajiCB.Name = "uusilajiCB";
            this.uusilajiCB.Size = new System.Drawing.Size(108, 21);
            this.uusilajiCB.TabIndex = 4;
            // 
            // UusiPmvPicker
            // 
            this.UusiPmvPicker.CustomFormat = "dd.MM";
            this.UusiPmvPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UusiPmvPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.UusiPmvPicker.Location = new System.Drawing.Point(88, 66);
            this.UusiPmvPicker.Name = "UusiPmvPicker";
            this.UusiPmvPicker.Size = new System.Drawing.Size(108, 20);
            this.UusiPmvPicker.TabIndex = 2;
            // 
            // peruutaBtn
            // 
            this.peruutaBtn.Location = new System.Drawing.Point(161, 12);
            this.peruutaBtn.Name = "peruutaBtn";
            this.peruutaBtn.Size = new System.Drawing.Size(75, 23);
            this.peruutaBtn.TabIndex = 1;
            this.peruutaBtn.Text = "Tyhjennä";
            this.peruutaBtn.UseVisualStyleBackColor = true;
            this.peruutaBtn.Click += new System.EventHandler(this.peruutaBtn_Click);
            // 
            // TallennaUusiKirjausBtn
            // 
            this.TallennaUusiKirjausBtn.Location = new System.Drawing.Point(9, 12);
            this.TallennaUusiKirjausBtn.Name = "TallennaUusiKirjausBtn";
            this.TallennaUusiKirjausBtn.Size = new System.Drawing.Size(75, 23);
            this.TallennaUusiKirjausBtn.TabIndex = 0;
            this.TallennaUusiKirjausBtn.Text = "Tallenna";
            this.TallennaUusiKirjausBtn.UseVisualStyleBackColor = true;
            this.TallennaUusiKirjausBtn.Click += new System.EventHandler(this.TallennaUusiKirjausBtn_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 100);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(33, 13);
            this.label15.TabIndex = 14;
            this.label15.Text = "Selite";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Määrä";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Laji";
            // 
            // tuoteUusiCB
            // 
            this.tuoteUusiCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tuoteUusiCB.FormattingEnabled = true;
            this.tuoteUusiCB.Location = new System.Drawing.Point(88, 36);
            this.tuoteUusiCB.Name = "tuoteUusiCB";
            this.tuoteUusiCB.Size = new System.Drawing.Size(344, 21);
            this.tuoteUusiCB.TabIndex = 1;
            this.tuoteUusiCB.SelectedIndexChanged += new System.EventHandler(this.OnkoAlkuvarasto);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Päiväys";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Tuote";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 276);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Tosite tai";
            // 
            // uusiMaara
            // 
            this.uusiMaara.Location = new System.Drawing.Point(88, 156);
            this.uusiMaara.MaxLength = 9;
            this.uusiMaara.Name = "uusiMaara";
            this.uusiMaara.Size = new System.Drawing.Size(75, 20);
            this.uusiMaara.TabIndex = 5;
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
            // uusiGB
            // 
            this.uusiGB.BackColor = System.Drawing.SystemColors.Control;
            this.uusiGB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.uusiGB.Controls.Add(this.label11);
            this.uusiGB.Controls.Add(this.cbLisaaUusi);
            this.uusiGB.Controls.Add(this.label10);
            this.uusiGB.Controls.Add(this.kohdeCB);
            this.uusiGB.Controls.Add(this.uusiElainryhma);
            this.uusiGB.Controls.Add(this.uusiTositeMO);
            this.uusiGB.Controls.Add(this.VarastoComboBox);
            this.uusiGB.Controls.Add(label9);
            this.uusiGB.Controls.Add(this.label7);
            this.uusiGB.Controls.Add(this.label8);
            this.uusiGB.Controls.Add(this.button7);
            this.uusiGB.Controls.Add(this.buttonPanel1);
            this.uusiGB.Controls.Add(this.label6);
            this.uusiGB.Controls.Add(this.tuoteKansiotCB);
            this.uusiGB.Controls.Add(this.uusiSeliteCB);
            this.uusiGB.Controls.Add(this.AlkuvarastoTrueLabel);
            this.uusiGB.Controls.Add(this.saldoLabel);
            this.uusiGB.Controls.Add(this.label4);
            this.uusiGB.Controls.Add(this.AlkuvarastoLabel);
            this.uusiGB.Controls.Add(this.uusiYksLabel);
            this.uusiGB.Controls.Add(this.uusiMaara);
            this.uusiGB.Controls.Add(this.uusilajiCB);
            this.uusiGB.Controls.Add(this.label2);
            this.uusiGB.Controls.Add(this.UusiPmvPicker);
            this.uusiGB.Controls.Add(this.label1);
            this.uusiGB.Controls.Add(this.tuoteUusiCB);
            this.uusiGB.Controls.Add(this.label3);
            this.uusiGB.Controls.Add(this.label5);
            this.uusiGB.Controls.Add(this.label15);
            this.uusiGB.Location = new System.Drawing.Point(8, 6);
            this.uusiGB.Name = "uusiGB";
            this.uusiGB.Padding = new System.Windows.Forms.Padding(5);
            this.uusiGB.Size = new System.Drawing.Size(443, 359);
            this.uusiGB.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(297, 190);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 13);
            this.label11.TabIndex = 54;
            this.label11.Text = "label11";
            // 
            // cbLisaaUusi
            // 
            this.cbLisaaUusi.AutoSize = true;
            this.cbLisaaUusi.Location = new System.Drawing.Point(89, 306);
            this.cbLisaaUusi.Name = "cbLisaaUusi";
            this.cbLisaaUusi.Size = new System.Drawing.Size(226, 17);
            this.cbLisaaUusi.TabIndex = 9;
            this.cbLisaaUusi.Text = "Pidä ikkuna auki uuden syöttämistä varten";
            this.cbLisaaUusi.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 220);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 13);
            this.label10.TabIndex = 53;
            this.label10.Text = "Kohdevarasto";
            // 
            // kohdeCB
            // 
            this.kohdeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kohdeCB.Enabled = false;
            this.kohdeCB.FormattingEnabled = true;
            this.kohdeCB.Location = new System.Drawing.Point(88, 216);
            this.kohdeCB.Name = "kohdeCB";
            this.kohdeCB.Size = new System.Drawing.Size(203, 21);
            this.kohdeCB.TabIndex = 52;
            // 
            // uusiElainryhma
            // 
            this.uusiElainryhma.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.uusiElainryhma.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.uusiElainryhma.FormattingEnabled = true;
            this.uusiElainryhma.Location = new System.Drawing.Point(88, 246);
            this.uusiElainryhma.Name = "uusiElainryhma";
            this.uusiElainryhma.Size = new System.Drawing.Size(203, 21);
            this.uusiElainryhma.TabIndex = 51;
            // 
            // uusiTositeMO
            // 
            this.uusiTositeMO.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.uusiTositeMO.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.uusiTositeMO.FormattingEnabled = true;
            this.uusiTositeMO.Location = new System.Drawing.Point(88, 276);
            this.uusiTositeMO.Name = "uusiTositeMO";
            this.uusiTositeMO.Size = new System.Drawing.Size(300, 21);
            this.uusiTositeMO.TabIndex = 8;
            // 
            // VarastoComboBox
            // 
            this.VarastoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VarastoComboBox.FormattingEnabled = true;
            this.VarastoComboBox.Location = new System.Drawing.Point(88, 186);
            this.VarastoComboBox.Name = "VarastoComboBox";
            this.VarastoComboBox.Size = new System.Drawing.Size(203, 21);
            this.VarastoComboBox.TabIndex = 6;
            this.VarastoComboBox.SelectedIndexChanged += new System.EventHandler(this.Varastontase);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(9, 190);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(75, 13);
            label9.TabIndex = 50;
            label9.Text = "Varastopaikka";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 249);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 13);
            this.label7.TabIndex = 48;
            this.label7.Text = "Eläinryhmä";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 296);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 38;
            this.label8.Text = "myyjä/ostaja";
            // 
            // buttonPanel1
            // 
            this.buttonPanel1.Controls.Add(this.peruutaBtn);
            this.buttonPanel1.Controls.Add(this.TallennaUusiKirjausBtn);
            this.buttonPanel1.Location = new System.Drawing.Point(29, 318);
            this.buttonPanel1.Name = "buttonPanel1";
            this.buttonPanel1.Size = new System.Drawing.Size(258, 36);
            this.buttonPanel1.TabIndex = 36;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 35;
            this.label6.Text = "Tuotekansio";
            // 
            // tuoteKansiotCB
            // 
            this.tuoteKansiotCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tuoteKansiotCB.FormattingEnabled = true;
            this.tuoteKansiotCB.Location = new System.Drawing.Point(88, 6);
            this.tuoteKansiotCB.Name = "tuoteKansiotCB";
            this.tuoteKansiotCB.Size = new System.Drawing.Size(242, 21);
            this.tuoteKansiotCB.TabIndex = 0;
            this.tuoteKansiotCB.SelectionChangeCommitted += new System.EventHandler(this.tuoteKansiotCB_SelectionChangeCommitted);
            // 
            // uusiSeliteCB
            // 
            this.uusiSeliteCB.FormattingEnabled = true;
            this.uusiSeliteCB.Location = new System.Drawing.Point(88, 96);
            this.uusiSeliteCB.Name = "uusiSeliteCB";
            this.uusiSeliteCB.Size = new System.Drawing.Size(239, 21);
            this.uusiSeliteCB.TabIndex = 3;
            this.uusiSeliteCB.SelectedIndexChanged += new System.EventHandler(this.uusiSeliteCB_SelectedIndexChanged);
            this.uusiSeliteCB.TextChanged += new System.EventHandler(this.DisableLaji);
            // 
            // AlkuvarastoTrueLabel
            // 
            this.AlkuvarastoTrueLabel.AutoSize = true;
            this.AlkuvarastoTrueLabel.Location = new System.Drawing.Point(374, 104);
            this.AlkuvarastoTrueLabel.Name = "AlkuvarastoTrueLabel";
            this.AlkuvarastoTrueLabel.Size = new System.Drawing.Size(13, 13);
            this.AlkuvarastoTrueLabel.TabIndex = 20;
            this.AlkuvarastoTrueLabel.Text = "0";
            this.AlkuvarastoTrueLabel.Visible = false;
            // 
            // HideMe
            // 
            this.HideMe.Controls.Add(this.kausiIDLabel);
            this.HideMe.Controls.Add(this.kausiVuosiLabel);
            this.HideMe.Location = new System.Drawing.Point(210, 535);
            this.HideMe.Name = "HideMe";
            this.HideMe.Size = new System.Drawing.Size(186, 23);
            this.HideMe.TabIndex = 12;
            this.HideMe.Visible = false;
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
            // Re_label_TuoteID
            // 
            this.Re_label_TuoteID.AutoSize = true;
            this.Re_label_TuoteID.Location = new System.Drawing.Point(291, 8);
            this.Re_label_TuoteID.Name = "Re_label_TuoteID";
            this.Re_label_TuoteID.Size = new System.Drawing.Size(94, 13);
            this.Re_label_TuoteID.TabIndex = 37;
            this.Re_label_TuoteID.Text = "Re_label_TuoteID";
            this.Re_label_TuoteID.Visible = false;
            // 
            // edKirjLabelPMV
            // 
            this.edKirjLabelPMV.AutoSize = true;
            this.edKirjLabelPMV.Location = new System.Drawing.Point(119, 0);
            this.edKirjLabelPMV.Name = "edKirjLabelPMV";
            this.edKirjLabelPMV.Size = new System.Drawing.Size(35, 13);
            this.edKirjLabelPMV.TabIndex = 2;
            this.edKirjLabelPMV.Text = "label8";
            // 
            // tuotekansiotTableAdapter1
            // 
            this.tuotekansiotTableAdapter1.ClearBeforeFill = true;
            // 
            // edKirjTuote
            // 
            this.edKirjTuote.AutoSize = true;
            this.edKirjTuote.Location = new System.Drawing.Point(23, 28);
            this.edKirjTuote.Name = "edKirjTuote";
            this.edKirjTuote.Size = new System.Drawing.Size(38, 13);
            this.edKirjTuote.TabIndex = 3;
            this.edKirjTuote.Text = "Tuote:";
            // 
            // edKirjMäärä
            // 
            this.edKirjMäärä.AutoSize = true;
            this.edKirjMäärä.Location = new System.Drawing.Point(244, 70);
            this.edKirjMäärä.Name = "edKirjMäärä";
            this.edKirjMäärä.Size = new System.Drawing.Size(43, 13);
            this.edKirjMäärä.TabIndex = 4;
            this.edKirjMäärä.Text = "Määrä: ";
            // 
            // edKirjSelite
            // 
            this.edKirjSelite.AutoSize = true;
            this.edKirjSelite.Location = new System.Drawing.Point(23, 70);
            this.edKirjSelite.Name = "edKirjSelite";
            this.edKirjSelite.Size = new System.Drawing.Size(36, 13);
            this.edKirjSelite.TabIndex = 5;
            this.edKirjSelite.Text = "Selite:";
            // 
            // edKirjLaji
            // 
            this.edKirjLaji.AutoSize = true;
            this.edKirjLaji.Location = new System.Drawing.Point(244, 49);
            this.edKirjLaji.Name = "edKirjLaji";
            this.edKirjLaji.Size = new System.Drawing.Size(29, 13);
            this.edKirjLaji.TabIndex = 8;
            this.edKirjLaji.Text = "Laji: ";
            // 
            // edKirjKansio
            // 
            this.edKirjKansio.AutoSize = true;
            this.edKirjKansio.Location = new System.Drawing.Point(23, 49);
            this.edKirjKansio.Name = "edKirjKansio";
            this.edKirjKansio.Size = new System.Drawing.Size(69, 13);
            this.edKirjKansio.TabIndex = 9;
            this.edKirjKansio.Text = "Tuotekansio:";
            // 
            // edKirjTosite
            // 
            this.edKirjTosite.AutoSize = true;
            this.edKirjTosite.Location = new System.Drawing.Point(23, 112);
            this.edKirjTosite.Name = "edKirjTosite";
            this.edKirjTosite.Size = new System.Drawing.Size(39, 13);
            this.edKirjTosite.TabIndex = 10;
            this.edKirjTosite.Text = "Tosite:";
            // 
            // edKirjGB
            // 
            this.edKirjGB.Controls.Add(this.AlkuvarTase);
            this.edKirjGB.Controls.Add(this.AlkupVar);
            this.edKirjGB.Controls.Add(this.edKirjVarasto);
            this.edKirjGB.Controls.Add(this.edKirjTosite);
            this.edKirjGB.Controls.Add(this.edKirjEl);
            this.edKirjGB.Controls.Add(this.Re_label_TuoteID);
            this.edKirjGB.Controls.Add(this.edKirjKansio);
            this.edKirjGB.Controls.Add(this.edKirjLaji);
            this.edKirjGB.Controls.Add(this.edKirjSelite);
            this.edKirjGB.Controls.Add(this.edKirjMäärä);
            this.edKirjGB.Controls.Add(this.edKirjTuote);
            this.edKirjGB.Controls.Add(this.dataGridView1);
            this.edKirjGB.Controls.Add(this.edKirjLabelPMV);
            this.edKirjGB.Location = new System.Drawing.Point(10, 376);
            this.edKirjGB.Name = "edKirjGB";
            this.edKirjGB.Size = new System.Drawing.Size(441, 148);
            this.edKirjGB.TabIndex = 11;
            this.edKirjGB.TabStop = false;
            this.edKirjGB.Text = "Edellinen kirjaus";
            // 
            // AlkuvarTase
            // 
            this.AlkuvarTase.AutoSize = true;
            this.AlkuvarTase.Location = new System.Drawing.Point(374, 28);
            this.AlkuvarTase.Name = "AlkuvarTase";
            this.AlkuvarTase.Size = new System.Drawing.Size(67, 13);
            this.AlkuvarTase.TabIndex = 56;
            this.AlkuvarTase.Text = "AlkuvarTase";
            this.AlkuvarTase.Visible = false;
            // 
            // AlkupVar
            // 
            this.AlkupVar.AutoSize = true;
            this.AlkupVar.Location = new System.Drawing.Point(374, 13);
            this.AlkupVar.Name = "AlkupVar";
            this.AlkupVar.Size = new System.Drawing.Size(50, 13);
            this.AlkupVar.TabIndex = 55;
            this.AlkupVar.Text = "AlkupVar";
            this.AlkupVar.Visible = false;
            // 
            // edKirjVarasto
            // 
            this.edKirjVarasto.AutoSize = true;
            this.edKirjVarasto.Location = new System.Drawing.Point(244, 91);
            this.edKirjVarasto.Name = "edKirjVarasto";
            this.edKirjVarasto.Size = new System.Drawing.Size(46, 13);
            this.edKirjVarasto.TabIndex = 10;
            this.edKirjVarasto.Text = "Varasto:";
            // 
            // edKirjEl
            // 
            this.edKirjEl.AutoSize = true;
            this.edKirjEl.Location = new System.Drawing.Point(23, 91);
            this.edKirjEl.Name = "edKirjEl";
            this.edKirjEl.Size = new System.Drawing.Size(58, 13);
            this.edKirjEl.TabIndex = 48;
            this.edKirjEl.Text = "Eläinryhmä";
            // 
            // varastopaikatTableAdapter1
            // 
            this.varastopaikatTableAdapter1.ClearBeforeFill = true;
            // 
            // KirjausUusi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(456, 535);
            this.Controls.Add(this.edKirjGB);
            this.Controls.Add(this.uusiGB);
            this.Controls.Add(this.HideMe);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "KirjausUusi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tallenna uusi kirjaus";
            this.Load += new System.EventHandler(this.Kirjaus_Load);
            ((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.uusiGB.ResumeLayout(false);
            this.uusiGB.PerformLayout();
            this.buttonPanel1.ResumeLayout(false);
            this.HideMe.ResumeLayout(false);
            this.HideMe.PerformLayout();
            this.edKirjGB.ResumeLayout(false);
            this.edKirjGB.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button button7;
        private System.ComponentModel.IContainer components;
        private Valneria.ValneriaDBDataSetCETableAdapters.KirjausTableAdapter kirjausTableAdapter1;  
        private Valneria.ValneriaDBDataSetCETableAdapters.Kausi_TuoteTableAdapter kausi_TuoteTableAdapter1;
        private Valneria.ValneriaDBDataSetCETableAdapters.Tuote_KaikkiTableAdapter tuote_KaikkiTableAdapter1;
        private ValneriaDBDataSetCE valneriaDBDataSetCE1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label uusiYksLabel;
        private System.Windows.Forms.ComboBox uusilajiCB;
        private System.Windows.Forms.DateTimePicker UusiPmvPicker;
        private System.Windows.Forms.Button peruutaBtn;
        private System.Windows.Forms.Button TallennaUusiKirjausBtn;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox tuoteUusiCB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox uusiMaara;
        private System.Windows.Forms.Label kausiIDLabel;
        private System.Windows.Forms.Label kausiVuosiLabel;
        private System.Windows.Forms.Panel HideMe;
        private System.Windows.Forms.Label AlkuvarastoLabel;
        private System.Windows.Forms.Label saldoLabel;
        private System.Windows.Forms.Panel uusiGB;
        private System.Windows.Forms.Label AlkuvarastoTrueLabel;
        private System.Windows.Forms.ComboBox uusiSeliteCB;
        private System.Windows.Forms.CheckBox cbLisaaUusi;
        private System.Windows.Forms.ComboBox tuoteKansiotCB;
        private System.Windows.Forms.Label label6;
        private Valneria.ValneriaDBDataSetCETableAdapters.TuotekansiotTableAdapter tuotekansiotTableAdapter1;
        private System.Windows.Forms.Panel buttonPanel1;
        private System.Windows.Forms.Label Re_label_TuoteID;
        private System.Windows.Forms.Label edKirjLabelPMV;
        private System.Windows.Forms.Label edKirjTuote;
        private System.Windows.Forms.Label edKirjMäärä;
        private System.Windows.Forms.Label edKirjSelite;
        private System.Windows.Forms.Label edKirjLaji;
        private System.Windows.Forms.Label edKirjKansio;
        private System.Windows.Forms.Label edKirjTosite;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox edKirjGB;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label edKirjEl;
        private System.Windows.Forms.ComboBox VarastoComboBox;
        private Valneria.ValneriaDBDataSetCETableAdapters.VarastopaikatTableAdapter varastopaikatTableAdapter1;
        private System.Windows.Forms.Label edKirjVarasto;
        private System.Windows.Forms.ComboBox uusiTositeMO;
        private System.Windows.Forms.ComboBox uusiElainryhma;
        private System.Windows.Forms.ComboBox kohdeCB;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label AlkuvarTase;
        private System.Windows.Forms.Label AlkupVar;
    }
}
