/*
 * Lets the user view and edit a single basic-information record (name, address, farm identifier,
 * organic register number and production direction) and the license number kept in the first
 * Asetus row. Perustiedot_Load and the license-change dialog both run OnloadToimenpiteet, which
 * fills both tables and copies varMoodi into moodi. Mode 0 asks for a new license number; mode 1
 * checks the stored one through laskentasaannot.lisenssintarkistus and fills the fields.
 * tallenna_button_Click collects every validation error into one message, then inserts (mode 0) or
 * updates (mode 1) the row. After a successful save the values are copied into the static Vakiot
 * fields and the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
namespace Valneria
{
    public class Perustiedot : Form
    {


        /// <summary>
        /// Backing field for varMoodi; it is read only when OnloadToimenpiteet copies it into
        /// moodi.
        /// </summary>
        private int strMoodi;
       
        /// <summary>
        /// Mode requested by the caller. It must be set before the form loads, because the load
        /// step copies it into moodi once per load.
        /// </summary>
        public int varMoodi
        {
            get { return strMoodi; }
            set { strMoodi = value; }
        }

        public string AssemblyVersion
        {
            get { return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        /// <summary>
        /// One license-change dialog is created with the form and reused by each UusiLisenssi call.
        /// </summary>
        MainUusilisenssi _MainUusilisenssi = new MainUusilisenssi();

        public Perustiedot()
        {
            InitializeComponent();
           
        }


        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
           
        }

        private void Perustiedot_Load(object sender, EventArgs e)
        {
                      
            // All load work sits in OnloadToimenpiteet so that UusiLisenssi can repeat it after a
            // license change.
            OnloadToimenpiteet();
   
        }
        /// <summary>
        /// Rebuilds the whole form from the database. It runs on load and again after a license
        /// change, so it resets the trial label, the combo and the change button before deciding on
        /// a mode.
        /// </summary>
        private void OnloadToimenpiteet()
        {
            kokeilulisenssi.Text = "";
            moodi = varMoodi;
            TScombo.SelectedIndex = 0;
            vaihdaLisenssiBtn.Visible = false;
            asetusTableAdapter1.Dispose();
            perustiedotTableAdapter1.Dispose();
            // Both adapters have ClearBeforeFill set, so each fill replaces the rows already in
            // the dataset instead of adding to them.
            asetusTableAdapter1.Fill(valneriaDBDataSetCE1.Asetus);
            perustiedotTableAdapter1.Fill(valneriaDBDataSetCE1.Perustiedot);
            // With no Perustiedot row there is nothing to show or update, so the form falls back
            // to first-time entry (mode 0) whatever the caller asked for.
            if (valneriaDBDataSetCE1.Perustiedot.Rows.Count > 0) { tilaTextBox.Text = valneriaDBDataSetCE1.Perustiedot.Rows[0]["Tila"].ToString();}
            else { moodi = 0; }
            label3.Text = "Tuotevirtakirjanpito " + string.Format("{0}",AssemblyVersion).ToString();

            // Assumes at least one Asetus row exists; its Arvo holds the stored license number.
            arvoTextBox.Text = valneriaDBDataSetCE1.Asetus[0].Arvo;
            // First-time entry: the editable license box is put exactly over the read-only one,
            // and the farm identifier and production direction are unlocked for typing.
            if (moodi == 0)
            {
                // Placeholder text; arvouusiTextBox_Click clears it when the box is clicked.
                arvouusiTextBox.Text = "Anna lisenssinumero";
                arvoTextBox.Visible = false;
                arvouusiTextBox.Visible = true;
                arvouusiTextBox.Location = arvoTextBox.Location;

                luomurekisterinumeroTextBox.Enabled = true;
                tilaTextBox.Enabled = true;
                TScombo.Enabled = true;
            }
            if (moodi == 1)
            {

                // The check takes the farm identifier and license number. Only its first character
                // is used here: Remove(1) keeps just that character, for example "1abc" gives "1".
                string varLisToteamisTarkistus = laskentasaannot.lisenssintarkistus(tilaTextBox.Text, arvoTextBox.Text);
                // Result "1" fills the form and also shows the trial label when Vakiot.Trial is
                // set. Result "3" fills the form without touching the trial label. Any other
                // result switches to the editable license box.
                if (varLisToteamisTarkistus.Remove(1) == "1")
                {
                    // Tuotantosuunta is stored as a boolean; tulkkaaTS turns it back into the
                    // combo index.
                    tulkkaaTS(bool.Parse(valneriaDBDataSetCE1.Perustiedot.Rows[0]["Tuotantosuunta"].ToString()));
                    this.etunimiTextBox.Text = valneriaDBDataSetCE1.Perustiedot.Rows[0]["Etunimi"].ToString();
                    this.sukunimiTextBox.Text = valneriaDBDataSetCE1.Perustiedot.Rows[0]["Sukunimi"].ToString();
                    this.tilaTextBox.Text = valneriaDBDataSetCE1.Perustiedot.Rows[0]["Tila"].ToString();
                    this.luomurekisterinumeroTextBox.Text = valneriaDBDataSetCE1.Perustiedot.Rows[0]["Luomurekisterinumero"].ToString();
                    this.katuosoite1TextBox.Text = valneriaDBDataSetCE1.Perustiedot.Rows[0]["Katuosoite1"].ToString();
                    this.katuosoite2TextBox.Text = valneriaDBDataSetCE1.Perustiedot.Rows[0]["Katuosoite2"].ToString();
                    this.postinumeroTextBox.Text = valneriaDBDataSetCE1.Perustiedot.Rows[0]["Postinumero"].ToString();
                    this.postitoimipaikkaTextBox.Text = valneriaDBDataSetCE1.Perustiedot.Rows[0]["Postitoimipaikka"].ToString();
                    // Copies the loaded identity into the static Vakiot fields so other parts of
                    // the program see the same values.
                    Vakiot.Etunimi = etunimiTextBox.Text;
                    Vakiot.Sukunimi = sukunimiTextBox.Text;
                    Vakiot.Tilatunnus = tilaTextBox.Text;
                    Vakiot.Luomurekisterinro = luomurekisterinumeroTextBox.Text;
                    // The validity date comes from only the first five characters of the stored
                    // license, passed to getDate with 1 and shown as dd.MM.yyyy.
                    voimPVM.Text = laskentasaannot.LyhytPmv(laskentasaannot.getDate(arvoTextBox.Text.Substring(0, 5),1)).ToString("dd.MM.yyyy");
                    vaihdaLisenssiBtn.Visible = true;
                    vaihdaLisenssiBtn.Visible = true;
                    if (Vakiot.Trial) { kokeilulisenssi.Text = "kokeilulisenssi"; }
                }
                else if (varLisToteamisTarkistus.Remove(1) == "3")
                {
                    tulkkaaTS(bool.Parse(valneriaDBDataSetCE1.Perustiedot.Rows[0]["Tuotantosuunta"].ToString()));
                    this.etunimiTextBox.Text = valneriaDBDataSetCE1.Perustiedot.Rows[0]["Etunimi"].ToString();
                    this.sukunimiTextBox.Text = valneriaDBDataSetCE1.Perustiedot.Rows[0]["Sukunimi"].ToString();
                    this.tilaTextBox.Text = valneriaDBDataSetCE1.Perustiedot.Rows[0]["Tila"].ToString();
                    this.luomurekisterinumeroTextBox.Text = valneriaDBDataSetCE1.Perustiedot.Rows[0]["Luomurekisterinumero"].ToString();
                    this.katuosoite1TextBox.Text = valneriaDBDataSetCE1.Perustiedot.Rows[0]["Katuosoite1"].ToString();
                    this.katuosoite2TextBox.Text = valneriaDBDataSetCE1.Perustiedot.Rows[0]["Katuosoite2"].ToString();
                    this.postinumeroTextBox.Text = valneriaDBDataSetCE1.Perustiedot.Rows[0]["Postinumero"].ToString();
                    this.postitoimipaikkaTextBox.Text = valneriaDBDataSetCE1.Perustiedot.Rows[0]["Postitoimipaikka"].ToString();
                    Vakiot.Etunimi = etunimiTextBox.Text;
                    Vakiot.Sukunimi = sukunimiTextBox.Text;
                    Vakiot.Tilatunnus = tilaTextBox.Text;
                    Vakiot.Luomurekisterinro = luomurekisterinumeroTextBox.Text;
                     voimPVM.Text=laskentasaannot.LyhytPmv(laskentasaannot.getDate(arvoTextBox.Text.Substring(0, 5),1)).ToString("dd.MM.yyyy");
                    vaihdaLisenssiBtn.Visible = true;
                }
                else
                {
                    // The stored license failed the check, so it is copied into the editable box
                    // for the user to correct.
                    MessageBox.Show("Lisenssinumero on virheellinen");
                   arvouusiTextBox.Text=arvoTextBox.Text;
                   arvoTextBox.Visible = false;
                   arvouusiTextBox.Visible = true;
                   arvouusiTextBox.Location = arvoTextBox.Location;
                   
                }
            }
        }
        /// <summary>
        /// Mode used by this form after loading; 0 takes a new license and creates the row, 1 edits
        /// the existing row.
        /// </summary>
        int _moodi;
        public int moodi {
            get { return _moodi; }
            set { _moodi = value; }
        }

        /// <summary>
        /// Runs every check before stopping. Each failure appends one line to VirheTekst and clears
        /// VarPaivitettavaa, so the user sees all problems in one message box.
        /// </summary>
        private void tallenna_button_Click(object sender, System.EventArgs e)
        {
            bool VarPaivitettavaa = true;
            string VirheTekst = "Ole hyvä ja tarkista seuraavat tiedot:" + Environment.NewLine ;

            if (moodi == 0)
            {
                // A license must be exactly 10 characters; the entry box also has MaxLength 10. An
                // empty box and a wrong length give different messages.
                if (arvouusiTextBox.Text.Length != 10)
                {

                    VarPaivitettavaa = false;
                    if (arvouusiTextBox.Text.Length < 1)
                    {
                        VirheTekst = VirheTekst + Environment.NewLine + "Lisenssinumero puuttuu";
                    }
                    else
                    {
                        VarPaivitettavaa = false;
                        VirheTekst = VirheTekst + Environment.NewLine + "Lisenssinumero on liian lyhyt tai pitkä"; 
                    }

     
                }
                else
                {
                    bool varLisToteamisTarkistus = false;
                    // Without a farm identifier the license cannot be checked. The save is blocked
                    // here, and the later Tilatunnus check adds the message.
                    if (tilaTextBox.Text.Length >0  )
                    {
                        string varLisToteamisPaatos = laskentasaannot.lisenssintarkistus(tilaTextBox.Text, arvouusiTextBox.Text);
                        if (varLisToteamisPaatos.Remove(1) == "1" || varLisToteamisPaatos.Remove(1) == "3")
                        {
                            varLisToteamisTarkistus = true;
                        }
                        else
                        {
                            VarPaivitettavaa = false;
                            VirheTekst = VirheTekst + Environment.NewLine + "Lisenssinumero tai tilatunnus on virheellinen"; 
                            varLisToteamisTarkistus = false;
                        }
                        if (varLisToteamisTarkistus)
                        {
                            // A license that passes the check is still rejected when
                            // Tarkista_onko_aikaa returns a negative value for the date derived
                            // from the full number.
                            if (laskentasaannot.Tarkista_onko_aikaa(laskentasaannot.getDate(arvouusiTextBox.Text, 1)) < 0)
                            {
                                VarPaivitettavaa = false;
                                VirheTekst = VirheTekst + Environment.NewLine + "Lisenssinumerolla ei ole käyttöaikaa";  
                            }

                        }
                    }
                    else
	                    {VarPaivitettavaa = false;}
                }
            }
            if (etunimiTextBox.Text.Length < 1)
            {  VirheTekst = VirheTekst + Environment.NewLine + "Etunimi";
                VarPaivitettavaa = false;}
            if (sukunimiTextBox.Text.Length < 1)
            { VirheTekst = VirheTekst + Environment.NewLine + "Sukunimi";
                VarPaivitettavaa = false;}
            if (katuosoite1TextBox.Text.Length < 1)
            {  VirheTekst = VirheTekst + Environment.NewLine + "Katuosoite 1";
                VarPaivitettavaa = false;}
            // The postal code must have at least five characters; with MaxLength 5 and
            // tarkista_postinumero this means exactly five digits.
            if (postinumeroTextBox.Text.Length < 5)
            { VirheTekst = VirheTekst + Environment.NewLine + "Postinumero";
                VarPaivitettavaa = false;}
            if (postitoimipaikkaTextBox.Text.Length < 1)
            {  VirheTekst = VirheTekst + Environment.NewLine + "Postitoimipaikka";
                VarPaivitettavaa = false;}
            if (tilaTextBox.Text.Length < 1)
            { VirheTekst = VirheTekst + Environment.NewLine + "Tilatunnus";
                VarPaivitettavaa = false;}
            // The organic register number is required only when the production direction is
            // "Luomu".
            if (luomurekisterinumeroTextBox.Text.Length < 1 && TScombo.Text=="Luomu")
            {  VirheTekst = VirheTekst + Environment.NewLine + "Luomurekisterinumero";
                VarPaivitettavaa = false;}
            if (TScombo.Text.Length < 1)
            {  VirheTekst = VirheTekst + Environment.NewLine + "Tuotantosuunta";
            VarPaivitettavaa = false;}

            //Tallennetaan tiedot  tietokantaan
            if (VarPaivitettavaa)
            {
                // Mode 0 checks the newly typed license again to pick the result branch before
                // inserting the row.
                if (moodi == 0)
                {
                    vaihdaLisenssiBtn.Visible = false;
                    string varLisToteamisPaatos = laskentasaannot.lisenssintarkistus(tilaTextBox.Text, arvouusiTextBox.Text);
                        if (varLisToteamisPaatos.Remove(1) == "1") 
                        {
                            int tarkistaTesti;
                            // If the third character of the new license is a digit, a
                            // trial-license notice with Vakiot.ViimeinenVoimassaolo is shown
                            // before saving.
                            if (int.TryParse(arvouusiTextBox.Text.Substring(2, 1).ToUpper(), out tarkistaTesti)) { MessageBox.Show("Käytössäsi on kokeilulisenssi (voimassa " + Vakiot.ViimeinenVoimassaolo + " asti).\nKaikki ohjelman toiminnot eivät ole käytössä."); }
                           
                            ensikerta_perustiedot();
                        }
                        else if (varLisToteamisPaatos.Remove(1) == "3")
                        {
                            int tarkistaTesti;
                            if (int.TryParse(arvouusiTextBox.Text.Substring(2, 1).ToUpper(), out tarkistaTesti)) { MessageBox.Show("Käytössäsi on kokeilulisenssi (voimassa " + Vakiot.ViimeinenVoimassaolo + " asti).\nKaikki ohjelman toiminnot eivät ole käytössä."); }
                            vaihdaLisenssiBtn.Visible = false;
                            ensikerta_perustiedot();
                        }
                        
                }
                else
                {
                    // Mode 1 checks the stored license, not the entry box, before updating the
                    // existing row.
                    string varLisToteamisPaatos = laskentasaannot.lisenssintarkistus(tilaTextBox.Text, arvoTextBox.Text);
                    if (varLisToteamisPaatos.Remove(1) == "1" || varLisToteamisPaatos.Remove(1) == "3") { vaihdaLisenssiBtn.Visible = true; muokkaa_perustiedot(); }
                    else
                        
                        MessageBox.Show("Lisenssinumero on virheellinen");

                }
               
            }
            else
            {
                MessageBox.Show(VirheTekst,"Perustiedoissa virheitä");
            }
        }

        /// <summary>
        /// Clears the placeholder on the first click so the user does not have to delete it.
        /// </summary>
        private void arvouusiTextBox_Click(object sender, EventArgs e)
        {
            if (arvouusiTextBox.Text == "Anna lisenssinumero") { arvouusiTextBox.Text = ""; }
        }

        /// <summary>
        /// First-time save. It sets the license on the Asetus row with ID 1, adds a new Perustiedot
        /// row and writes both through their adapters. Any exception, including a missing Asetus
        /// row, ends in the catch and is shown as a message.
        /// </summary>
        private void ensikerta_perustiedot()
        {
            try
            {
               
                int arvoId = 1;
                ValneriaDBDataSetCE.AsetusRow Aset = valneriaDBDataSetCE1.Asetus.FindByAsetusID(arvoId);
                Aset.Arvo = arvouusiTextBox.Text;

                ValneriaDBDataSetCE.PerustiedotRow nRow = valneriaDBDataSetCE1.Perustiedot.NewPerustiedotRow();
                nRow.Etunimi = etunimiTextBox.Text;
                nRow.Sukunimi = sukunimiTextBox.Text;
                nRow.Katuosoite1 = katuosoite1TextBox.Text;
                nRow.Katuosoite2 = katuosoite2TextBox.Text;
                nRow.Postinumero = postinumeroTextBox.Text;
                nRow.Postitoimipaikka = postitoimipaikkaTextBox.Text;
                nRow.Tila = tilaTextBox.Text;
                nRow.Luomurekisterinumero = luomurekisterinumeroTextBox.Text;
                // SelectedIndex 0 ("Luomu") is stored as false and 1 ("Tavanomainen") as true,
                // because Convert.ToBoolean maps 0 to false and any other number to true.
                nRow.Tuotantosuunta = Convert.ToBoolean(TScombo.SelectedIndex);
                valneriaDBDataSetCE1.Perustiedot.Rows.Add(nRow);
              

                this.Validate();
                // The new row has Added state, so Update inserts it; success is reported only when
                // both updates affected at least one row.
                int pstA= this.perustiedotTableAdapter1.Update(nRow);
                int alA = this.asetusTableAdapter1.Update(Aset);
                if (pstA > 0 && alA > 0)
                {
                    MessageBox.Show("Lisenssinumero ja perustiedot on tallennettu.");
                    // Assumes this form is shown as an MDI child of Main; aktivoi_buttonit is
                    // called only after both updates succeed.
                    Main tmpMain = (Main)MdiParent;
                    tmpMain.aktivoi_buttonit();
                    Vakiot.Etunimi = etunimiTextBox.Text;
                    Vakiot.Sukunimi = sukunimiTextBox.Text;
                    Vakiot.Tilatunnus = tilaTextBox.Text;
                    Vakiot.Luomurekisterinro = luomurekisterinumeroTextBox.Text;
                    if (Convert.ToBoolean(TScombo.SelectedIndex)) { Vakiot.Tuotantosuunta = "Tavanomainen"; }
                    else { Vakiot.Tuotantosuunta = "Luomu"; }
                    this.Close();
                }
                else { MessageBox.Show("Ongelmia tietokannassa. Tietoja ei voitu tallentaa."); }
            }
            catch (Exception x) { MessageBox.Show("Järjestelmävirhe: " + x.Message); }


        }
        /// <summary>
        /// Edits the row whose PerustiedotID is 1 and writes the whole table back. If no such row
        /// exists, Perusti[0] throws and the catch shows the error.
        /// </summary>
        private void muokkaa_perustiedot()
        {
            try
            {
                DataRow[] Perusti = valneriaDBDataSetCE1.Tables["Perustiedot"].Select("PerustiedotID = '1'");
               
                    Perusti[0]["Etunimi"] = etunimiTextBox.Text;
                    Perusti[0]["Sukunimi"] =sukunimiTextBox.Text;
                    Perusti[0]["Katuosoite1"] =katuosoite1TextBox.Text;
                    Perusti[0]["Katuosoite2"] =katuosoite2TextBox.Text;
                    Perusti[0]["Postinumero"] =postinumeroTextBox.Text;
                    Perusti[0]["Postitoimipaikka"] =postitoimipaikkaTextBox.Text;
                    Perusti[0]["Luomurekisterinumero"] =luomurekisterinumeroTextBox.Text;
                    Perusti[0]["Tuotantosuunta"] = Convert.ToBoolean(TScombo.SelectedIndex);
                    Perusti[0]["Tila"] = tilaTextBox.Text;
               
                this.Validate();
                // Update writes only rows changed in the dataset; when it reports zero rows the
                // form stays open and shows a database error.
                if (this.perustiedotTableAdapter1.Update(valneriaDBDataSetCE1.Perustiedot) > 0)
                {
                    Vakiot.Etunimi = etunimiTextBox.Text;
                    Vakiot.Sukunimi = sukunimiTextBox.Text;
                    Vakiot.Tilatunnus = tilaTextBox.Text;
                    Vakiot.Luomurekisterinro = luomurekisterinumeroTextBox.Text;
                    if (Convert.ToBoolean(TScombo.SelectedIndex)) { Vakiot.Tuotantosuunta = "Tavanomainen"; }
                    else { Vakiot.Tuotantosuunta = "Luomu"; }
                    this.Close();
                }
                else { MessageBox.Show("Ongelmia tietokannassa. Tietoja ei voitu tallentaa."); }
            }
            catch (Exception x) { MessageBox.Show("Järjestelmävirhe: " + x.Message); }

        }

        /// <summary>
        /// Inverse of the boolean mapping used when saving: true selects index 1 "Tavanomainen",
        /// false selects index 0 "Luomu", and Vakiot.Tuotantosuunta gets the same text.
        /// </summary>
        private void tulkkaaTS(bool Arvo)
        {
           
            if(Arvo==true){TScombo.SelectedIndex = 1;Vakiot.Tuotantosuunta = "Tavanomainen";}
            else { TScombo.SelectedIndex = 0;Vakiot.Tuotantosuunta = "Luomu"; }
        }

        /// <summary>
        /// Validating handler for the postal code box. The name check keeps it acting only on
        /// postinumeroTextBox. Text that does not parse as an integer is cleared, for example
        /// "12a45" becomes empty.
        /// </summary>
        private void tarkista_postinumero(object sender, CancelEventArgs e)
        {
            if (((TextBox)sender).Name == postinumeroTextBox.Name)
            {
                int tarkistaTeksti;
                if (postinumeroTextBox.Text.Length > 6) { postinumeroTextBox.Text = postinumeroTextBox.Text.Remove(5); }
                if (!int.TryParse(postinumeroTextBox.Text, out tarkistaTeksti)) { postinumeroTextBox.Text = ""; }
            }
        }

        private void vaihdaLisenssiBtn_Click(object sender, EventArgs e)
        {
            UusiLisenssi();
        }

        /// <summary>
        /// Only an OK result from the dialog updates the parent window title with the new end date
        /// and reloads the form from the database.
        /// </summary>
        private void UusiLisenssi()
        {
            if (_MainUusilisenssi.ShowDialog(this) == DialogResult.OK)
            {
               this.ParentForm.Text="Tuotevirtakirjanpito - Lisenssi voimassa " + Vakiot.ViimeinenVoimassaolo + " asti";
               OnloadToimenpiteet();
            }
        }
        #region Windows Forms Designer generated code

        /// <summary>
        /// Container for designer components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Load, Click and Validating handlers. The order of
        /// TScombo items ("Luomu" then "Tavanomainen") sets the index-to-boolean mapping used when
        /// loading and saving.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.PostitoimipaikkaLabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.vaihdaLisenssiBtn = new System.Windows.Forms.Button();
            this.kokeilulisenssi = new System.Windows.Forms.Label();
            this.voimPVM = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.arvoTextBox = new System.Windows.Forms.TextBox();
            this.arvouusiTextBox = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.Tallenna = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TScombo = new System.Windows.Forms.ComboBox();
            this.luomurekisterinumeroTextBox = new System.Windows.Forms.TextBox();
            this.etunimiTextBox = new System.Windows.Forms.TextBox();
            this.sukunimiTextBox = new System.Windows.Forms.TextBox();
            this.katuosoite1TextBox = new System.Windows.Forms.TextBox();
            this.katuosoite2TextBox = new System.Windows.Forms.TextBox();
            this.postinumeroTextBox = new System.Windows.Forms.TextBox();
            this.postitoimipaikkaTextBox = new System.Windows.Forms.TextBox();
            this.tilaTextBox = new System.Windows.Forms.TextBox();
            this.perustiedotIDLabel1 = new System.Windows.Forms.Label();
            this.valneriaDBDataSetCE1 = new Valneria.ValneriaDBDataSetCE();
            this.asetusTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.AsetusTableAdapter();
            this.perustiedotTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.PerustiedotTableAdapter();
            System.Windows.Forms.Label perustiedotIDLabel;
            System.Windows.Forms.Label etunimiLabel;
            System.Windows.Forms.Label sukunimiLabel;
            System.Windows.Forms.Label katuosoite1Label;
            System.Windows.Forms.Label katuosoite2Label;
            System.Windows.Forms.Label postinumeroLabel;
            System.Windows.Forms.Label tilaLabel;
            System.Windows.Forms.Label arvoLabel;
            System.Windows.Forms.Label luomurekisterinumeroLabel;
            perustiedotIDLabel = new System.Windows.Forms.Label();
            etunimiLabel = new System.Windows.Forms.Label();
            sukunimiLabel = new System.Windows.Forms.Label();
            katuosoite1Label = new System.Windows.Forms.Label();
            katuosoite2Label = new System.Windows.Forms.Label();
            postinumeroLabel = new System.Windows.Forms.Label();
            tilaLabel = new System.Windows.Forms.Label();
            arvoLabel = new System.Windows.Forms.Label();
            luomurekisterinumeroLabel = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).BeginInit();
            this.SuspendLayout();
            // 
            // perustiedotIDLabel
            // 
            perustiedotIDLabel.AutoSize = true;
            perustiedotIDLabel.Enabled = false;
            perustiedotIDLabel.Location = new System.Drawing.Point(135, 493);
            perustiedotIDLabel.Name = "perustiedotIDLabel";
            perustiedotIDLabel.Size = new System.Drawing.Size(77, 13);
            perustiedotIDLabel.TabIndex = 2;
            perustiedotIDLabel.Text = "Perustiedot ID:";
            perustiedotIDLabel.Visible = false;
            // 
            // etunimiLabel
            // 
            etunimiLabel.AutoSize = true;
            etunimiLabel.Location = new System.Drawing.Point(22, 27);
            etunimiLabel.Name = "etunimiLabel";
            etunimiLabel.Size = new System.Drawing.Size(44, 13);
            etunimiLabel.TabIndex = 4;
            etunimiLabel.Text = "Etunimi:";
            // 
            // sukunimiLabel
            // 
            sukunimiLabel.AutoSize = true;
            sukunimiLabel.Location = new System.Drawing.Point(22, 53);
            sukunimiLabel.Name = "sukunimiLabel";
            sukunimiLabel.Size = new System.Drawing.Size(53, 13);
            sukunimiLabel.TabIndex = 6;
            sukunimiLabel.Text = "Sukunimi:";
            // 
            // katuosoite1Label
            // 
            katuosoite1Label.AutoSize = true;
            katuosoite1Label.Location = new System.Drawing.Point(22, 79);
            katuosoite1Label.Name = "katuosoite1Label";
            katuosoite1Label.Size = new System.Drawing.Size(69, 13);
            katuosoite1Label.TabIndex = 8;
            katuosoite1Label.Text = "Katuosoite 1:";
            // 
            // katuosoite2Label
            // 
            katuosoite2Label.AutoSize = true;
            katuosoite2Label.Location = new System.Drawing.Point(22, 105);
            katuosoite2Label.Name = "katuosoite2Label";
            katuosoite2Label.Size = new System.Drawing.Size(69, 13);
            katuosoite2Label.TabIndex = 10;
            katuosoite2Label.Text = "Katuosoite 2:";
            // 
            // postinumeroLabel
            // 
            postinumeroLabel.AutoSize = true;
            postinumeroLabel.Location = new System.Drawing.Point(22, 131);
            postinumeroLabel.Name = "postinumeroLabel";
            postinumeroLabel.Size = new System.Drawing.Size(68, 13);
            postinumeroLabel.TabIndex = 12;
            postinumeroLabel.Text = "Postinumero:";
            // 
            // tilaLabel
            // 
            tilaLabel.AutoSize = true;
            tilaLabel.Location = new System.Drawing.Point(22, 183);
            tilaLabel.Name = "tilaLabel";
            tilaLabel.Size = new System.Drawing.Size(59, 13);
            tilaLabel.TabIndex = 16;
            tilaLabel.Text = "Tilatunnus:";
            // 
            // arvoLabel
            // 
            arvoLabel.AutoSize = true;
            arvoLabel.Location = new System.Drawing.Point(22, 49);
            arvoLabel.Name = "arvoLabel";
            arvoLabel.Size = new System.Drawing.Size(82, 13);
            arvoLabel.TabIndex = 17;
            arvoLabel.Text = "Lisenssinumero:";
            // 
            // luomurekisterinumeroLabel
            // 
            luomurekisterinumeroLabel.AutoSize = true;
            luomurekisterinumeroLabel.Location = new System.Drawing.Point(22, 209);
            luomurekisterinumeroLabel.Name = "luomurekisterinumeroLabel";
            luomurekisterinumeroLabel.Size = new System.Drawing.Size(113, 13);
            luomurekisterinumeroLabel.TabIndex = 21;
            luomurekisterinumeroLabel.Text = "Luomurekisterinumero:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 234);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tuotantosuunta:";
            // 
            // PostitoimipaikkaLabel
            // 
            this.PostitoimipaikkaLabel.AutoSize = true;
            this.PostitoimipaikkaLabel.Location = new System.Drawing.Point(22, 157);
            this.PostitoimipaikkaLabel.Name = "PostitoimipaikkaLabel";
            this.PostitoimipaikkaLabel.Size = new System.Drawing.Size(86, 13);
            this.PostitoimipaikkaLabel.TabIndex = 14;
            this.PostitoimipaikkaLabel.Text = "Postitoimipaikka:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.vaihdaLisenssiBtn);
            this.groupBox1.Controls.Add(this.kokeilulisenssi);
            this.groupBox1.Controls.Add(this.voimPVM);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(arvoLabel);
            this.groupBox1.Controls.Add(this.arvoTextBox);
            this.groupBox1.Controls.Add(this.arvouusiTextBox);
            this.groupBox1.Location = new System.Drawing.Point(12, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(304, 104);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Lisenssin tiedot";
            // 
            // vaihdaLisenssiBtn
            // 
            this.vaihdaLisenssiBtn.Location = new System.Drawing.Point(218, 44);
            this.vaihdaLisenssiBtn.Name = "vaihdaLisenssiBtn";
            this.vaihdaLisenssiBtn.Size = new System.Drawing.Size(58, 23);
            this.vaihdaLisenssiBtn.TabIndex = 3;
            this.vaihdaLisenssiBtn.Text = "Vaihda";
            this.vaihdaLisenssiBtn.UseVisualStyleBackColor = true;
            this.vaihdaLisenssiBtn.Click += new System.EventHandler(this.vaihdaLisenssiBtn_Click);
            // 
            // kokeilulisenssi
            // 
            this.kokeilulisenssi.AutoSize = true;
            this.kokeilulisenssi.Location = new System.Drawing.Point(203, 69);
            this.kokeilulisenssi.Name = "kokeilulisenssi";
            this.kokeilulisenssi.Size = new System.Drawing.Size(75, 13);
            this.kokeilulisenssi.TabIndex = 18;
            this.kokeilulisenssi.Text = "Kokeilulisenssi";
            // 
            // voimPVM
            // 
            this.voimPVM.AutoSize = true;
            this.voimPVM.Location = new System.Drawing.Point(138, 69);
            this.voimPVM.Name = "voimPVM";
            this.voimPVM.Size = new System.Drawing.Size(61, 13);
            this.voimPVM.TabIndex = 0;
            this.voimPVM.Text = "pp.kk.vvvv";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Voimassa:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(138, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(127, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Tuotevirtakirjanpito 0.001";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Nimi ja versio:";
            // 
            // arvoTextBox
            // 
            this.arvoTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.arvoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.arvoTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.arvoTextBox.Location = new System.Drawing.Point(143, 49);
            this.arvoTextBox.Name = "arvoTextBox";
            this.arvoTextBox.ReadOnly = true;
            this.arvoTextBox.Size = new System.Drawing.Size(100, 13);
            this.arvoTextBox.TabIndex = 2;
            this.arvoTextBox.TabStop = false;
            // 
            // arvouusiTextBox
            // 
            this.arvouusiTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.arvouusiTextBox.Location = new System.Drawing.Point(152, 46);
            this.arvouusiTextBox.MaxLength = 10;
            this.arvouusiTextBox.Name = "arvouusiTextBox";
            this.arvouusiTextBox.Size = new System.Drawing.Size(100, 20);
            this.arvouusiTextBox.TabIndex = 2;
            this.arvouusiTextBox.TabStop = false;
            this.arvouusiTextBox.Visible = false;
            this.arvouusiTextBox.Click += new System.EventHandler(this.arvouusiTextBox_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(219, 264);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 10;
            this.button3.Text = "Sulje ikkuna";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // Tallenna
            // 
            this.Tallenna.Location = new System.Drawing.Point(138, 264);
            this.Tallenna.Name = "Tallenna";
            this.Tallenna.Size = new System.Drawing.Size(75, 23);
            this.Tallenna.TabIndex = 9;
            this.Tallenna.Text = "Tallenna";
            this.Tallenna.UseVisualStyleBackColor = true;
            this.Tallenna.Click += new System.EventHandler(this.tallenna_button_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TScombo);
            this.groupBox2.Controls.Add(luomurekisterinumeroLabel);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.luomurekisterinumeroTextBox);
            this.groupBox2.Controls.Add(etunimiLabel);
            this.groupBox2.Controls.Add(this.etunimiTextBox);
            this.groupBox2.Controls.Add(sukunimiLabel);
            this.groupBox2.Controls.Add(this.sukunimiTextBox);
            this.groupBox2.Controls.Add(katuosoite1Label);
            this.groupBox2.Controls.Add(this.katuosoite1TextBox);
            this.groupBox2.Controls.Add(katuosoite2Label);
            this.groupBox2.Controls.Add(this.katuosoite2TextBox);
            this.groupBox2.Controls.Add(postinumeroLabel);
            this.groupBox2.Controls.Add(this.postinumeroTextBox);
            this.groupBox2.Controls.Add(this.PostitoimipaikkaLabel);
            this.groupBox2.Controls.Add(this.postitoimipaikkaTextBox);
            this.groupBox2.Controls.Add(tilaLabel);
            this.groupBox2.Controls.Add(this.tilaTextBox);
            this.groupBox2.Controls.Add(this.Tallenna);
            this.groupBox2.Location = new System.Drawing.Point(12, 116);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(304, 299);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Käyttäjän tiedot";
            // 
            // TScombo
            // 
            this.TScombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TScombo.FormattingEnabled = true;
            this.TScombo.Items.AddRange(new object[] {
            "Luomu",
            "Tavanomainen"});
            this.TScombo.Location = new System.Drawing.Point(138, 231);
            this.TScombo.Name = "TScombo";
            this.TScombo.Size = new System.Drawing.Size(156, 21);
            this.TScombo.TabIndex = 8;
            // 
            // luomurekisterinumeroTextBox
            // 
            this.luomurekisterinumeroTextBox.Location = new System.Drawing.Point(138, 205);
            this.luomurekisterinumeroTextBox.MaxLength = 50;
            this.luomurekisterinumeroTextBox.Name = "luomurekisterinumeroTextBox";
            this.luomurekisterinumeroTextBox.Size = new System.Drawing.Size(141, 20);
            this.luomurekisterinumeroTextBox.TabIndex = 7;
            // 
            // etunimiTextBox
            // 
            this.etunimiTextBox.Location = new System.Drawing.Point(138, 24);
            this.etunimiTextBox.MaxLength = 100;
            this.etunimiTextBox.Name = "etunimiTextBox";
            this.etunimiTextBox.Size = new System.Drawing.Size(141, 20);
            this.etunimiTextBox.TabIndex = 0;
            // 
            // sukunimiTextBox
            // 
            this.sukunimiTextBox.Location = new System.Drawing.Point(138, 50);
            this.sukunimiTextBox.MaxLength = 100;
            this.sukunimiTextBox.Name = "sukunimiTextBox";
            this.sukunimiTextBox.Size = new System.Drawing.Size(141, 20);
            this.sukunimiTextBox.TabIndex = 1;
            // 
            // katuosoite1TextBox
            // 
            this.katuosoite1TextBox.Location = new System.Drawing.Point(138, 76);
            this.katuosoite1TextBox.MaxLength = 250;
            this.katuosoite1TextBox.Name = "katuosoite1TextBox";
            this.katuosoite1TextBox.Size = new System.Drawing.Size(141, 20);
            this.katuosoite1TextBox.TabIndex = 2;
            // 
            // katuosoite2TextBox
            // 
            this.katuosoite2TextBox.Location = new System.Drawing.Point(138, 102);
            this.katuosoite2TextBox.MaxLength = 250;
            this.katuosoite2TextBox.Name = "katuosoite2TextBox";
            this.katuosoite2TextBox.Size = new System.Drawing.Size(141, 20);
            this.katuosoite2TextBox.TabIndex = 3;
            // 
            // postinumeroTextBox
            // 
            this.postinumeroTextBox.Location = new System.Drawing.Point(138, 128);
            this.postinumeroTextBox.MaxLength = 5;
            this.postinumeroTextBox.Name = "postinumeroTextBox";
            this.postinumeroTextBox.Size = new System.Drawing.Size(59, 20);
            this.postinumeroTextBox.TabIndex = 4;
            this.postinumeroTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.tarkista_postinumero);
            // 
            // postitoimipaikkaTextBox
            // 
            this.postitoimipaikkaTextBox.Location = new System.Drawing.Point(138, 154);
            this.postitoimipaikkaTextBox.MaxLength = 100;
            this.postitoimipaikkaTextBox.Name = "postitoimipaikkaTextBox";
            this.postitoimipaikkaTextBox.Size = new System.Drawing.Size(141, 20);
            this.postitoimipaikkaTextBox.TabIndex = 5;
            // 
            // tilaTextBox
            // 
            this.tilaTextBox.Enabled = false;
            this.tilaTextBox.Location = new System.Drawing.Point(138, 180);
            this.tilaTextBox.MaxLength = 50;
            this.tilaTextBox.Name = "tilaTextBox";
            this.tilaTextBox.Size = new System.Drawing.Size(141, 20);
            this.tilaTextBox.TabIndex = 6;
            // 
            // perustiedotIDLabel1
            // 
            this.perustiedotIDLabel1.Enabled = false;
            this.perustiedotIDLabel1.Location = new System.Drawing.Point(222, 493);
            this.perustiedotIDLabel1.Name = "perustiedotIDLabel1";
            this.perustiedotIDLabel1.Size = new System.Drawing.Size(100, 23);
            this.perustiedotIDLabel1.TabIndex = 3;
            this.perustiedotIDLabel1.Text = "label1";
            this.perustiedotIDLabel1.Visible = false;
            // 
            // valneriaDBDataSetCE1
            // 
            this.valneriaDBDataSetCE1.DataSetName = "ValneriaDBDataSetCE";
            this.valneriaDBDataSetCE1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // asetusTableAdapter1
            // 
            this.asetusTableAdapter1.ClearBeforeFill = true;
            // 
            // perustiedotTableAdapter1
            // 
            this.perustiedotTableAdapter1.ClearBeforeFill = true;
            // 
            // Perustiedot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 421);
            this.Controls.Add(perustiedotIDLabel);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.perustiedotIDLabel1);
            this.Controls.Add(this.groupBox1);
            this.Name = "Perustiedot";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Perustiedot";
            this.Load += new System.EventHandler(this.Perustiedot_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button Tallenna;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox TScombo;
        private System.Windows.Forms.TextBox etunimiTextBox;
        private System.Windows.Forms.TextBox sukunimiTextBox;
        private System.Windows.Forms.TextBox katuosoite1TextBox;
        private System.Windows.Forms.TextBox katuosoite2TextBox;
        private System.Windows.Forms.TextBox postinumeroTextBox;
        private System.Windows.Forms.TextBox postitoimipaikkaTextBox;
        private System.Windows.Forms.TextBox tilaTextBox;
        private System.Windows.Forms.Label perustiedotIDLabel1;
        /// <summary>
        /// Typed dataset holding the Asetus and Perustiedot tables that the two adapters fill and
        /// update.
        /// </summary>
        private ValneriaDBDataSetCE valneriaDBDataSetCE1;
        private ValneriaDBDataSetCETableAdapters.AsetusTableAdapter asetusTableAdapter1;
        private ValneriaDBDataSetCETableAdapters.PerustiedotTableAdapter perustiedotTableAdapter1;
        private System.Windows.Forms.TextBox arvoTextBox;
        private System.Windows.Forms.TextBox arvouusiTextBox;
        private System.Windows.Forms.TextBox luomurekisterinumeroTextBox;
        private Label label1;
        private Label voimPVM;
        private Label label4;
        private Label kokeilulisenssi;
       
        private Label PostitoimipaikkaLabel;
        private Button vaihdaLisenssiBtn;
    }
}
