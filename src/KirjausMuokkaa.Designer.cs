namespace Valneria
{
    partial class KirjausMuokkaa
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
            this.kirjausTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.KirjausTableAdapter();
            this.kausi_TuoteTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.Kausi_TuoteTableAdapter();
            this.tuote_KaikkiTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.Tuote_KaikkiTableAdapter();
            this.valneriaDBDataSetCE1 = new Valneria.ValneriaDBDataSetCE();
            this.alkupMaaraTB = new System.Windows.Forms.TextBox();
            this.HideMe = new System.Windows.Forms.Panel();
            this.kirjauksiaLabel = new System.Windows.Forms.Label();
            this.kausiIDLabel = new System.Windows.Forms.Label();
            this.kausiVuosiLabel = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.MuokkaaBtn = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.suljeBtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.UusiPmvPicker = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.uusilajiCB = new System.Windows.Forms.ComboBox();
            this.uusiMaara = new System.Windows.Forms.TextBox();
            this.uusiYksLabel = new System.Windows.Forms.Label();
            this.AlkuvarastoLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.saldoLabel = new System.Windows.Forms.Label();
            this.PoistaBtn = new System.Windows.Forms.Button();
            this.KirjausIDLabel = new System.Windows.Forms.Label();
            this.AlkuvarastoTrueLabel = new System.Windows.Forms.Label();
            this.KirjausIDLabel2 = new System.Windows.Forms.Label();
            this.KirjauksiaTuottellaLabel = new System.Windows.Forms.Label();
            this.uusiSeliteCB = new System.Windows.Forms.ComboBox();
            this.muokkaaRowindexLabel = new System.Windows.Forms.Label();
            this.uusiGB = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.AlkuvarTase = new System.Windows.Forms.Label();
            this.AlkupVar = new System.Windows.Forms.Label();
            this.uusiElainryhma = new System.Windows.Forms.ComboBox();
            this.uusiTositeMO = new System.Windows.Forms.ComboBox();
            this.VarastoComboBox = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tuotekansioLbl = new System.Windows.Forms.Label();
            this.tuotenimiLbl = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.varastopaikatTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.VarastopaikatTableAdapter();
            this.tuotekansiotTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.TuotekansiotTableAdapter();
            this.OriginalVarpaikka = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).BeginInit();
            this.HideMe.SuspendLayout();
            this.uusiGB.SuspendLayout();
            this.SuspendLayout();
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(9, 206);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(75, 13);
            label9.TabIndex = 52;
            label9.Text = "Varastopaikka";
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
            // alkupMaaraTB
            // 
            this.alkupMaaraTB.Location = new System.Drawing.Point(202, -3);
            this.alkupMaaraTB.Name = "alkupMaaraTB";
            this.alkupMaaraTB.Size = new System.Drawing.Size(100, 20);
            this.alkupMaaraTB.TabIndex = 41;
            this.alkupMaaraTB.TabStop = false;
            this.alkupMaaraTB.Visible = false;
            // 
            // HideMe
            // 
            this.HideMe.Controls.Add(this.alkupMaaraTB);
            this.HideMe.Controls.Add(this.kirjauksiaLabel);
            this.HideMe.Controls.Add(this.kausiIDLabel);
            this.HideMe.Controls.Add(this.kausiVuosiLabel);
            this.HideMe.Location = new System.Drawing.Point(29, 374);
            this.HideMe.Name = "HideMe";
            this.HideMe.Size = new System.Drawing.Size(326, 35);
            this.HideMe.TabIndex = 41;
            this.HideMe.Visible = false;
            // 
            // kirjauksiaLabel
            // 
            this.kirjauksiaLabel.AutoSize = true;
            this.kirjauksiaLabel.Location = new System.Drawing.Point(145, -3);
            this.kirjauksiaLabel.Name = "kirjauksiaLabel";
            this.kirjauksiaLabel.Size = new System.Drawing.Size(35, 13);
            this.kirjauksiaLabel.TabIndex = 37;
            this.kirjauksiaLabel.Text = "label7";
            // 
            // kausiIDLabel
            // 
            this.kausiIDLabel.AutoSize = true;
            this.kausiIDLabel.Location = new System.Drawing.Point(24, -3);
            this.kausiIDLabel.Name = "kausiIDLabel";
            this.kausiIDLabel.Size = new System.Drawing.Size(35, 13);
            this.kausiIDLabel.TabIndex = 38;
            this.kausiIDLabel.Text = "label9";
            // 
            // kausiVuosiLabel
            // 
            this.kausiVuosiLabel.AutoSize = true;
            this.kausiVuosiLabel.Location = new System.Drawing.Point(77, -3);
            this.kausiVuosiLabel.Name = "kausiVuosiLabel";
            this.kausiVuosiLabel.Size = new System.Drawing.Size(35, 13);
            this.kausiVuosiLabel.TabIndex = 36;
            this.kausiVuosiLabel.Text = "label7";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 107);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(33, 13);
            this.label15.TabIndex = 32;
            this.label15.Text = "Selite";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 173);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 26;
            this.label5.Text = "Määrä";
            // 
            // MuokkaaBtn
            // 
            this.MuokkaaBtn.Location = new System.Drawing.Point(8, 323);
            this.MuokkaaBtn.Name = "MuokkaaBtn";
            this.MuokkaaBtn.Size = new System.Drawing.Size(79, 23);
            this.MuokkaaBtn.TabIndex = 8;
            this.MuokkaaBtn.Text = "Tallenna";
            this.MuokkaaBtn.UseVisualStyleBackColor = true;
            this.MuokkaaBtn.Click += new System.EventHandler(this.MuokkaaBtn_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 23;
            this.label3.Text = "Laji";
            // 
            // suljeBtn
            // 
            this.suljeBtn.Location = new System.Drawing.Point(351, 323);
            this.suljeBtn.Name = "suljeBtn";
            this.suljeBtn.Size = new System.Drawing.Size(75, 23);
            this.suljeBtn.TabIndex = 10;
            this.suljeBtn.Text = "Sulje ikkuna";
            this.suljeBtn.UseVisualStyleBackColor = true;
            this.suljeBtn.Click += new System.EventHandler(this.peruutaBtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Päiväys";
            // 
            // UusiPmvPicker
            // 
            this.UusiPmvPicker.CustomFormat = "dd.MM";
            this.UusiPmvPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UusiPmvPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.UusiPmvPicker.Location = new System.Drawing.Point(86, 70);
            this.UusiPmvPicker.Name = "UusiPmvPicker";
            this.UusiPmvPicker.Size = new System.Drawing.Size(108, 20);
            this.UusiPmvPicker.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 272);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Tosite tai";
            // 
            // uusilajiCB
            // 
            this.uusilajiCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uusilajiCB.FormattingEnabled = true;
            this.uusilajiCB.Location = new System.Drawing.Point(86, 136);
            this.uusilajiCB.Name = "uusilajiCB";
            this.uusilajiCB.Size = new System.Drawing.Size(108, 21);
            this.uusilajiCB.TabIndex = 3;
            // 
            // uusiMaara
            // 
            this.uusiMaara.Location = new System.Drawing.Point(86, 169);
            this.uusiMaara.Name = "uusiMaara";
            this.uusiMaara.Size = new System.Drawing.Size(75, 20);
            this.uusiMaara.TabIndex = 4;
            // 
            // uusiYksLabel
            // 
            this.uusiYksLabel.AutoSize = true;
            this.uusiYksLabel.Location = new System.Drawing.Point(165, 173);
            this.uusiYksLabel.Name = "uusiYksLabel";
            this.uusiYksLabel.Size = new System.Drawing.Size(19, 13);
            this.uusiYksLabel.TabIndex = 27;
            this.uusiYksLabel.Text = "kg";
            // 
            // AlkuvarastoLabel
            // 
            this.AlkuvarastoLabel.AutoSize = true;
            this.AlkuvarastoLabel.BackColor = System.Drawing.SystemColors.Info;
            this.AlkuvarastoLabel.Location = new System.Drawing.Point(83, 296);
            this.AlkuvarastoLabel.Name = "AlkuvarastoLabel";
            this.AlkuvarastoLabel.Size = new System.Drawing.Size(79, 13);
            this.AlkuvarastoLabel.TabIndex = 36;
            this.AlkuvarastoLabel.Text = "AlkusaldoLabel";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "Tuote";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "Tuotekansio";
            // 
            // saldoLabel
            // 
            this.saldoLabel.AutoSize = true;
            this.saldoLabel.Location = new System.Drawing.Point(295, 173);
            this.saldoLabel.Name = "saldoLabel";
            this.saldoLabel.Size = new System.Drawing.Size(58, 13);
            this.saldoLabel.TabIndex = 37;
            this.saldoLabel.Text = "saldoLabel";
            // 
            // PoistaBtn
            // 
            this.PoistaBtn.Image = global::Valneria.Properties.Resources.delete16;
            this.PoistaBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PoistaBtn.Location = new System.Drawing.Point(171, 323);
            this.PoistaBtn.Name = "PoistaBtn";
            this.PoistaBtn.Size = new System.Drawing.Size(96, 23);
            this.PoistaBtn.TabIndex = 9;
            this.PoistaBtn.Text = "Poista kirjaus";
            this.PoistaBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PoistaBtn.UseVisualStyleBackColor = true;
            this.PoistaBtn.Visible = false;
            this.PoistaBtn.Click += new System.EventHandler(this.PoistaBtn_Click);
            // 
            // KirjausIDLabel
            // 
            this.KirjausIDLabel.AutoSize = true;
            this.KirjausIDLabel.Location = new System.Drawing.Point(269, 296);
            this.KirjausIDLabel.Name = "KirjausIDLabel";
            this.KirjausIDLabel.Size = new System.Drawing.Size(52, 13);
            this.KirjausIDLabel.TabIndex = 2;
            this.KirjausIDLabel.Text = "KirjausID:";
            this.KirjausIDLabel.Visible = false;
            // 
            // AlkuvarastoTrueLabel
            // 
            this.AlkuvarastoTrueLabel.AutoSize = true;
            this.AlkuvarastoTrueLabel.Location = new System.Drawing.Point(283, 144);
            this.AlkuvarastoTrueLabel.Name = "AlkuvarastoTrueLabel";
            this.AlkuvarastoTrueLabel.Size = new System.Drawing.Size(13, 13);
            this.AlkuvarastoTrueLabel.TabIndex = 39;
            this.AlkuvarastoTrueLabel.Text = "0";
            this.AlkuvarastoTrueLabel.Visible = false;
            // 
            // KirjausIDLabel2
            // 
            this.KirjausIDLabel2.AutoSize = true;
            this.KirjausIDLabel2.Location = new System.Drawing.Point(338, 296);
            this.KirjausIDLabel2.Name = "KirjausIDLabel2";
            this.KirjausIDLabel2.Size = new System.Drawing.Size(30, 13);
            this.KirjausIDLabel2.TabIndex = 2;
            this.KirjausIDLabel2.Text = "<ID>";
            this.KirjausIDLabel2.Visible = false;
            // 
            // KirjauksiaTuottellaLabel
            // 
            this.KirjauksiaTuottellaLabel.AutoSize = true;
            this.KirjauksiaTuottellaLabel.Location = new System.Drawing.Point(361, 116);
            this.KirjauksiaTuottellaLabel.Name = "KirjauksiaTuottellaLabel";
            this.KirjauksiaTuottellaLabel.Size = new System.Drawing.Size(97, 13);
            this.KirjauksiaTuottellaLabel.TabIndex = 3;
            this.KirjauksiaTuottellaLabel.Text = "kirjauksia tuotteella";
            this.KirjauksiaTuottellaLabel.Visible = false;
            // 
            // uusiSeliteCB
            // 
            this.uusiSeliteCB.FormattingEnabled = true;
            this.uusiSeliteCB.Location = new System.Drawing.Point(86, 103);
            this.uusiSeliteCB.Name = "uusiSeliteCB";
            this.uusiSeliteCB.Size = new System.Drawing.Size(239, 21);
            this.uusiSeliteCB.TabIndex = 2;
            this.uusiSeliteCB.SelectedIndexChanged += new System.EventHandler(this.uusiSeliteCB_SelectedIndexChanged);
            this.uusiSeliteCB.TextChanged += new System.EventHandler(this.DisableLaji);
            // 
            // muokkaaRowindexLabel
            // 
            this.muokkaaRowindexLabel.AutoSize = true;
            this.muokkaaRowindexLabel.Location = new System.Drawing.Point(361, 103);
            this.muokkaaRowindexLabel.Name = "muokkaaRowindexLabel";
            this.muokkaaRowindexLabel.Size = new System.Drawing.Size(54, 13);
            this.muokkaaRowindexLabel.TabIndex = 4;
            this.muokkaaRowindexLabel.Text = "Rowindex";
            this.muokkaaRowindexLabel.Visible = false;
            // 
            // uusiGB
            // 
            this.uusiGB.BackColor = System.Drawing.SystemColors.Control;
            this.uusiGB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.uusiGB.Controls.Add(this.OriginalVarpaikka);
            this.uusiGB.Controls.Add(this.label11);
            this.uusiGB.Controls.Add(this.AlkuvarTase);
            this.uusiGB.Controls.Add(this.AlkupVar);
            this.uusiGB.Controls.Add(this.uusiElainryhma);
            this.uusiGB.Controls.Add(this.uusiTositeMO);
            this.uusiGB.Controls.Add(this.VarastoComboBox);
            this.uusiGB.Controls.Add(label9);
            this.uusiGB.Controls.Add(this.label7);
            this.uusiGB.Controls.Add(this.tuotekansioLbl);
            this.uusiGB.Controls.Add(this.tuotenimiLbl);
            this.uusiGB.Controls.Add(this.muokkaaRowindexLabel);
            this.uusiGB.Controls.Add(this.uusiSeliteCB);
            this.uusiGB.Controls.Add(this.KirjauksiaTuottellaLabel);
            this.uusiGB.Controls.Add(this.KirjausIDLabel2);
            this.uusiGB.Controls.Add(this.AlkuvarastoTrueLabel);
            this.uusiGB.Controls.Add(this.KirjausIDLabel);
            this.uusiGB.Controls.Add(this.PoistaBtn);
            this.uusiGB.Controls.Add(this.saldoLabel);
            this.uusiGB.Controls.Add(this.label6);
            this.uusiGB.Controls.Add(this.label4);
            this.uusiGB.Controls.Add(this.AlkuvarastoLabel);
            this.uusiGB.Controls.Add(this.uusiYksLabel);
            this.uusiGB.Controls.Add(this.uusiMaara);
            this.uusiGB.Controls.Add(this.uusilajiCB);
            this.uusiGB.Controls.Add(this.label8);
            this.uusiGB.Controls.Add(this.label2);
            this.uusiGB.Controls.Add(this.UusiPmvPicker);
            this.uusiGB.Controls.Add(this.label1);
            this.uusiGB.Controls.Add(this.suljeBtn);
            this.uusiGB.Controls.Add(this.label3);
            this.uusiGB.Controls.Add(this.MuokkaaBtn);
            this.uusiGB.Controls.Add(this.label5);
            this.uusiGB.Controls.Add(this.label15);
            this.uusiGB.Location = new System.Drawing.Point(6, 7);
            this.uusiGB.Name = "uusiGB";
            this.uusiGB.Padding = new System.Windows.Forms.Padding(5);
            this.uusiGB.Size = new System.Drawing.Size(448, 358);
            this.uusiGB.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(295, 205);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 13);
            this.label11.TabIndex = 57;
            this.label11.Text = "label11";
            // 
            // AlkuvarTase
            // 
            this.AlkuvarTase.AutoSize = true;
            this.AlkuvarTase.Location = new System.Drawing.Point(271, 22);
            this.AlkuvarTase.Name = "AlkuvarTase";
            this.AlkuvarTase.Size = new System.Drawing.Size(67, 13);
            this.AlkuvarTase.TabIndex = 59;
            this.AlkuvarTase.Text = "AlkuvarTase";
            this.AlkuvarTase.Visible = false;
            // 
            // AlkupVar
            // 
            this.AlkupVar.AutoSize = true;
            this.AlkupVar.Location = new System.Drawing.Point(271, 7);
            this.AlkupVar.Name = "AlkupVar";
            this.AlkupVar.Size = new System.Drawing.Size(50, 13);
            this.AlkupVar.TabIndex = 58;
            this.AlkupVar.Text = "AlkupVar";
            this.AlkupVar.Visible = false;
            // 
            // uusiElainryhma
            // 
            this.uusiElainryhma.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.uusiElainryhma.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.uusiElainryhma.FormattingEnabled = true;
            this.uusiElainryhma.Location = new System.Drawing.Point(86, 235);
            this.uusiElainryhma.Name = "uusiElainryhma";
            this.uusiElainryhma.Size = new System.Drawing.Size(203, 21);
            this.uusiElainryhma.TabIndex = 54;
            // 
            // uusiTositeMO
            // 
            this.uusiTositeMO.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.uusiTositeMO.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.uusiTositeMO.FormattingEnabled = true;
            this.uusiTositeMO.Location = new System.Drawing.Point(86, 268);
            this.uusiTositeMO.Name = "uusiTositeMO";
            this.uusiTositeMO.Size = new System.Drawing.Size(298, 21);
            this.uusiTositeMO.TabIndex = 53;
            // 
            // VarastoComboBox
            // 
            this.VarastoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VarastoComboBox.FormattingEnabled = true;
            this.VarastoComboBox.Location = new System.Drawing.Point(86, 202);
            this.VarastoComboBox.Name = "VarastoComboBox";
            this.VarastoComboBox.Size = new System.Drawing.Size(203, 21);
            this.VarastoComboBox.TabIndex = 5;
            this.VarastoComboBox.SelectedIndexChanged += new System.EventHandler(this.varastontase);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 239);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 13);
            this.label7.TabIndex = 46;
            this.label7.Text = "Eläinryhmä";
            // 
            // tuotekansioLbl
            // 
            this.tuotekansioLbl.AutoSize = true;
            this.tuotekansioLbl.Location = new System.Drawing.Point(86, 7);
            this.tuotekansioLbl.Name = "tuotekansioLbl";
            this.tuotekansioLbl.Size = new System.Drawing.Size(35, 13);
            this.tuotekansioLbl.TabIndex = 42;
            this.tuotekansioLbl.Text = "label7";
            // 
            // tuotenimiLbl
            // 
            this.tuotenimiLbl.AutoSize = true;
            this.tuotenimiLbl.Location = new System.Drawing.Point(86, 39);
            this.tuotenimiLbl.Name = "tuotenimiLbl";
            this.tuotenimiLbl.Size = new System.Drawing.Size(35, 13);
            this.tuotenimiLbl.TabIndex = 41;
            this.tuotenimiLbl.Text = "label7";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 288);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "myyjä/ostaja";
            // 
            // varastopaikatTableAdapter1
            // 
            this.varastopaikatTableAdapter1.ClearBeforeFill = true;
            // 
            // tuotekansiotTableAdapter1
            // 
            this.tuotekansiotTableAdapter1.ClearBeforeFill = true;
            // 
            // OriginalVarpaikka
            // 
            this.OriginalVarpaikka.AutoSize = true;
            this.OriginalVarpaikka.Location = new System.Drawing.Point(274, 39);
            this.OriginalVarpaikka.Name = "OriginalVarpaikka";
            this.OriginalVarpaikka.Size = new System.Drawing.Size(90, 13);
            this.OriginalVarpaikka.TabIndex = 60;
            this.OriginalVarpaikka.Text = "OriginalVarpaikka";
            this.OriginalVarpaikka.Visible = false;
            // 
            // KirjausMuokkaa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 371);
            this.Controls.Add(this.HideMe);
            this.Controls.Add(this.uusiGB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new System.Drawing.Size(414, 363);
            this.Name = "KirjausMuokkaa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Muokkaa/Poista kirjaus";
            this.Load += new System.EventHandler(this.Kirjaus_Load);
            ((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).EndInit();
            this.HideMe.ResumeLayout(false);
            this.HideMe.PerformLayout();
            this.uusiGB.ResumeLayout(false);
            this.uusiGB.PerformLayout();
            this.ResumeLayout(false);

        }

        private Valneria.ValneriaDBDataSetCETableAdapters.KirjausTableAdapter kirjausTableAdapter1;
        private Valneria.ValneriaDBDataSetCETableAdapters.Kausi_TuoteTableAdapter kausi_TuoteTableAdapter1;
        private Valneria.ValneriaDBDataSetCETableAdapters.Tuote_KaikkiTableAdapter tuote_KaikkiTableAdapter1;
        private ValneriaDBDataSetCE valneriaDBDataSetCE1;
        private System.Windows.Forms.Panel HideMe;
        private System.Windows.Forms.Label kirjauksiaLabel;
        private System.Windows.Forms.Label kausiIDLabel;
        private System.Windows.Forms.Label kausiVuosiLabel;
        private System.Windows.Forms.TextBox alkupMaaraTB;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button MuokkaaBtn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button suljeBtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker UusiPmvPicker;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox uusilajiCB;
        private System.Windows.Forms.TextBox uusiMaara;
        private System.Windows.Forms.Label uusiYksLabel;
        private System.Windows.Forms.Label AlkuvarastoLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label saldoLabel;
        private System.Windows.Forms.Button PoistaBtn;
        private System.Windows.Forms.Label KirjausIDLabel;
        private System.Windows.Forms.Label AlkuvarastoTrueLabel;
        private System.Windows.Forms.Label KirjausIDLabel2;
        private System.Windows.Forms.Label KirjauksiaTuottellaLabel;
        private System.Windows.Forms.ComboBox uusiSeliteCB;
        private System.Windows.Forms.Label muokkaaRowindexLabel;
        private System.Windows.Forms.Panel uusiGB;
        private System.Windows.Forms.Label tuotekansioLbl;
        private System.Windows.Forms.Label tuotenimiLbl;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox VarastoComboBox;
        private Valneria.ValneriaDBDataSetCETableAdapters.VarastopaikatTableAdapter varastopaikatTableAdapter1;
        private Valneria.ValneriaDBDataSetCETableAdapters.TuotekansiotTableAdapter tuotekansiotTableAdapter1;
        private System.Windows.Forms.ComboBox uusiElainryhma;
        private System.Windows.Forms.ComboBox uusiTositeMO;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label AlkuvarTase;
        private System.Windows.Forms.Label AlkupVar;
        private System.Windows.Forms.Label OriginalVarpaikka;
    }
}
