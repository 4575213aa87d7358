/*
 * A dialog for editing or deleting one product and its link to the current period. The caller
 * fills the var* properties (ID, name, qualifier, folder, unit, stage, current period ID,
 * self-produced flag, and the folder and unit combo boxes) before the form loads.
 * OnloadToimenpiteet then fills the local Tuote and Kausi_Tuote tables and copies those values
 * into the controls. Saving and deleting first check that no Kirjaus rows reference the product,
 * then write the Tuote row through its table adapter. After a successful save, the "current
 * period" checkbox decides whether the product is linked to or unlinked from that period.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using System.Windows.Forms;
using Valneria.ValneriaDBDataSetCETableAdapters;
using System.Data.OleDb;
using PdfSharp.Pdf;
using System.Drawing;

namespace Valneria
{
    public class TuotteetMuokkaa : Form
    {
        /// <summary>
        /// Values the caller supplies through the properties below. OnloadToimenpiteet reads them
        /// only once, during Load, so setting them after the form has loaded does not change the
        /// controls.
        /// </summary>
        int intTuoteID;
        string strTuoteNimi;
        string strTuoteKansio;
        string strYksikko;
        string strVaihe;
        string strTarkenne;
        /// <summary>
        /// Combo box whose items are copied into TuotekansiotCB at load. Only its items are used;
        /// its bindings are not.
        /// </summary>
        ComboBox cbKansiot;
        ComboBox cbYksikot;
        /// <summary>
        /// Current period ID as text. It must parse as an integer, because Load, save and delete
        /// all call int.Parse on it; a value of 0 or less means no period is open.
        /// </summary>
        string strKuluvakausi;
        bool boolItseTuotettu;

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private GroupBox MuokkaaGB;
        private ComboBox ValintaVaiheCB;
        private TextBox tuoteIDTextBox;
        private Label yksLabel;
        private TextBox tarkenneTextBox;
        private Button button2;
        private Button MuokkaaBtn;
        private TextBox nimiTextBox;
        private ComboBox MuokkaayksikotCB;
        private Button PoistaBtn;
        private Label label4;
        private ComboBox TuotekansiotCB;
        private ValneriaDBDataSetCE valneriaDBDataSetCE1;
        private ValneriaDBDataSetCETableAdapters.TuoteTableAdapter tuoteTableAdapter1;
        private Label kuluvakausiID;
        private ValneriaDBDataSetCETableAdapters.Kausi_TuoteTableAdapter kausi_TuoteTableAdapter1;
        private ValneriaDBDataSetCETableAdapters.YksikotTableAdapter yksikotTableAdapter1;
        private ValneriaDBDataSetCETableAdapters.Tuote_KaikkiTableAdapter tuote_KaikkiTableAdapter1;
        private ValneriaDBDataSetCETableAdapters.VarastopaikatTableAdapter varastopaikatTableAdapter1;
        private CheckBox itsetuotettuCB;
        private Label label5;
        private CheckBox liitakauteenCB;
        
        public int varTuoteID
        {
            get
            { return this.intTuoteID; }
            set
            { this.intTuoteID = value; }
        } 
        public ComboBox varKansiot
        {
            get
            { return this.cbKansiot; }
            set
            { this.cbKansiot = value; }
        }

        public ComboBox varYksikot
        {
            get
            { return this.cbYksikot; }
            set
            { this.cbYksikot = value; }
        }

        public string varTuoteNimi
        {
            get
            {return this.strTuoteNimi;}
            set
            {this.strTuoteNimi=value;}
        }

        public string varTarkenne
        {
            get
            { return this.strTarkenne; }
            set
            { this.strTarkenne = value; }
        }

        public string varTuoteKansio
        {
            get
            { return this.strTuoteKansio; }
            set
            { this.strTuoteKansio = value; }
        }
        
        public string varYksikko
        {
            get
            {
                return this.strYksikko;
            }
            set
            {
                this.strYksikko = value;
            }
        }

        public string varVaihe
        {
            get
            {
                return this.strVaihe;
            }
            set
            {
                this.strVaihe=value;
            }
        }

        public string varKuluvakausi
        {
            get
            {
                return this.strKuluvakausi;
            }
            set
            {
                this.strKuluvakausi = value;
            }
        }

        public bool varItseTuotettu
        {
            get
            {
                return this.boolItseTuotettu;
            }
            set
            {
                this.boolItseTuotettu = value;
            }
        }

        public TuotteetMuokkaa()
        {
            InitializeComponent();
        }
        #region Operaatiot
        /// <summary>
        /// Poista tuote kaudesta (KausiID -1: kaikista kausista)
        /// </summary>
        /// <param name="KausiID"></param>
        /// <param name="TuoteID"></param>
        /// <returns></returns>
        private int Poista_tuote_kaudesta_Oper(int KausiID, int TuoteID)
        {
            int tulos = 0;
            try
            {
                DataRow[] riviTuoteKaudessa = valneriaDBDataSetCE1.Kausi_Tuote.Select("TuoteID='" + TuoteID + "'");
                if (riviTuoteKaudessa.Length != 0)
                {
                    if (KausiID == -1)
                    {
                        for (int x = 0; x < riviTuoteKaudessa.Length; x++)
                        {
                            int id = int.Parse(riviTuoteKaudessa[x][0].ToString());
                            tulos += this.kausi_TuoteTableAdapter1.Delete(id, TuoteID);
                        }
                    }
                    else
                    {
                        tulos += this.kausi_TuoteTableAdapter1.Delete(KausiID, TuoteID);
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("Järjestelmävirhe: " + exp.StackTrace);
            }
            return tulos;
        }
        #endregion

        //Poista tuote
        private void PoistaBtn_Click(object sender, EventArgs e)
        {
            // Deletion goes ahead only after a Yes in the confirmation box.
            if(MessageBox.Show("Haluatko varmasti poistaa tuotteen? ", "Poista tuote?", MessageBoxButtons.YesNo)==DialogResult.Yes)
            {
                
                ValneriaDBDataSetCETableAdapters.KirjausTableAdapter KirjausTA=new ValneriaDBDataSetCETableAdapters.KirjausTableAdapter();
                KirjausTA.Dispose();
                KirjausTA.Fill(valneriaDBDataSetCE1.Kirjaus);
                // GetData runs a fresh query, and the filter compares TuoteID against the
                // read-only ID text box. Any matching Kirjaus row blocks the delete.
                if (KirjausTA.GetData().Select("TuoteID='" + tuoteIDTextBox.Text + "'").Length < 1)
                {
                    try
                    {
                        int intTuote = int.Parse(tuoteIDTextBox.Text);
                        //Poisto kaudesta
                        if (int.Parse(kuluvakausiID.Text) > 0)
                        {
                            Poista_tuote_kaudesta_Oper(-1, intTuote);
                        }
                        // The row is marked deleted in the local table and then sent to the
                        // database. The form closes only if the update reports at least one
                        // affected row.
                        ValneriaDBDataSetCE.TuoteRow Tuoterivi = valneriaDBDataSetCE1.Tuote.FindByTuoteID(intTuote);
                        Tuoterivi.Delete();
                        if (tuoteTableAdapter1.Update(Tuoterivi) > 0)
                        {
                            this.Close();
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Järjestelmävirhe! Ole hyvä ja ota yhteyttä asiakastukeen");
                    }
                }
                else
                {
                    MessageBox.Show("Tuotetta ei voitu poistaa koska sille on tehty kirjauksia. \nOle hyvä ja poista ensin kirjaukset.");
                }
            }
        }
        //Muokkaa tietoja
        private void Muokkaa_Click(object sender, EventArgs e)
        {
            // The group box is disabled during the save. It is re-enabled only on the empty-name
            // path; every other path closes the form or leaves it disabled.
            MuokkaaGB.Enabled = false;
            // The folder ID is the first column of the selected folder row.
            string KansioID = ((DataRowView)TuotekansiotCB.SelectedItem).Row.ItemArray[0].ToString();
            if (!string.IsNullOrWhiteSpace(nimiTextBox.Text))
            {
                //Tarkista onko tuotteella kirjauksia
                ValneriaDBDataSetCETableAdapters.KirjausTableAdapter KirjausTA = new ValneriaDBDataSetCETableAdapters.KirjausTableAdapter();
                KirjausTA.Dispose();
                KirjausTA.Fill(valneriaDBDataSetCE1.Kirjaus);
                // As with deletion, a product with any Kirjaus rows cannot be edited, and the form
                // then closes.
                if (KirjausTA.GetData().Select("TuoteID='" + tuoteIDTextBox.Text + "'").Length < 1)
                {
                    try
                    {
                        int intTuoteID = int.Parse(tuoteIDTextBox.Text);
                        int intYksikkoID = int.Parse(MuokkaayksikotCB.SelectedValue.ToString());
                        // The row comes from the local Tuote table filled at load. Its fields are
                        // overwritten from the controls and then saved with a single adapter
                        // update.
                        ValneriaDBDataSetCE.TuoteRow RiviTuote = valneriaDBDataSetCE1.Tuote.FindByTuoteID(intTuoteID);
                        RiviTuote.Nimi = nimiTextBox.Text;
                        RiviTuote.YksikkoID=intYksikkoID;
                        RiviTuote.Vaihe=ValintaVaiheCB.SelectedValue.ToString();
                        RiviTuote.Tarkenne = tarkenneTextBox.Text;
                        // The self-produced checkbox is stored in the Tila column.
                        RiviTuote.Tila = itsetuotettuCB.Checked;
                        try
                        {
                            // If the folder ID does not parse, the row keeps its previous
                            // KansioID.
                            RiviTuote.KansioID = int.Parse(KansioID);
                        }
                        catch
                        {
                        }
                        this.Validate();
                        // Period linking runs only after the Tuote row has been saved.
                        if (tuoteTableAdapter1.Update(RiviTuote) > 0)
                        {
                            // Checked links the product to the current period. Unchecked removes
                            // only the current period's link, and that removal only happens if the
                            // product has some link rows.
                            if (liitakauteenCB.Checked)
                            {
                                Lisaa_Tuote_Kauteen_Oper(int.Parse(kuluvakausiID.Text), intTuoteID);
                                liitakauteenCB.Checked = false;
                            }
                            else
                            {
                                Poista_tuote_kaudesta_Oper(int.Parse(kuluvakausiID.Text), intTuoteID);
                            }
                            // Only this save path sets DialogResult to OK; closing by any other
                            // route leaves the caller without an OK result.
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else
                        {
                            // The message appends the ID and the new field values, concatenated
                            // with no separators.
                            MessageBox.Show("Ongelmia ohjelmassa. Tietoja ei voitu tallentaa. Ole hyvä ja ota yhteyttä asiakastukeen."+intTuoteID.ToString()+RiviTuote.Tarkenne+RiviTuote.Nimi+RiviTuote.YksikkoID+RiviTuote.Vaihe+RiviTuote.Tila);
                        }
                    }
                    catch (Exception exp)
                    {
                        MessageBox.Show("Järjestelmävirhe! Ole hyvä ja ota yhteyttä asiakastukeen: " + exp.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Tuotetta ei voitu muokata, koska sille on tehty kirjauksia. \nOle hyvä ja poista ensin kirjaukset.");
                    Close();
                }
            }
            else
            {
                MessageBox.Show("Tuotteen nimi ei voi olla tyhjä.");
                MuokkaaGB.Enabled = true;
            }
            
        }

        /// <summary>
        /// Links TuoteID to KausiID and returns the number of rows written. For example, KausiID 3
        /// and TuoteID 12 give the filter "KausiID='3' AND TuoteID='12'". If a matching row already
        /// exists, nothing is written and 1 is returned as if it had been. If an exception occurs,
        /// a message is shown and 0 is returned.
        /// </summary>
        private int Lisaa_Tuote_Kauteen_Oper(int KausiID, int TuoteID)
        {
            int tulos = 0;
            try
            {
                string strHaku = "KausiID='" + KausiID + "' AND TuoteID='" + TuoteID + "'";
                if (valneriaDBDataSetCE1.Kausi_Tuote.Select(strHaku).Length < 1)
                {

                    // The new row is added to the local Kausi_Tuote table before the update, so a
                    // later lookup in the same table finds it.
                    ValneriaDBDataSetCE.Kausi_TuoteRow myRivi = valneriaDBDataSetCE1.Kausi_Tuote.NewKausi_TuoteRow();
                    myRivi.KausiID = KausiID;
                    myRivi.TuoteID = TuoteID;
                    this.Validate();
                    valneriaDBDataSetCE1.Kausi_Tuote.Rows.Add(myRivi);
                    tulos = kausi_TuoteTableAdapter1.Update(myRivi);
                }
                else
                {
                    tulos = 1;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("Järjestelmävirhe: " + exp.StackTrace + "\n" + exp.Source + "\n" + exp.Message);
            }
            return tulos;
        }

        //On load
        private void TuotteetMuokkaa_Load(object sender, EventArgs e)
        {
            OnloadToimenpiteet();
        }

        /// <summary>
        /// Load-time setup. The two tables must be filled before any Select on Kausi_Tuote or any
        /// FindByTuoteID call runs.
        /// </summary>
        private void OnloadToimenpiteet()
        {
            this.tuoteTableAdapter1.Dispose();
            this.kausi_TuoteTableAdapter1.Dispose();
            this.tuoteTableAdapter1.Fill(valneriaDBDataSetCE1.Tuote);
            this.kausi_TuoteTableAdapter1.Fill(valneriaDBDataSetCE1.Kausi_Tuote);
            this.Text = "Muokkaa tuotetta: " + varTuoteNimi + " [ID: " + varTuoteID + "]";
            nimiTextBox.Text = varTuoteNimi;
            tuoteIDTextBox.Text = varTuoteID.ToString();
            tarkenneTextBox.Text = varTarkenne;
            kuluvakausiID.Text = varKuluvakausi;
            //Lista kansioista
            object[] kopio = new object[varKansiot.Items.Count];
            varKansiot.Items.CopyTo(kopio, 0);
            this.TuotekansiotCB.Items.AddRange(kopio);
            //Muotoilu
            this.TuotekansiotCB.DisplayMember = "KansioNimi";
            this.TuotekansiotCB.ValueMember = "KansioID";
            //Poistot
            this.TuotekansiotCB.Items.RemoveAt(0);
            this.TuotekansiotCB.Items.RemoveAt(0);
            //Itse tuotettu
            itsetuotettuCB.Checked = varItseTuotettu;
            //Kuluvaan kauteen
            liitakauteenCB.Checked = false;
            liitakauteenCB.Checked = false;

            // When a period is open, the checkbox starts checked only if a Kausi_Tuote row links
            // this product to that period. The numeric filter relies on varKuluvakausi being an
            // integer string.
            if (int.Parse(kuluvakausiID.Text) > 0)
            {
                //Tarkistus, onko kuluvassa kaudessa
                DataRow[] riviTuoteKaudessa = valneriaDBDataSetCE1.Kausi_Tuote.Select("TuoteID=" + varTuoteID.ToString() + " AND KausiID=" + varKuluvakausi.ToString());
                if (riviTuoteKaudessa.Length != 0)
                {
                    liitakauteenCB.Checked = true;
                    liitakauteenCB.Enabled = true;
                }
            }
            else
            {
                //ei saa liittää takaisin kauteen
                liitakauteenCB.Enabled = false;
                liitakauteenCB.Text = "Kuluvaa kautta ei ole avattu";
            }

               // Only units with YksikkoID -1 or higher are shown, sorted ascending.
               // CopyToDataTable throws if no unit matches the filter.
               MuokkaayksikotCB.DataSource = yksikotTableAdapter1.GetData().Select("YksikkoID>-2", "YksikkoID ASC").CopyToDataTable();
            MuokkaayksikotCB.DisplayMember = "Selite";
            MuokkaayksikotCB.ValueMember = "YksikkoID";
           
            //Vaiheet lista
            DataTable vaiheetTable = new DataTable();
            vaiheetTable.Columns.Add("Display");
            vaiheetTable.Columns.Add("Value");
            vaiheetTable.Rows.Add("luomu", "luomu");
            vaiheetTable.Rows.Add("siirtymävaihe 1", "siirtymävaihe 1");
            vaiheetTable.Rows.Add("siirtymävaihe 2", "siirtymävaihe 2");
            vaiheetTable.Rows.Add("tavanomainen", "tavanomainen");
            // The combo box is bound to a copy of the stage table, so disposing vaiheetTable at
            // the end does not affect the list it displays.
            ValintaVaiheCB.DataSource = vaiheetTable.Select().CopyToDataTable();
            ValintaVaiheCB.DisplayMember = "Display";
            ValintaVaiheCB.ValueMember = "Value";
            //Selectointi
            ValintaVaiheCB.Text = varVaihe;

            //Kopiointi
            MuokkaayksikotCB.Text=varYksikko;
            TuotekansiotCB.Text=varTuoteKansio;
            vaiheetTable.Dispose();
        }

        /// <summary>
        /// Closes without saving; any changes made in the controls are discarded.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the save, delete, close and Load handlers. The DisplayMember
        /// of MuokkaayksikotCB set here is replaced with "Selite" at load. kuluvakausiID and
        /// yksLabel are hidden labels, and kuluvakausiID holds the period ID that the handlers
        /// parse.
        /// </summary>
        private void InitializeComponent()
        {
            Label tuoteIDLabel;
            Label tarkenneLabel;
            Label nimiLabel;
            Label vaiheLabel;
            Label yksikkoIDLabel;
            this.label1 = new Label();
            this.MuokkaaGB = new GroupBox();
            this.liitakauteenCB = new CheckBox();
            this.itsetuotettuCB = new CheckBox();
            this.kuluvakausiID = new Label();
            this.label4 = new Label();
            this.TuotekansiotCB = new ComboBox();
            this.ValintaVaiheCB = new ComboBox();
            this.tuoteIDTextBox = new TextBox();
            this.yksLabel = new Label();
            this.tarkenneTextBox = new TextBox();
            this.button2 = new Button();
            this.MuokkaaBtn = new Button();
            this.nimiTextBox = new TextBox();
            this.MuokkaayksikotCB = new ComboBox();
            this.PoistaBtn = new Button();
            this.valneriaDBDataSetCE1 = new ValneriaDBDataSetCE();
            this.tuoteTableAdapter1 = new ValneriaDBDataSetCETableAdapters.TuoteTableAdapter();
            this.kausi_TuoteTableAdapter1 = new ValneriaDBDataSetCETableAdapters.Kausi_TuoteTableAdapter();
            this.yksikotTableAdapter1 = new ValneriaDBDataSetCETableAdapters.YksikotTableAdapter();
            this.tuote_KaikkiTableAdapter1 = new ValneriaDBDataSetCETableAdapters.Tuote_KaikkiTableAdapter();
            this.varastopaikatTableAdapter1 = new ValneriaDBDataSetCETableAdapters.VarastopaikatTableAdapter();
            this.label5 = new Label();
            tuoteIDLabel = new Label();
            tarkenneLabel = new Label();
            nimiLabel = new Label();
            vaiheLabel = new Label();
            yksikkoIDLabel = new Label();
            this.MuokkaaGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).BeginInit();
            this.SuspendLayout();
            // 
            // tuoteIDLabel
            // 
            tuoteIDLabel.AutoSize = true;
            tuoteIDLabel.Location = new Point(18, 226);
            tuoteIDLabel.Name = "tuoteIDLabel";
            tuoteIDLabel.Size = new Size(49, 13);
            tuoteIDLabel.TabIndex = 1;
            tuoteIDLabel.Text = "Tuote ID";
            // 
            // tarkenneLabel
            // 
            tarkenneLabel.AutoSize = true;
            tarkenneLabel.Location = new Point(17, 49);
            tarkenneLabel.Name = "tarkenneLabel";
            tarkenneLabel.Size = new Size(53, 13);
            tarkenneLabel.TabIndex = 16;
            tarkenneLabel.Text = "Tarkenne";
            // 
            // nimiLabel
            // 
            nimiLabel.AutoSize = true;
            nimiLabel.Location = new Point(17, 18);
            nimiLabel.Name = "nimiLabel";
            nimiLabel.Size = new Size(27, 13);
            nimiLabel.TabIndex = 3;
            nimiLabel.Text = "Nimi";
            // 
            // vaiheLabel
            // 
            vaiheLabel.AutoSize = true;
            vaiheLabel.Location = new Point(17, 144);
            vaiheLabel.Name = "vaiheLabel";
            vaiheLabel.Size = new Size(34, 13);
            vaiheLabel.TabIndex = 7;
            vaiheLabel.Text = "Vaihe";
            // 
            // yksikkoIDLabel
            // 
            yksikkoIDLabel.AutoSize = true;
            yksikkoIDLabel.Location = new Point(17, 113);
            yksikkoIDLabel.Name = "yksikkoIDLabel";
            yksikkoIDLabel.Size = new Size(45, 13);
            yksikkoIDLabel.TabIndex = 5;
            yksikkoIDLabel.Text = "Yksikkö";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(91, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            // 
            // MuokkaaGB
            // 
            this.MuokkaaGB.Controls.Add(this.liitakauteenCB);
            this.MuokkaaGB.Controls.Add(this.itsetuotettuCB);
            this.MuokkaaGB.Controls.Add(this.kuluvakausiID);
            this.MuokkaaGB.Controls.Add(this.label4);
            this.MuokkaaGB.Controls.Add(this.TuotekansiotCB);
            this.MuokkaaGB.Controls.Add(this.ValintaVaiheCB);
            this.MuokkaaGB.Controls.Add(tuoteIDLabel);
            this.MuokkaaGB.Controls.Add(this.tuoteIDTextBox);
            this.MuokkaaGB.Controls.Add(this.yksLabel);
            this.MuokkaaGB.Controls.Add(tarkenneLabel);
            this.MuokkaaGB.Controls.Add(this.tarkenneTextBox);
            this.MuokkaaGB.Controls.Add(nimiLabel);
            this.MuokkaaGB.Controls.Add(vaiheLabel);
            this.MuokkaaGB.Controls.Add(yksikkoIDLabel);
            this.MuokkaaGB.Controls.Add(this.button2);
            this.MuokkaaGB.Controls.Add(this.MuokkaaBtn);
            this.MuokkaaGB.Controls.Add(this.nimiTextBox);
            this.MuokkaaGB.Controls.Add(this.MuokkaayksikotCB);
            this.MuokkaaGB.Controls.Add(this.PoistaBtn);
            this.MuokkaaGB.Location = new Point(9, 5);
            this.MuokkaaGB.Name = "MuokkaaGB";
            this.MuokkaaGB.Size = new Size(336, 286);
            this.MuokkaaGB.TabIndex = 15;
            this.MuokkaaGB.TabStop = false;
            // 
            // liitakauteenCB
            // 
            this.liitakauteenCB.AutoSize = true;
            this.liitakauteenCB.Location = new Point(99, 201);
            this.liitakauteenCB.Name = "liitakauteenCB";
            this.liitakauteenCB.Size = new Size(124, 17);
            this.liitakauteenCB.TabIndex = 19;
            this.liitakauteenCB.Text = "Kuluvassa kaudessa";
            this.liitakauteenCB.UseVisualStyleBackColor = true;
            // 
            // itsetuotettuCB
            // 
            this.itsetuotettuCB.AutoSize = true;
            this.itsetuotettuCB.Location = new Point(99, 177);
            this.itsetuotettuCB.Name = "itsetuotettuCB";
            this.itsetuotettuCB.Size = new Size(82, 17);
            this.itsetuotettuCB.TabIndex = 5;
            this.itsetuotettuCB.Text = "Itse tuotettu";
            this.itsetuotettuCB.UseVisualStyleBackColor = true;
            // 
            // kuluvakausiID
            // 
            this.kuluvakausiID.AutoSize = true;
            this.kuluvakausiID.Location = new Point(255, 115);
            this.kuluvakausiID.Name = "kuluvakausiID";
            this.kuluvakausiID.Size = new Size(35, 13);
            this.kuluvakausiID.TabIndex = 31;
            this.kuluvakausiID.Text = "label2";
            this.kuluvakausiID.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(17, 80);
            this.label4.Name = "label4";
            this.label4.Size = new Size(66, 13);
            this.label4.TabIndex = 30;
            this.label4.Text = "Tuotekansio";
            // 
            // TuotekansiotCB
            // 
            this.TuotekansiotCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.TuotekansiotCB.FormattingEnabled = true;
            this.TuotekansiotCB.Location = new Point(99, 76);
            this.TuotekansiotCB.Name = "TuotekansiotCB";
            this.TuotekansiotCB.Size = new Size(203, 21);
            this.TuotekansiotCB.TabIndex = 2;
            // 
            // ValintaVaiheCB
            // 
            this.ValintaVaiheCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ValintaVaiheCB.FormattingEnabled = true;
            this.ValintaVaiheCB.Location = new Point(99, 140);
            this.ValintaVaiheCB.Name = "ValintaVaiheCB";
            this.ValintaVaiheCB.Size = new Size(121, 21);
            this.ValintaVaiheCB.TabIndex = 4;
            // 
            // tuoteIDTextBox
            // 
            this.tuoteIDTextBox.BackColor = SystemColors.Control;
            this.tuoteIDTextBox.BorderStyle = BorderStyle.None;
            this.tuoteIDTextBox.Location = new Point(99, 225);
            this.tuoteIDTextBox.Name = "tuoteIDTextBox";
            this.tuoteIDTextBox.ReadOnly = true;
            this.tuoteIDTextBox.Size = new Size(42, 13);
            this.tuoteIDTextBox.TabIndex = 2;
            this.tuoteIDTextBox.Text = "c";
            // 
            // yksLabel
            // 
            this.yksLabel.AutoSize = true;
            this.yksLabel.Location = new Point(360, 103);
            this.yksLabel.Name = "yksLabel";
            this.yksLabel.Size = new Size(49, 13);
            this.yksLabel.TabIndex = 4;
            this.yksLabel.Text = "yksLabel";
            this.yksLabel.Visible = false;
            // 
            // tarkenneTextBox
            // 
            this.tarkenneTextBox.Location = new Point(99, 45);
            this.tarkenneTextBox.MaxLength = 100;
            this.tarkenneTextBox.Name = "tarkenneTextBox";
            this.tarkenneTextBox.Size = new Size(203, 20);
            this.tarkenneTextBox.TabIndex = 1;
            // 
            // button2
            // 
            this.button2.Location = new Point(254, 251);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 8;
            this.button2.Text = "Sulje ikkuna";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // MuokkaaBtn
            // 
            this.MuokkaaBtn.Location = new Point(6, 251);
            this.MuokkaaBtn.Name = "MuokkaaBtn";
            this.MuokkaaBtn.Size = new Size(77, 23);
            this.MuokkaaBtn.TabIndex = 6;
            this.MuokkaaBtn.Text = "Tallenna";
            this.MuokkaaBtn.UseVisualStyleBackColor = true;
            this.MuokkaaBtn.Click += new EventHandler(this.Muokkaa_Click);
            // 
            // nimiTextBox
            // 
            this.nimiTextBox.Location = new Point(99, 14);
            this.nimiTextBox.MaxLength = 100;
            this.nimiTextBox.Name = "nimiTextBox";
            this.nimiTextBox.Size = new Size(203, 20);
            this.nimiTextBox.TabIndex = 0;
            // 
            // MuokkaayksikotCB
            // 
            this.MuokkaayksikotCB.DisplayMember = "YksikkoID";
            this.MuokkaayksikotCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.MuokkaayksikotCB.FormattingEnabled = true;
            this.MuokkaayksikotCB.Location = new Point(99, 109);
            this.MuokkaayksikotCB.Name = "MuokkaayksikotCB";
            this.MuokkaayksikotCB.Size = new Size(100, 21);
            this.MuokkaayksikotCB.TabIndex = 3;
            this.MuokkaayksikotCB.ValueMember = "YksikkoID";
            // 
            // PoistaBtn
            // 
            this.PoistaBtn.DialogResult = DialogResult.None;
            this.PoistaBtn.Image = Valneria.Properties.Resources.delete16;
            this.PoistaBtn.ImageAlign = ContentAlignment.MiddleLeft;
            this.PoistaBtn.Location = new Point(136, 251);
            this.PoistaBtn.Name = "PoistaBtn";
            this.PoistaBtn.Size = new Size(67, 23);
            this.PoistaBtn.TabIndex = 7;
            this.PoistaBtn.Text = "Poista";
            this.PoistaBtn.TextAlign = ContentAlignment.MiddleRight;
            this.PoistaBtn.UseVisualStyleBackColor = true;
            this.PoistaBtn.Click += new EventHandler(this.PoistaBtn_Click);
            // 
            // valneriaDBDataSetCE1
            // 
            this.valneriaDBDataSetCE1.DataSetName = "ValneriaDBDataSetCE";
            this.valneriaDBDataSetCE1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // tuoteTableAdapter1
            // 
            this.tuoteTableAdapter1.ClearBeforeFill = true;
            // 
            // kausi_TuoteTableAdapter1
            // 
            this.kausi_TuoteTableAdapter1.ClearBeforeFill = true;
            // 
            // yksikotTableAdapter1
            // 
            this.yksikotTableAdapter1.ClearBeforeFill = true;
            // 
            // tuote_KaikkiTableAdapter1
            // 
            this.tuote_KaikkiTableAdapter1.ClearBeforeFill = true;
            // 
            // varastopaikatTableAdapter1
            // 
            this.varastopaikatTableAdapter1.ClearBeforeFill = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(51, 300);
            this.label5.Name = "label5";
            this.label5.Size = new Size(248, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Pakolliset tiedot: nimi, tuotekansio, yksikkö ja vaihe";
            // 
            // TuotteetMuokkaa
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(355, 323);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.MuokkaaGB);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "TuotteetMuokkaa";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "TuotteetMuokkaa";
            this.Load += new EventHandler(this.TuotteetMuokkaa_Load);
            this.MuokkaaGB.ResumeLayout(false);
            this.MuokkaaGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
