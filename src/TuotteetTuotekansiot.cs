/*
 * Shows and edits product folders, split by ID at systemkansioID: folders below it fill the
 * read-only listBox2 and folders above it fill dataGridView1, which gets two extra in-memory
 * columns, "Muokkaa" and "Rehukirjanpito". Onload_toimenpiteet resets the form to "new folder"
 * mode and rebuilds the grid; the Load handler, the cancel button and every save, edit and delete
 * handler end by calling it. Clicking a Muokkaa cell switches to edit mode, stores the folder ID
 * in the hidden kansioID label and checks the folder's products against Kirjaus entries to decide
 * which actions stay enabled. MuokkaaBtn_Click and poistaBtn_Click later read that label, so they
 * depend on a Muokkaa click having happened first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Valneria
{

    public partial class TuotteetTuotekansiot : System.Windows.Forms.Form
    {
        /// <summary>
        /// Boundary between the two folder groups: IDs below it go to listBox2 and IDs above it go
        /// to dataGridView1. A folder whose ID equals this value appears in neither. It is public,
        /// so a caller can change it before the form loads.
        /// </summary>
        public int systemkansioID = 99;

        public TuotteetTuotekansiot()
        {
            // Creates the controls, so they must exist before the Load handler touches them.
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills the list of built-in folders once, then hands over to Onload_toimenpiteet for the
        /// user folders and control states.
        /// </summary>
        private void TuotteetTuotekansiot_Load(object sender, EventArgs e)
        {            
            try
            {
                // The filter becomes "KansioID <99", sorted by ascending ID. CopyToDataTable
                // throws when no row matches, and the catch below then disables the list instead
                // of showing it empty.
                listBox2.DataSource = this.tuotekansiotTableAdapter1.GetData().Select("KansioID <"+systemkansioID, "KansioID ASC").CopyToDataTable();   // vanha systeemi: jos 1-99 : järjestelmän kansio
                listBox2.DisplayMember = "KansioNimi";
                listBox2.ValueMember = "KansioID";
                listBox2.Refresh();
            }
            catch(Exception) { listBox2.Enabled = false; }

            // Runs even when the list could not be filled, so the grid and buttons are still set
            // up.
            Onload_toimenpiteet();
        }

        /// <summary>
        /// Returns the form to its start state: the edit controls are hidden, the name box is
        /// empty, and dataGridView1 is rebuilt from the database so a save, rename or delete
        /// becomes visible.
        /// </summary>
        void Onload_toimenpiteet()
        {
            this.tuotekansiotTableAdapter1.Dispose();
            kansiontuottetGB.Visible = false;     // piilotetaan tämä
            nimiTextBox.Enabled = true;
            kansioID.Text = ""; kansioID.Visible = false;
            rehuihinCB.Checked = false;
            rehuihinCB.Enabled = true;
            peruutaMuoks.Visible = false;
            ilmoitusLabel.Visible = false;
            tallennaBtn.Enabled = true;
            // SelectionMode.None makes the built-in folder list display-only; it is used only for
            // name lookups.
            listBox2.SelectionMode = SelectionMode.None;
            nimiTextBox.Text = "";
            MuokkaaBtn.Visible = false;
            tallennaBtn.Visible = true;
            poistaBtn.Visible = false;
            DataTable kansiot = new DataTable();
            // Set Datagridview dont display items selected from previously instance
            this.dataGridView1.DataSource = null;
            this.dataGridView2.DataSource = null;

            // Onload. Fill DATATABLE from tuotekansiotTableAdapter1 datagridview.datasource
            try
            {     // vanha systeemi: jos kaikki alle järjestelmän 1-99 on viljelijän 

                // User folders are sorted by name. If there are none, CopyToDataTable throws, the
                // catch runs, and the grid keeps its null DataSource and stays empty.
                kansiot = this.tuotekansiotTableAdapter1.GetData()
                    .Select("KansioID > "+systemkansioID.ToString()+"", "KansioNimi ASC").CopyToDataTable();

                Type stringType = Type.GetType("System.String");

                // These two columns exist only in the in-memory table and are never written back.
                // The default value gives every row the clickable "Muokkaa" text that
                // dataGridView1_CellContentClick detects by column index.
                DataColumn buttonColumn = new DataColumn("Muokkaa", stringType);        // lisätään muokkaa columni datatableen
                buttonColumn.AutoIncrement = false;
                buttonColumn.ReadOnly = true;   // ei halutakaan että muokataan
                buttonColumn.DefaultValue = "Muokkaa     ";    

                DataColumn rehukirjanpitoColumn = new DataColumn("Rehukirjanpito", stringType);        // lisätään rehuhinta columni datatableen
                buttonColumn.AutoIncrement = false;
                buttonColumn.ReadOnly = true;   // ei halutakaan että muokataan
                

                kansiot.Columns.Add(buttonColumn);
                kansiot.Columns.Add(rehukirjanpitoColumn);

                // -- datagridview dataksi se datatable
                dataGridView1.ColumnHeadersVisible = true;
                this.dataGridView1.DataSource = kansiot;
                
                // With Muokkaa moved to the last display slot, setting Rehukirjanpito to Count-2
                // further down leaves the order ..., Rehukirjanpito, Muokkaa at the right edge.
                dataGridView1.Columns["Muokkaa"].DisplayIndex = dataGridView1.Columns.Count-1;      // siirretään muokkaaColumn oikeaan reunaan
                dataGridView1.Columns["Muokkaa"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dataGridView1.Columns["Muokkaa"].DefaultCellStyle.ForeColor = Color.Blue;
                dataGridView1.Columns["Muokkaa"].DefaultCellStyle.BackColor = Color.LightYellow;
                dataGridView1.Columns["Muokkaa"].Visible = true;        // muutetaan columni näkyväksi

                dataGridView1.Columns["KansioNimi"].Width = 150;
                dataGridView1.Columns["KansioNimi"].HeaderText = "Kansio";
                dataGridView1.Columns["KansioNimi"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                // KansioParent holds the feed bookkeeping flag as 1 or 0; it is hidden here and
                // shown as text in the Rehukirjanpito column instead.
                dataGridView1.Columns["KansioParent"].Visible = false;
                dataGridView1.Columns["KansioID"].Visible = false;
                
                //tallennetaan Rehuoninta sarakkeeseen Kyllä
                for (int i = 0; i < dataGridView1.RowCount; i++ )
                {
                    // A flag of 1 shows "Kyllä"; any other value, including a DBNull that prints
                    // as empty text, leaves the cell blank.
                    if (dataGridView1["KansioParent", i].Value.ToString() == "1")
                        dataGridView1.Rows[i].Cells["Rehukirjanpito"].Value = "Kyllä";
                    else
                        dataGridView1.Rows[i].Cells["Rehukirjanpito"].Value = "";
                }
                
                dataGridView1.Columns["Rehukirjanpito"].Visible = true; // tehdään rehukirjaus sarake näkyväksi
                dataGridView1.Columns["Rehukirjanpito"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                dataGridView1.Columns["Rehukirjanpito"].DisplayIndex = dataGridView1.Columns.Count - 2;

                dataGridView1.Refresh();    // set datagrid with new obj

                dataGridView1.Enabled = true;
                dataGridView1.EndEdit();
                dataGridView1.Refresh();


            }
            catch (Exception) {
                kansiot = null;
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for header clicks, which would make the cell lookups below fail.
            if (e.RowIndex < 0)
                return; // Skip if the header line or body is clicked

            // Only the Muokkaa column starts editing; content clicks in other columns are ignored.
            if (e.ColumnIndex == dataGridView1.Columns["Muokkaa"].Index)
            {
                ilmoitusLabel.Text = ""; ilmoitusLabel.BackColor = SystemColors.Control;
                
                string kansioname = dataGridView1["KansioNimi", e.RowIndex].Value.ToString();
                // The hidden label keeps the selected folder's ID for MuokkaaBtn_Click and
                // poistaBtn_Click, which parse it with Int32.Parse.
                kansioID.Text = dataGridView1["KansioID", e.RowIndex].Value.ToString();

                peruutaMuoks.Visible = true;
                nimiTextBox.Enabled = true;
                MuokkaaBtn.Visible = true;
                // Puts the edit button exactly where the save button was, so the two appear as one
                // button that changes role.
                MuokkaaBtn.Location = tallennaBtn.Location;
                tallennaBtn.Visible = false;
                poistaBtn.Visible = true;

                rehuihinCB.Checked = false;
                rehuihinCB.Enabled = true;

                // tarkistetaan, että tämän tuotekansion tuotteita ei ole liitetty aiempiin kirjauksiin...
                try
                {
                    ValneriaDBDataSetCETableAdapters.Tuote_KaikkiTableAdapter tuote_KaikkiTableAdapter1 = new ValneriaDBDataSetCETableAdapters.Tuote_KaikkiTableAdapter();
                    tuote_KaikkiTableAdapter1.Dispose();
                    tuote_KaikkiTableAdapter1.Fill(this.valneriaDBDataSetCE1.Tuote_Kaikki);     // set first tuote_kaikki datatable
                    // Products are matched by folder name, not by ID. Doubling single quotes keeps
                    // the DataTable expression valid, so a name such as Kaura'n becomes
                    // 'Kaura''n'.
                    DataRow[] dataRowKansio = valneriaDBDataSetCE1.Tuote_Kaikki.Select("Tuotekansio = '" + kansioname.Replace("'", "''") + "'");       // tuotekansion nimi



                    bool kirjauksetKuluvallaKaudella = false;                          // tarkistetaan, ettei tämän kaudet määrä ole tyhjä
                    DataRow[] dataRows = HaeData.HaeKausi();           // haetaan kaudet
                    
                    // The period check runs only when a period row and products in this folder
                    // both exist. With products but no period row, kirjauksetKuluvallaKaudella
                    // stays false and the folder is locked.
                    if (dataRows.Length > 0 && dataRowKansio.Length > 0)
                    {
                        // näytetään tässä kansion tuotteet, jotta voidaan tarkistaa, onko tuotteiden kesh-rehuhinta laskutettu, jos siirrellään tuotteita toiseen kansioon õ___ö
                        kansiontuottetGB.Visible = true;
                        // Places the product group box over the folder grid area, starting at the
                        // "Omat tuotekansiot" label.
                        kansiontuottetGB.Location = label2.Location;


                        ValneriaDBDataSetCETableAdapters.KirjausTableAdapter kirjausTableAdapter1 = new ValneriaDBDataSetCETableAdapters.KirjausTableAdapter();
                        kirjausTableAdapter1.Dispose();
                        kirjausTableAdapter1.Fill(this.valneriaDBDataSetCE1.Kirjaus);     // avataan kirjaukset
                        string kausiID = dataRows[0]["KausiID"].ToString();        // eli joka on OPEN
                        string whereString = "";
                        for (int i = 0; i < dataRowKansio.Length; i++)
                        {
                            // Column 6 of a Tuote_Kaikki row is used as the product ID. Two
                            // products, 12 and 15, give "TuoteID='12' OR TuoteID='15' OR ".
                            whereString += "TuoteID='" + dataRowKansio[i][6].ToString() + "' OR ";
                        }
                        // Removes the trailing " OR " (4 characters), leaving "TuoteID='12' OR
                        // TuoteID='15'".
                        if (whereString.Length > 0) whereString = whereString.Remove(whereString.Length - 4);
                        else whereString = "TuoteID<'0'";
                        // Check Kirjaus datatable emptiness. 

                        DataRow[] kansionKirjaukset = valneriaDBDataSetCE1.Kirjaus.Select(whereString);

                        // Counts how many of the folder's entries belong to the period whose ID
                        // was read from the first period row.
                        int kuluvanKaudenKirjauksia = 0;
                        if (kansionKirjaukset.Length != 0)   // kun on kirjatusta
                        {
                            string stringKausi = "KausiID = " + kausiID + "";
                            kuluvanKaudenKirjauksia = kansionKirjaukset.CopyToDataTable().Select(stringKausi).Count();
                        }

                        // True when every entry of the folder is in that period, including when
                        // there are no entries (0 == 0). With 5 entries of which 3 are current, it
                        // stays false, because 2 entries lie in earlier periods.
                        if (kansionKirjaukset.Count() == kuluvanKaudenKirjauksia)
                        { kirjauksetKuluvallaKaudella = true; }
                    }

                    // Three outcomes: products with entries in earlier periods lock everything;
                    // products whose entries are all in the current period allow edits but not
                    // deletion; a folder without products enables every action.
                    if(dataRowKansio.Length > 0 && !kirjauksetKuluvallaKaudella)
                    {
                        TuoteDataGridVie(dataRowKansio);

                        poistaBtn.Enabled = false;  // kaikki diablataan
                        ilmoitusLabel.Visible = true;
                        ilmoitusLabel.Text = "Ei voi muokata, koska kansion tuotteilla on kirjauksia aiemmissa kausissa";
                        rehuihinCB.Enabled = false;
                        tallennaBtn.Enabled = false;
                        nimiTextBox.Enabled = false;
                        MuokkaaBtn.Enabled = false;

                    }else if(dataRowKansio.Length > 0 && kirjauksetKuluvallaKaudella != false)
                    {
                        TuoteDataGridVie(dataRowKansio);

                        poistaBtn.Enabled = false;  // poisto diablataan
                        ilmoitusLabel.Visible = true;
                        ilmoitusLabel.Text = "Ei voi poistaa, koska kansion tuotteita on liitetty aiempiin kausiin";
                        rehuihinCB.Enabled = true;
                        tallennaBtn.Enabled = true;
                        nimiTextBox.Enabled = true;
                        MuokkaaBtn.Enabled = true;
                    }
                    else { poistaBtn.Enabled = true; MuokkaaBtn.Enabled = true; rehuihinCB.Enabled = true; ilmoitusLabel.Text = ""; }
                }
                catch(Exception)
                {
                }
                // Runs after the try block, so the name box is filled even when the entry checks
                // threw.
                nimiTextBox.Text = dataGridView1["KansioNimi", e.RowIndex].Value.ToString();

                // The checkbox was cleared above and is ticked only when the folder's flag is 1.
                if (dataGridView1["KansioParent", e.RowIndex].Value.ToString() == "1")     // rehukirjanpito
                    this.rehuihinCB.Checked = true;

            }
        }

        /// <summary>
        /// Piilottelee kohtia kun peruutetaan muokkaus
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Cancelling discards any typed changes by resetting the whole form.
            Onload_toimenpiteet();
        }
        
        /// <summary>
        /// Muokkaa kohtaa, tietokantaan
        /// </summary>
        private void MuokkaaBtn_Click(object sender, EventArgs e)
        {
            // Names that are empty or only whitespace are rejected, and the box is cleared.
            if (!String.IsNullOrWhiteSpace(nimiTextBox.Text)) // tyhjä tai välilyönti
            {                                               
                
                // rivi stays -1 unless another folder, one with a different ID, already has this
                // name ignoring case. Matching the folder's own row ends the search without
                // blocking, so keeping the name or changing only its case is allowed.
                int rivi = -1;
                foreach (DataGridViewRow r in dataGridView1.Rows)     // checking datagridview
                {
                    if(r.Cells["KansioNimi"].Value.ToString().ToLower().Equals(nimiTextBox.Text.ToLower()))
                        if (kansioID.Text == r.Cells["KansioID"].Value.ToString())
                            // sama kansio: nimi ei ole varattu
                            break;
                        else
                        { rivi = 0; 
                        break; }
                }

                // The new name must also not match a built-in folder in listBox2.
                if (listBox2.FindStringExact(nimiTextBox.Text) < 0 && rivi < 0) // ei löydy lisä CBoxeista, EI löydy
                {
                    try
                    {
                        // Reloads Tuotekansiot and finds the row by the stored ID. If no row has
                        // that ID, the property assignment throws and the catch shows the error
                        // message.
                        int muutettavakansionID = Int32.Parse(kansioID.Text);
                        this.tuotekansiotTableAdapter1.Fill(this.valneriaDBDataSetCE1.Tuotekansiot);     // hae datat
                        ValneriaDBDataSetCE.TuotekansiotRow kansioRow = this.valneriaDBDataSetCE1.Tuotekansiot.FindByKansioID(muutettavakansionID);
                        kansioRow.KansioNimi = nimiTextBox.Text;

                        int rehukirjausInt = 0; // haettu arvo
                        if (rehuihinCB.Checked)
                            rehukirjausInt = 1;

                        // The checkbox is stored in KansioParent as 1 (ticked) or 0.
                        kansioRow.KansioParent = rehukirjausInt;     // lisätään rehukirjanpitostatus

                        this.Validate();    // this form: staattinen select arvio siitä onko muutettu

                        // Update returns the number of rows written; 0 means nothing was saved and
                        // the message is shown.
                        if (this.tuotekansiotTableAdapter1.Update(kansioRow) > 0)
                        {
                            Onload_toimenpiteet();
                        }
                        else
                        { MessageBox.Show("Ongelmia tietokannassa. Tietoja ei voitu tallentaa. "); }

                    }
                    catch (Exception)       // virheentarkistus
                    {
                        MessageBox.Show("Ongelmia tietokannassa. Tietoja ei voitu tallentaa. Ole hyvä ja ota yhteyttä asiakastukeen");
                    }
                    // Reached after both success and failure, so the form always returns to its
                    // start state.
                    Onload_toimenpiteet();
                }
                else
                { MessageBox.Show("Tuotekansion nimi on jo käytössä"); }
            }
            else
            { nimiTextBox.Text = ""; MessageBox.Show("Tuotekansion nimi ei voi olla tyhjä tai sisältää pelkkiä välilyöntejä"); }
        }
        
        /// <summary>
        ///  Vienti kantaan
        /// </summary>
        private void tallennaBtn_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(nimiTextBox.Text)) // tyhjä tai välilyönti
            {
                // tarkistetaan sama nimi löytyykö jo dataGridView1:stä
                int rivi = -1;

                try
                {
                    // A name equal to any grid row's name, ignoring case, blocks saving. First
                    // throws when nothing matches, and the catch turns that into -1.
                    rivi = dataGridView1.Rows
                        .Cast<DataGridViewRow>()
                        .Where(r => r.Cells["KansioNimi"].Value.ToString().ToLower().Equals(nimiTextBox.Text.ToLower()))
                        .First().Index;
                }
                catch(Exception)
                { rivi = -1; }
                

                // Valmiiksi lisätyt tuotekansiot
                if (listBox2.FindStringExact(nimiTextBox.Text) < 0 && rivi < 0)            //ei löydy
                {
                    int rehukirjausInt = 0;
                    if (rehuihinCB.Checked)
                        rehukirjausInt = 1;

                    try
                    {
                        
                        // Adds the new row to the in-memory Tuotekansiot table with the name and
                        // the 0/1 flag; Update then inserts it into the database.
                        ValneriaDBDataSetCE.TuotekansiotRow MyTKrow = this.valneriaDBDataSetCE1.Tuotekansiot.AddTuotekansiotRow(this.nimiTextBox.Text, rehukirjausInt);
                        this.tuotekansiotTableAdapter1.Update(MyTKrow);
                        
                        Onload_toimenpiteet();
                       
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Ongelmia tietokannassa. Tietoja ei voitu tallentaa. Ole hyvä ja ota yhteyttä asiakastukeen");
                    }
                    
                }
                else
                { MessageBox.Show("Tuotekansion nimi on jo käytössä"); }
            }
            else
            { nimiTextBox.Text = ""; MessageBox.Show("Tuotekansion nimi ei voi olla tyhjä tai sisältää pelkkiä välilyöntejä"); }

            // Written to the console on every path, whether the folder was saved or rejected.
            Console.WriteLine("Stop: Tallenna uusi kansio()");
        }

        // poistetaan tuotekansio, jos siinä ei ole tuotteita
        private void poistaBtn_Click(object sender, EventArgs e)
        {
            // Looks up products by folder ID in the Tuote table, unlike the edit check, which
            // matches by folder name. Any matching product blocks deletion.
            DataRow[] tuoterows = tuoteTableAdapter1.GetData().Select("KansioID =" + kansioID.Text);

            if (tuoterows.Length != 0)
            {
                MessageBox.Show("Tuotekansiossa on tuotteita, ei voi poistaa");
                return;
            }
            
            // OK:
            try
            {
                int kansioIDconvert = Int32.Parse(kansioID.Text);
                // Deletes the folder by the ID stored when its Muokkaa cell was clicked; a parse
                // or database error shows the error message instead.
                tuotekansiotTableAdapter1.Delete(kansioIDconvert);
            }
            catch (Exception)
            {
                MessageBox.Show("Järjestelmävirhe: kansiota ei voitu poistaa");
            }
            // Resets the form whether or not the deletion succeeded.
            Onload_toimenpiteet();
        }

        /// <summary>
        /// Suljetaan ikkuna
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Closes the form without saving; every change has already been written by the save,
            // edit and delete handlers.
            Close();
        }

        //// datagridview Tuote

        // datagridivieW oikee saakki jö kansion tuotteet
        void TuoteDataGridVie(DataRow[] datarow)
        {


            // Both callers pass a non-empty array, which CopyToDataTable needs; an empty array
            // would throw.
            DataTable datarowTuote = datarow.CopyToDataTable();

            dataGridView2.ColumnHeadersVisible = true;
            this.dataGridView2.DataSource = datarowTuote;

            // Columns are looked up by their Tuote_Kaikki names. A missing name returns null and
            // throws, which the caller's catch absorbs.
            dataGridView2.Columns["ID"].DisplayIndex = 0;
            dataGridView2.Columns["ID"].Width = 35;
            dataGridView2.Columns["Nimi"].Width = 100;
            dataGridView2.Columns["Tarkenne"].Width = 100;
            dataGridView2.Columns["Lyhenne"].Width = 50;
            dataGridView2.Columns["Lyhenne"].HeaderText = "Yks.";

            dataGridView2.Columns["Tuotekansio"].Visible = false;
            dataGridView2.Columns["Selite"].Visible = false;

            dataGridView2.Columns["Tila"].HeaderText = "Itse tuot.";
            dataGridView2.Columns["Tila"].Width = 75;


            //tallennetaan Tila-sarakkeeseen Kyllä
            for (int i = 0; i < dataGridView2.RowCount; i++)
            {
                // Tila is read as text and parsed as a Boolean; true shows "Kyllä" and false a
                // blank cell.
                if (bool.Parse(dataGridView2["Tila", i].Value.ToString()))
                    dataGridView2["Tila", i].Value = "Kyllä";
                else
                    dataGridView2["Tila", i].Value = "";
            }

            dataGridView2.Enabled = true;
            dataGridView2.EndEdit();
            dataGridView2.Refresh();
            
            // Read-only is set after the Tila cells are rewritten, so those rewrites are not
            // blocked.
            dataGridView2.ReadOnly = true;
        }

        /// <summary>
        /// Wired to MouseEnter. While deletion is allowed it attaches a tooltip; otherwise it
        /// explains in the status label why deletion is blocked.
        /// </summary>
        private void poistaBtn_MouseHover(object sender, EventArgs e)   // tooltip saadaan latautumaan
        {

            if (poistaBtn.Enabled)    // normi toiminto
            {
                // Registering the tooltip with components lets the form's Dispose release it
                // together with the form.
                ToolTip toolTipPoisto = new ToolTip(components);

                //Create the ToolTip. add in application.
                toolTipPoisto.SetToolTip(this.poistaBtn, "Poista tuotekansio");

                ilmoitusLabel.Text = "";
            }
            else
            {   // palkin viestejä
                // Makes the label visible, since the reset and the edit checks may have hidden it.
                ilmoitusLabel.Visible = true; ilmoitusLabel.Text = "Kansiota ei voi poistaa sillä se sisältää tuotteita";
            }
        }
    }
}
