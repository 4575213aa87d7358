/*
 * Records new stock entries (kirjaus rows) for the current season in a WinForms dialog, checks
 * them against product and storage-place balances, and saves them with the typed table adapters.
 * Kirjaus_Load calls OnloadToimenpiteet, which fills the data set, binds the combo boxes and
 * leaves the form in its "nothing selected" state through uusikirjausShow(-1). After that,
 * choosing a folder rebuilds the product list, and choosing a product picks an input mode through
 * OnkoAlkuvarasto. Saving runs tarkista_kentat and then TallennaUusiKirjausOper. Several hidden
 * labels carry shared state between these methods: the season ID and year, the Alkuvarasto flag,
 * the last computed storage-place name and balance, and the product text remembered for the next
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Valneria
{
    public partial class KirjausUusi : Form
    {
        public KirjausUusi()
        {
            InitializeComponent();
        }

      /// <summary>
      /// Display rows for every entry of the season, one per entry, built by HaeKirjaukset when it
      /// is called without a product ID.
      /// </summary>
      private List<luo_table> kirjaukset;
      /// <summary>
      /// Cached report rows for all entries of the season, newest first. They are refreshed in
      /// OnloadToimenpiteet and on a folder change, and read by uusikirjausShow and Varastontase to
      /// find a product's latest entry and its storage-place balance.
      /// </summary>
      private DataRow[] kirjauksetDataRow;

    #region "Connection events"
        /// <summary>
        /// Starts with the previous-entry group hidden and with no product or folder to restore, so
        /// the form opens in its plain first-entry state.
        /// </summary>
        private void Kirjaus_Load(object sender, EventArgs e)
        {
           
                    // Sizes the window to the entry panel alone. TallennaUusiKirjausBtn_Click
                    // makes it taller when it shows the previous-entry group.
                    this.Height = uusiGB.Height + 50;
                    edKirjGB.Visible = false;
                    
                    OnloadToimenpiteet("","");

            
        }
        /// <summary>
        /// Returns the season's report rows, optionally only for one product, sorted by date and
        /// then entry ID, newest first. With a product ID it only returns the rows. Without one it
        /// also rebuilds the kirjaukset display list.
        /// </summary>
        private DataRow[] HaeKirjaukset(string KausiID, string kausivuosi, string TuoteID)
        {
            string filter;
            if (TuoteID.Length > 0)
            {
                filter = "KausiID='" + KausiID + "' AND TuoteID='" + TuoteID + "'";
            }
            else
            {
                filter = "KausiID='" + KausiID + "'";
            }
            // The report query is run again on every call. PopuloiTuotteetCB calls this once per
            // listed product, so the query runs once for each of those products.
            DataRow[] dr = kirjausTableAdapter1.Kirjaus_raporttiin().Select(filter, "Pvm DESC, KirjausID DESC");
            
            // The per-product call from PopuloiTuotteetCB only needs the rows for summing, so the
            // display list is not built.
            if (TuoteID.Length > 0) return dr;

            // The list is rebuilt from scratch on each call, so it only ever holds the rows of the
            // latest unfiltered call.
            kirjaukset = new List<luo_table>();
            kirjaukset.Clear();

            for (int i = 0; i < dr.Length; i++)
            {
                filter = "ID='" + dr[i]["TuoteID"].ToString() + "'";
                DataRow[] drtemp = valneriaDBDataSetCE1.Tuote_Kaikki.Select(filter);

                string plusmiinus;
                string Id = dr[i]["KirjausID"].ToString();
                string pvm = (laskentasaannot.LyhytPmv(dr[i]["Pvm"].ToString())).ToString("dd.MM.yyyy");
                // A false Laji marks an increase and is shown unsigned. Any other value marks a
                // decrease and gets a leading minus, so an amount of 30 becomes "-30".
                if (dr[i]["Laji"].Equals(false))
                    plusmiinus = "";
                else 
                    plusmiinus = "-";
                string tID = dr[i]["TuoteID"].ToString();
                string maara = plusmiinus + dr[i]["Maara"].ToString();
                string selite = dr[i]["Selite"].ToString();
                string tosite = dr[i]["Tosite"].ToString();

                // Builds the product text from the matching Tuote_Kaikki row. Column 0 comes
                // first, column 1 follows in parentheses if it is not empty, then column 4 after a
                // slash, and then column 7 after another slash if it is not empty.
                StringBuilder sb = new StringBuilder(drtemp[0][0].ToString());
                if (!string.IsNullOrEmpty(drtemp[0][1].ToString()))
                    sb.Append(" (" + drtemp[0][1].ToString() + ")");
                sb.Append(" / " + drtemp[0][4].ToString());
                if (!string.IsNullOrEmpty(drtemp[0][7].ToString()))
                    sb.Append(" / " + drtemp[0][7].ToString());

                kirjaukset.Add(new luo_table(Id, pvm, sb.ToString(), maara, selite, tosite, kausivuosi, tID, ""));
            }


            
            return dr;
        }
        /// <summary>
        /// Fills tuoteUusiCB with the season's products that belong to the chosen folder and
        /// attaches each product's entry count and signed balance. It returns true only when the
        /// list was built. The product combo stays disabled unless at least one product passes the
        /// folder filter.
        /// </summary>
        private bool PopuloiTuotteetCB(string kausiID, string tuotteet_kaudessa)
        {
            bool val = false;
            DataRow[] tuotteetKaikki = valneriaDBDataSetCE1.Tuote_Kaikki.Select(tuotteet_kaudessa, "Nimi ASC");
            DataTable tuotteetDT = tuotteetKaikki.CopyToDataTable<DataRow>();

            tuoteUusiCB.Enabled = false;
            
                // Nothing is listed while the folder combo still shows its "Valitse" row.
                if (tuotteetKaikki.Length != 0 && tuoteKansiotCB.Text.ToString() != "Valitse")
                {
                    string filter = "";
                    // The pseudo-folders inserted by OnloadToimenpiteet are handled by their text.
                    // "Kaikki" uses an empty filter, so every season product is listed. "Itse
                    // tuotetut" keeps the rows whose Tila is True. Any other name, "Päätaso"
                    // included, is matched against the product's Tuotekansio column.
                    if (tuoteKansiotCB.Text.ToString() == "Kaikki")
                    {
                        filter = "";
                    }
                    else if (tuoteKansiotCB.Text.ToString() == "Itse tuotetut")
                    {
                        filter = "Tila ='True'";
                    }
                    else
                    {
                        filter = "Tuotekansio ='" + tuoteKansiotCB.Text.ToString() + "'";
                    }
                    DataRow[] tuotteet = tuotteetDT.Select(filter);
                    
                    List<luo_table> tuotteetCB = new List<luo_table>();
                    tuoteUusiCB.DisplayMember = "Display";
                    tuoteUusiCB.ValueMember = "Value";
                    // The first item is a placeholder whose fourth data value is "-1".
                    // OnkoAlkuvarasto reads that -1 as "no product chosen", and
                    // PeruutaToimenpiteet returns to it by selecting index 0.
                    tuotteetCB.Add(new luo_table("Valitse","","","","-1", "", "", "", ""));
                    decimal tase = 0;
                    
                    
                    for (int i = 0; i < tuotteet.Length; i++)
                    {
                        tuoteUusiCB.Enabled = true;
                        
                        string rivi = tuotteet[i]["Nimi"].ToString();
                        if (!string.IsNullOrEmpty(tuotteet[i]["Tarkenne"].ToString()))
                        {
                            rivi = rivi + " (" + tuotteet[i]["Tarkenne"].ToString() + ")";
                        }
                        rivi = rivi + " / " + tuotteet[i]["Vaihe"].ToString();
                        if (tuotteet[i][7].ToString() == "True")
                            rivi += " (itse tuotettu)";
                        // Fetches this product's entries for the season. Their count decides the
                        // input mode later, and their signed sum becomes the balance shown as
                        // "Tuotteen tase".
                        DataRow[] kirjatut_yht = HaeKirjaukset(kausiIDLabel.Text, kausiVuosiLabel.Text, tuotteet[i]["ID"].ToString());
                        if (kirjatut_yht.Length != 0)
                        {
                            for (int j = 0; j < kirjatut_yht.Length; j++)
                            {
                                string plusmiinus;
                                if (kirjatut_yht[j][6].Equals(false))
                                    plusmiinus = "";
                                else
                                    plusmiinus = "-";

                                // Column 6 is read as the Laji flag and column 4 as the amount.
                                // For example, an increase of 100 and a decrease of 30 give 0 +
                                // 100 + (-30) = 70.
                                tase = tase + decimal.Parse(plusmiinus + kirjatut_yht[j][4].ToString());
                            }
                        }
                        else
                        { tase = 0; }
                        // The order of values matters. The short unit name is shown next to the
                        // amount field, the ID is used as TuoteID when saving, the entry count
                        // picks the mode in OnkoAlkuvarasto, the balance is checked by
                        // tarkista_kentat, and the folder name is used by tarkista_onko_rehua.
                        tuotteetCB.Add(new luo_table(rivi.ToString(), i.ToString(), tuotteet[i]["lyhenne"].ToString(), tuotteet[i]["ID"].ToString(), kirjatut_yht.Length.ToString(), tase.ToString(), tuotteet[i]["Tuotekansio"].ToString(), "", ""));
                        // Resets the running sum so that the next product's balance starts from
                        // zero.
                        tase = 0;
                    }

                    tuoteUusiCB.DataSource = tuotteetCB;
                    
                    val = true;
                }
            
            return val;
            }
        /// <summary>
        /// Turns the season's product links into a DataTable filter expression. For product IDs 3
        /// and 8 it returns "ID='3' OR ID='8'". It returns an empty string when the season has no
        /// products, and callers treat that as "disable the entry panel".
        /// </summary>
        private string HaeKaudenTuotteet(string kausiID)
        {
            DataRow[] kausiTD = HaeData.HaeKaudenTuoteID(kausiID);
            string tuotteet_kaudessa = "";
            if (kausiTD.Length != 0)
            {
                for (int i = 0; i < kausiTD.Length; i++)
                {
                    if (i == 0)
                    {
                        tuotteet_kaudessa = "ID='" + kausiTD[i]["TuoteID"].ToString() + "'";
                    }
                    else
                    {
                        tuotteet_kaudessa = tuotteet_kaudessa + " OR ID='" + kausiTD[i]["TuoteID"].ToString() + "'";
                    }
                }
            }
            return tuotteet_kaudessa;
        }
    #endregion

    #region "Button events"
        private void button7_Click(object sender, EventArgs e)
        {
            Close();
        }
    
    #endregion
        /// <summary>
        /// Checks the entry fields and shows all problems in one message box. It returns true only
        /// if no check failed. The argument is "-" for a decrease and empty for an increase. Only a
        /// non-empty value turns on the product-balance check.
        /// </summary>
        private bool tarkista_kentat(string etuliite)
        {
            bool tarkistettu = true;
            string virheet = "";
            // Stays true only when the amount was present and parsed. The storage-place balance
            // check at the end parses the amount again, so it runs only under this flag.
            bool tarkistus_suoritettu = true;
            // AlkuvarastoTrueLabel holds "1" while an Alkuvarasto entry is being made. It is set
            // by uusikirjausShow(0) or by DisableLaji, and it selects the looser rules in the else
            // branch.
            if (AlkuvarastoTrueLabel.Text != "1")
            {
                if (string.IsNullOrWhiteSpace(uusiSeliteCB.Text))
                {
                    virheet = virheet + System.Environment.NewLine + "Selite-kenttä ei saa olla tyhjä";
                    tarkistettu = false;
                }
                //Jos päiväys ei ole ensimmäinen päivä
                DateTime dt1 = UusiPmvPicker.Value;
                DateTime startdt = UusiPmvPicker.MinDate;
                int compareresult = DateTime.Compare(dt1, startdt);
                // An Alkuvarasto explanation is accepted only on the picker's MinDate, which
                // OnloadToimenpiteet sets to the season start. Any later date makes Compare return
                // a positive value and fails the check.
                if (uusiSeliteCB.Text.ToLower().Contains("alkuvarasto") && compareresult > 0)
                {
                    virheet = virheet + System.Environment.NewLine + "Alkuvaraston voi tallentaa vain vuoden ensimmäiselle päivälle";
                    tarkistettu = false;
                }
                if (string.IsNullOrWhiteSpace(uusiMaara.Text))
                {
                    virheet = virheet + System.Environment.NewLine + "Määrä-kenttä ei saa olla tyhjä";
                    tarkistettu = false;
                    tarkistus_suoritettu = false;
                }
                else
                {
                    decimal maara;
                    // A failed parse leaves the amount at 0, so text that is not a number is
                    // caught by the same "zero or negative" check below.
                    decimal.TryParse(uusiMaara.Text, out maara);

                    if (maara <= 0)
                    {
                        virheet = virheet + System.Environment.NewLine + "Määrä-kenttä ei saa sisältää kirjaimia tai arvoa, \njoka on nolla tai negatiivinen";
                        tarkistettu = false;
                        tarkistus_suoritettu = false;
                    }
                    else if (etuliite.Length > 0)
                    {
                        // The product balance stored with the selected product must cover the
                        // decrease. With a balance of 70, a decrease of 80 gives -10 and is
                        // rejected, while 70 gives 0 and passes.
                        decimal apuvar_maara = decimal.Parse(((luo_table)tuoteUusiCB.SelectedItem).Data4.ToString()) - maara;
                        if (apuvar_maara < 0)
                        {
                            virheet = virheet + System.Environment.NewLine + "Tase ei saa olla negatiivinen";
                            tarkistettu = false;
                        }
                    }
                }
                // Products whose folder is a child of folder 1 (see tarkista_onko_rehua) must have
                // a real storage place instead of "Ei varastopaikkaa".
                if(tarkista_onko_rehua() && VarastoComboBox.Text.Contains("Ei varastopaikkaa")){
                    virheet = virheet + System.Environment.NewLine + "Varastopaikka ei saa olla tyhjä, jos tuote kuuluu rehuihin";
                    tarkistettu = false;
                }
            }
            else
            {
                //Jos päiväys ei ole ensimmäinen päivä
                DateTime dt2 = UusiPmvPicker.Value;
                DateTime startdt = UusiPmvPicker.MinDate;
                int compareresult = DateTime.Compare(dt2, startdt);
                if (uusiSeliteCB.Text.ToLower().Contains("alkuvarasto") && compareresult > 0)
                {
                    virheet = virheet + System.Environment.NewLine + "Alkuvaraston voi tallentaa vain vuoden ensimmäiselle päivälle";
                    tarkistettu = false;
                }
                if (string.IsNullOrWhiteSpace(uusiMaara.Text))
                {
                    virheet = virheet + System.Environment.NewLine + "Määrä-kenttä ei saa olla tyhjä";
                    tarkistettu = false;
                    tarkistus_suoritettu = false;
                }
                else
                {
                    try
                    {
                        // For Alkuvarasto, an amount of zero is allowed and only negative amounts
                        // are rejected. Text that is not a number makes decimal.Parse throw, and
                        // the catch below reports it.
                        if (decimal.Parse(uusiMaara.Text) < 0)
                        {
                            virheet = virheet + System.Environment.NewLine + "Määrä ei saa olla negatiivinen";
                            tarkistettu = false;
                            tarkistus_suoritettu = false;
                        }
                        // Here the storage-place rule for folder-1 products applies only when the
                        // opening amount is above zero.
                        if (tarkista_onko_rehua() && VarastoComboBox.Text.Contains("Ei varastopaikkaa") && decimal.Parse(uusiMaara.Text) > 0)
                        {
                            virheet = virheet + System.Environment.NewLine + "Varastopaikka ei saa olla tyhjä, jos tuote kuuluu rehuihin ja tuotteen määrä on annettu";
                            tarkistettu = false;
                        }

                    }
                    catch (Exception)
                    {
                        virheet = virheet + System.Environment.NewLine + "Määrä-kenttä ei saa sisältää kirjaimia";
                        tarkistettu = false;
                        tarkistus_suoritettu = false;
                    }
                }
            }
            // Rules for a transfer between storage places. The source and target must differ
            // unless both are "Ei varastopaikkaa", and each must be a real place.
            // TallennaUusiKirjausOper writes the second, target-side entry.
            if (uusiSeliteCB.Text.ToLower() == "varaston siirto toiseen")
            {
                if (VarastoComboBox.Text != "Ei varastopaikkaa" && VarastoComboBox.Text == kohdeCB.Text)
                {
                    virheet = virheet + System.Environment.NewLine + "Varaston siirtoa ei voi kirjata samaan varastoon";
                    tarkistettu = false;
                }
                // Index 0 of both storage combos is the "Ei varastopaikkaa" row inserted in
                // OnloadToimenpiteet, so an index above 0 means a real place is chosen.
                if (VarastoComboBox.Text == "Ei varastopaikkaa" && kohdeCB.SelectedIndex > 0)
                {
                    virheet = virheet + System.Environment.NewLine + "Varaston siirron varastopaikkaa ei valittu";
                    tarkistettu = false;
                }
                if (kohdeCB.Text == "Ei varastopaikkaa" && VarastoComboBox.SelectedIndex > 0)
                {
                    virheet = virheet + System.Environment.NewLine + "Varaston siirron kohdetta ei valittu";
                    tarkistettu = false;
                }
                if (VarastoComboBox.Text == "Ei varastopaikkaa" && kohdeCB.Text == "Ei varastopaikkaa")
                {
                    virheet = virheet + System.Environment.NewLine + "Varaston siirron varastopaikkaa ja kohdetta ei valittu";
                    tarkistettu = false;
                }
            }
            // Checks a decrease against the balance of the storage place last computed by
            // VarastopaikantaseHaku. It applies only when the chosen place still matches the name
            // that VarastopaikantaseHaku stored in AlkupVar. For example, a place balance of 20
            // and a decrease of 25 give -5 and are rejected. VarastopaikantaseHaku stores an empty
            // name for "Ei varastopaikkaa", so that choice does not match here.
            if (tarkistus_suoritettu && VarastoComboBox.Text == AlkupVar.Text && uusilajiCB.Text == "Vähennys")
            {//Tarkistetaan koskeeko tarkistus valittua varastoa

                decimal varastoTasePvm = decimal.Parse(AlkuvarTase.Text);
                decimal Kirjaus = decimal.Parse(uusiMaara.Text);
                if ((varastoTasePvm - Kirjaus) < 0)
                {
                    virheet = virheet + System.Environment.NewLine + "Varasto (" + VarastoComboBox.Text + ") menee negatiiviseksi";
                    tarkistettu = false;
                }
            }
            if (!tarkistettu)
            {
                // Each collected problem starts with a newline, so the message lists them one per
                // line under the heading.
                MessageBox.Show("Ole hyvä ja korjaa seuraavat kohdat:" + virheet);
            }
            return tarkistettu;
        }

        /// <summary>
        /// Returns true when the selected product's folder name matches a Tuotekansiot row whose
        /// KansioParent is 1. The folder name comes from the fifth data value that
        /// PopuloiTuotteetCB stored on the item.
        /// </summary>
        private bool tarkista_onko_rehua()
        {

            int rehuKansiot = valneriaDBDataSetCE1.Tuotekansiot.Select("KansioParent=1 AND KansioNimi='"+((luo_table)tuoteUusiCB.SelectedItem).Data5.ToString()+"'").Count();
            if (rehuKansiot > 0) return true;
                else return false;
            
        }

    #region "Tallentamiset"
        /// <summary>
        /// Loads all the data and rebinds every list, then resets the entry fields. The two
        /// arguments restore a product (by its display text) and a folder after a save made with
        /// "keep window open". Both are empty on first load.
        /// </summary>
        private void OnloadToimenpiteet(string Re_TuoteId, string Re_Tuotekansio)
        {
            edKirjLabelPMV.Visible = false;
            tuote_KaikkiTableAdapter1.Dispose();
            kausi_TuoteTableAdapter1.Dispose();
            kirjausTableAdapter1.Dispose();
            tuotekansiotTableAdapter1.Dispose();
            varastopaikatTableAdapter1.Dispose();

            // The adapters have ClearBeforeFill set, so each Fill replaces the table's rows
            // instead of adding to them.
            tuote_KaikkiTableAdapter1.Fill(valneriaDBDataSetCE1.Tuote_Kaikki);
            kausi_TuoteTableAdapter1.Fill(valneriaDBDataSetCE1.Kausi_Tuote);
            kirjausTableAdapter1.Fill(valneriaDBDataSetCE1.Kirjaus);
            tuotekansiotTableAdapter1.Fill(valneriaDBDataSetCE1.Tuotekansiot);
            varastopaikatTableAdapter1.Fill(valneriaDBDataSetCE1.Varastopaikat);

            List<luo_table> Lajit = new List<luo_table>();
            uusilajiCB.DisplayMember = "Display";
            uusilajiCB.ValueMember = "Value";
            // The order of the Laji list matters: index 0 is a decrease ("true" data value) and
            // index 1 is an increase. uusiSeliteCB_SelectedIndexChanged and uusikirjausShow(0)
            // select by these indexes.
            Lajit.Add(new luo_table("Vähennys","0","true", "","","","", "", ""));
            Lajit.Add(new luo_table("Lisäys", "1", "false", "", "", "", "", "", ""));
            uusilajiCB.DataSource = Lajit;

            // Re_label_TuoteID holds the product's display text, not its ID. uusikirjausShow(-1)
            // uses it to select the product again by Text.
            Re_label_TuoteID.Text = Re_TuoteId;

            uusiElainryhma.Enabled = false;
            VarastoComboBox.Enabled = false;
            kohdeCB.Enabled = false;
            label10.Enabled = false;
            label11.Visible=false;

            try
            {
                // Real storage places have IDs above 0. A "Ei varastopaikkaa" row with ID 0 is
                // then put first, which is why the other methods treat index 0 as "no place".
                DataTable varastopaikatDT = valneriaDBDataSetCE1.Varastopaikat.Select("VarastopaikkaID>0", "VarastopaikkaNimi ASC").CopyToDataTable<DataRow>();
                varastopaikatDT = varastopaikatDT.Select("VarastopaikkaID>-2","VarastopaikkaNimi ASC").CopyToDataTable<DataRow>();
                DataRow dr = varastopaikatDT.NewRow();
                dr[0] = "0";
                dr[1] = "Ei varastopaikkaa";
                dr[2] = "Ei varastopaikkaa";
                varastopaikatDT.Rows.InsertAt(dr, 0);
                // Each combo gets its own copy of the table. Binding the same table to both would
                // make them share one CurrencyManager, and their selections would then follow each
                // other.
                VarastoComboBox.DataSource = varastopaikatDT.Select().CopyToDataTable<DataRow>();
                VarastoComboBox.DisplayMember = "VarastopaikkaNimi";
                VarastoComboBox.ValueMember = "VarastopaikkaID";
                //Kohde-comboBoxin täyttö
                kohdeCB.DataSource = varastopaikatDT.Select().CopyToDataTable<DataRow>();
                kohdeCB.DisplayMember = "VarastopaikkaNimi";
                kohdeCB.ValueMember = "VarastopaikkaID";
            }
            catch (Exception)
            {
                // CopyToDataTable throws when there are no rows, so with no storage places only
                // the "Ei varastopaikkaa" row is offered. kohdeCB is not bound in this case.
                DataTable varastopaikatDT = valneriaDBDataSetCE1.Varastopaikat.Clone();
                varastopaikatDT.Rows.Add(new Object[] { "0", "Ei varastopaikkaa", "Ei varastopaikkaa" });
                VarastoComboBox.DataSource = varastopaikatDT.Select().CopyToDataTable<DataRow>();
                VarastoComboBox.DisplayMember = "VarastopaikkaNimi";
                VarastoComboBox.ValueMember = "VarastopaikkaID";
            }


            laskentasaannot.luoSelitteetCB(uusiSeliteCB);
            uusiSeliteCB.SelectedIndex = 0;
            

            tuoteUusiCB.Enabled = false;
            // Only the first row returned is used as the current season.
            DataRow[] kausi = HaeData.HaeKausi();
            
            if (kausi.Length != 0)
            {
                kausiIDLabel.Text = kausi[0]["KausiID"].ToString();
                DateTime alku = laskentasaannot.LyhytPmv(kausi[0]["Alku"].ToString());
                DateTime loppu = laskentasaannot.LyhytPmv(kausi[0]["Loppu"].ToString());
                
                UusiPmvPicker.MinDate = alku;
                // The picker can't go past the season end for a past season, and can't go past
                // today otherwise. For example, with today in 2024, a season ending in 2022 is
                // capped at its end date, while a 2024 season is capped at today.
                if (loppu.Year < DateTime.Today.Year)
                {
                    UusiPmvPicker.MaxDate = loppu;
                }
                else
                {
                    UusiPmvPicker.MaxDate = DateTime.Today;
                }
                
                kausiVuosiLabel.Text = alku.Year.ToString();
                string tuotteet_kaudessa = HaeKaudenTuotteet(kausiIDLabel.Text);
                if (string.IsNullOrEmpty(tuotteet_kaudessa))
                {
                    uusiGB.Enabled = false;
                }
                else
                {
                    // Caches every entry of the season. uusikirjausShow and Varastontase read it
                    // to find a product's latest entry and storage-place balance.
                    kirjauksetDataRow = HaeKirjaukset(kausi[0]["KausiID"].ToString(), alku.Year.ToString(), "");
                    DataRow[] Kansiot = valneriaDBDataSetCE1.Tuotekansiot.Select("KansioID>0", "KansioNimi ASC");
                    DataTable KansioDT = Kansiot.CopyToDataTable<DataRow>();
                    DataRow dr = KansioDT.NewRow();
                    // Four pseudo-folders are put in front of the real folders (KansioID > 0).
                    // "Valitse" is at index 0, then "Kaikki", then "Itse tuotetut", then
                    // "Päätaso". PopuloiTuotteetCB recognises the first three by their text.
                    dr[0] = "-3";
                    dr[1] = "Valitse";
                    dr[2] = "0";
                    KansioDT.Rows.InsertAt(dr, 0);
                    DataRow dr2 = KansioDT.NewRow();
                    dr2[0] = "-2";
                    dr2[1] = "Kaikki";
                    dr2[2] = "0";
                    KansioDT.Rows.InsertAt(dr2, 1);
                    DataRow dr3 = KansioDT.NewRow();
                    dr3[0] = "-1";
                    dr3[1] = "Itse tuotetut";
                    dr3[2] = "0";
                    KansioDT.Rows.InsertAt(dr3, 2);
                    DataRow dr4 = KansioDT.NewRow();
                    dr4[0] = "0";
                    dr4[1] = "Päätaso";
                    dr4[2] = "0";
                    KansioDT.Rows.InsertAt(dr4, 3);
                    tuoteKansiotCB.DataSource = KansioDT.Select().CopyToDataTable<DataRow>();
                    tuoteKansiotCB.DisplayMember = "KansioNimi";
                    tuoteKansiotCB.ValueMember = "KansioID";
                    // Setting Text from code does not raise SelectionChangeCommitted, so the
                    // product list for a restored folder is built further down in this method, not
                    // by the folder handler.
                    if (Re_Tuotekansio.Length > 0)
                    { 
                        tuoteKansiotCB.Text=Re_Tuotekansio;
                    }
                    uusiTositeMO.DataSource = null;
                    uusiElainryhma.DataSource = null;
                    // Tosite and Elaimet suggestions come from entries dated from 1 January of the
                    // year before the season start. For a season starting in 2024, the filter is
                    // Pvm >= '1.1.2023'.
                    string tarkistaTaaksepainen = "1.1." + (alku.Year - 1).ToString();
                    DataRow[] tosite_elain = valneriaDBDataSetCE1.Kirjaus.Select("Pvm >='" + tarkistaTaaksepainen + "'", "Pvm DESC");

                    if (tosite_elain.Length != 0)
                    {
                        DataRow[] drkirjaukset = tosite_elain.CopyToDataTable<DataRow>().Select("Tosite <> ''", "Tosite ASC");
                        if (drkirjaukset.Length != 0)
                        {
                            DataView view2 = new DataView(drkirjaukset.CopyToDataTable<DataRow>());
                            // DataView.ToTable with distinct set to true keeps each Tosite value
                            // once. A blank row is then put first so that the field can be left
                            // empty.
                            DataTable distinctValues = view2.ToTable(true, new string[] { "Tosite" });
                            DataRow dr5 = distinctValues.NewRow();
                            dr5[0] = "";
                            distinctValues.Rows.InsertAt(dr5, 0);
                            uusiTositeMO.DataSource = distinctValues.Select().CopyToDataTable<DataRow>();
                            uusiTositeMO.DisplayMember = "Tosite";
                            uusiTositeMO.ValueMember = "Tosite";

                        }
                        DataRow[] drkirjaukset2 = tosite_elain.CopyToDataTable<DataRow>().Select("Elaimet <> ''", "Elaimet ASC");
                        if (drkirjaukset2.Length != 0)
                        {
                            DataView view2 = new DataView(drkirjaukset2.CopyToDataTable<DataRow>());
                            DataTable distinctValues = view2.ToTable(true, new string[] { "Elaimet" });
                            DataRow dr5 = distinctValues.NewRow();
                            dr5[0] = "";
                            distinctValues.Rows.InsertAt(dr5, 0);
                            uusiElainryhma.DataSource = distinctValues.Select().CopyToDataTable<DataRow>();
                            uusiElainryhma.DisplayMember = "Elaimet";
                            uusiElainryhma.ValueMember = "Elaimet";

                        }

                    }
                    // Puts the entry fields into the "no product chosen" mode. If Re_label_TuoteID
                    // holds a remembered product, that mode also tries to select it again.
                    uusikirjausShow(-1);
                }
                
            }
            else
            {
                // With no season, the entry panel is hidden and the season ID is set to -1.
                uusiGB.Visible = false;
                kausiIDLabel.Text = "-1";
            }
            // Only runs when a folder is being restored after a save. It rebuilds the product list
            // for that folder, because the folder handler does not run for a Text set from code.
            if (Re_Tuotekansio.Length > 0)
            {
                string tuotteet_kaudessa = HaeKaudenTuotteet(kausiIDLabel.Text);
                if (string.IsNullOrEmpty(tuotteet_kaudessa))
                {
                    uusiGB.Enabled = false;
                }
                else
                {
                    PopuloiTuotteetCB(kausiIDLabel.Text, tuotteet_kaudessa);
                }
                tuoteKansiotCB.Text = Re_Tuotekansio;
                tuoteUusiCB.Enabled = true;
            }
        }
        /// <summary>
        /// Validates and saves the entry. With "keep window open" checked, it shows the saved
        /// values in the previous-entry group and reloads the form with the same folder and
        /// product. Otherwise it clears that group and closes the form.
        /// </summary>
        private void TallennaUusiKirjausBtn_Click(object sender, EventArgs e)
        {
            string plusmiinus;
            // The Laji item's data value decides the sign passed to tarkista_kentat. "true"
            // (decrease) gives "-", which turns on the product-balance check.
            if (bool.Parse(((luo_table)uusilajiCB.SelectedItem).Data1).Equals(false))
            {
                plusmiinus = "";
            }
            else
            {
                plusmiinus = "-";
            }
            // Set before saving because TallennaUusiKirjausOper adds the target place to this text
            // when it writes a transfer.
            edKirjVarasto.Text = "Varasto: " + VarastoComboBox.Text;
            // The && means nothing is written unless every check passes. The insert's row count
            // must then be positive for the form to go on.
            if (tarkista_kentat(plusmiinus) && TallennaUusiKirjausOper() > 0)
            {
                if (cbLisaaUusi.Checked)
                {
                    // Makes the window tall enough to show the previous-entry group below the
                    // entry panel.
                    this.Height = uusiGB.Location.Y + uusiGB.Height + edKirjGB.Height + 40;
                    string tuoteKansio = tuoteKansiotCB.Text;
                    // The product and folder are captured before OnloadToimenpiteet resets the
                    // fields, so that the next entry can start from the same product.
                    Re_label_TuoteID.Text = tuoteUusiCB.Text;
                    edKirjLabelPMV.Text = UusiPmvPicker.Value.ToShortDateString();
                    edKirjMäärä.Text = "Määrä: " + uusiMaara.Text + " " + uusiYksLabel.Text;
                    edKirjSelite.Text = "Selite: " + uusiSeliteCB.Text;
                    edKirjTosite.Text = "Tosite: " + uusiTositeMO.Text;
                    edKirjTuote.Text = "Tuote: " + tuoteUusiCB.Text;
                    edKirjLaji.Text = "Laji: " + uusilajiCB.Text;
                    edKirjEl.Text = "Eläinryhmä: " + uusiElainryhma.Text;
                    edKirjKansio.Text = "Tuotekansio: " + tuoteKansio;
                    

                    // Reloads the tables, so the new entry is counted in the balances and the
                    // product is selected again with its updated balance.
                    OnloadToimenpiteet(Re_label_TuoteID.Text, tuoteKansio);

                    edKirjLabelPMV.Visible = true;
                    edKirjVarasto.Visible = true;
                    edKirjGB.Visible = true;
                    saldoLabel.Text = "";
                    label11.Text = "";
                }
                else
                {
                    edKirjLabelPMV.Visible = false;
                    edKirjGB.Visible = false;
                    edKirjLabelPMV.Text="";
                    edKirjMäärä.Text = "";
                    edKirjSelite.Text = "";
                    edKirjTosite.Text = "";
                    edKirjTuote.Text = "";
                    edKirjLaji.Text = "";
                    edKirjKansio.Text = "";
                    edKirjEl.Text="";
                    edKirjVarasto.Text="";
                    this.Height = uusiGB.Height + 40;
                    Close();
                }
            }
            
        }
        /// <summary>
        /// Inserts the entry into Kirjaus and returns the total count of affected rows. For a
        /// transfer it also inserts a matching increase in the target place. Any exception shows a
        /// message box, and the method returns whatever count had been added up so far.
        /// </summary>
        private int TallennaUusiKirjausOper()
        {
            
            int val =0;

            try
            {
                ValneriaDBDataSetCE.KirjausRow kirjausUusiRow = this.valneriaDBDataSetCE1.Kirjaus.NewKirjausRow();
                kirjausUusiRow.KausiID = int.Parse(kausiIDLabel.Text);
                // The product ID comes from the selected item's second data value, set by
                // PopuloiTuotteetCB. The placeholder's value is empty, so int.Parse throws and the
                // catch below reports it.
                kirjausUusiRow.TuoteID = int.Parse(((luo_table)tuoteUusiCB.SelectedItem).Data2);
                kirjausUusiRow.Laji = bool.Parse(((luo_table)uusilajiCB.SelectedItem).Data1);
                kirjausUusiRow.Maara = decimal.Parse(uusiMaara.Text);
                kirjausUusiRow.Tosite = uusiTositeMO.Text;
                kirjausUusiRow.Selite = uusiSeliteCB.Text;
                kirjausUusiRow.Pvm = UusiPmvPicker.Value;
                kirjausUusiRow.KirjausInsert = DateTime.Now;
                kirjausUusiRow.Elaimet = uusiElainryhma.Text;
                kirjausUusiRow.VarastopaikkaID = long.Parse(VarastoComboBox.SelectedValue.ToString());

                
                // The row object only holds the typed values. The row itself is written by the
                // adapter's Insert, which returns the number of rows affected, and that number
                // becomes the result.
                val =kirjausTableAdapter1.Insert(kirjausUusiRow.TuoteID, kirjausUusiRow.KausiID, kirjausUusiRow.Pvm, kirjausUusiRow.Maara, kirjausUusiRow.Tosite, kirjausUusiRow.Laji, kirjausUusiRow.Selite, kirjausUusiRow.KirjausInsert, kirjausUusiRow.KirjausInsert, kirjausUusiRow.Elaimet, kirjausUusiRow.VarastopaikkaID);
                bool kohteenTarkistus = true;
                // A transfer with no real target place (index 0 or no selection) writes only the
                // source-side entry and then shows a message.
                if (kohdeCB.SelectedIndex < 1 && uusiSeliteCB.Text.ToLower().Contains("varaston siirto toiseen"))
                {
                    kohteenTarkistus = false;
               }
                if (kohteenTarkistus && uusiSeliteCB.Text.ToLower().Contains("varaston siirto toiseen"))
                {
                    //Varaston siirron kohdepaikkaan kirjaus
                    ValneriaDBDataSetCE.KirjausRow kirjausUusiRow2 = this.valneriaDBDataSetCE1.Kirjaus.NewKirjausRow();
                    kirjausUusiRow2.KausiID = int.Parse(kausiIDLabel.Text);
                    kirjausUusiRow2.TuoteID = int.Parse(((luo_table)tuoteUusiCB.SelectedItem).Data2);
                    // The target-side row is always an increase (Laji false) of the same amount on
                    // the same date, with its own fixed explanation, written against the place
                    // chosen in kohdeCB.
                    kirjausUusiRow2.Laji = false;
                    kirjausUusiRow2.Maara = decimal.Parse(uusiMaara.Text);
                    kirjausUusiRow2.Tosite = uusiTositeMO.Text;
                    kirjausUusiRow2.Selite = "Varaston täydennys";
                    kirjausUusiRow2.Pvm = UusiPmvPicker.Value;
                    kirjausUusiRow2.KirjausInsert = DateTime.Now;
                    kirjausUusiRow2.Elaimet = uusiElainryhma.Text;
                    kirjausUusiRow2.VarastopaikkaID = long.Parse(kohdeCB.SelectedValue.ToString());

                    val = val + kirjausTableAdapter1.Insert(kirjausUusiRow2.TuoteID, kirjausUusiRow2.KausiID, kirjausUusiRow2.Pvm, kirjausUusiRow2.Maara, kirjausUusiRow2.Tosite, kirjausUusiRow2.Laji, kirjausUusiRow2.Selite, kirjausUusiRow2.KirjausInsert, kirjausUusiRow2.KirjausInsert, kirjausUusiRow2.Elaimet, kirjausUusiRow2.VarastopaikkaID);
                    // Adds the target place to the previous-entry summary that
                    // TallennaUusiKirjausBtn_Click shows.
                    edKirjVarasto.Text = edKirjVarasto.Text + System.Environment.NewLine + "Kohdevarasto: " + kohdeCB.Text;
                }
                if (!kohteenTarkistus)
                {
                MessageBox.Show("Varaston siirtoa ei voitu tallentaa kohdevarastoon");
                }
            }
            catch (Exception)
            {

                MessageBox.Show("Ongelmia ohjelmassa. Kirjausta ei voitu tallentaa. Ole hyvä ja ota yhteyttä asiakastukeen.");
                
            }
            return val;
        }
        private void peruutaBtn_Click(object sender, EventArgs e)
        {
            PeruutaToimenpiteet();

        }

        /// <summary>
        /// Clears the inputs and returns the product combo to its placeholder. Setting
        /// SelectedIndex to 0 raises SelectedIndexChanged, so OnkoAlkuvarasto puts the fields back
        /// into the "no product chosen" mode.
        /// </summary>
        private void PeruutaToimenpiteet()
        {
            dataGridView1.Enabled = true;
            uusilajiCB.SelectedIndex = 0;
            tuoteUusiCB.SelectedIndex = 0;
            uusiMaara.Text = "";
            uusiSeliteCB.Text = "";
            uusiTositeMO.Text = "";
            AlkuvarastoLabel.Text = "";
            uusiElainryhma.Text = "";
            TallennaUusiKirjausBtn.Visible = true;
        }
    #endregion
    #region "Kirjauskentat"
        /// <summary>
        /// Sets the fields for one of three modes. 0 means the product has no entries yet, so an
        /// Alkuvarasto entry is forced. -1 means no product is chosen (or one is restored). Any
        /// other value means a normal entry that starts from the product's latest entry.
        /// </summary>
        private void uusikirjausShow(int onko_eka)
        {
            uusiGB.Visible = true;
            uusilajiCB.SelectedIndex = 0;
            uusiMaara.Text = "";
            uusiSeliteCB.SelectedIndex = -1;
            uusiSeliteCB.Text = "";
            uusiTositeMO.Text = "";
            uusiElainryhma.Text = "";
            AlkuvarastoLabel.Text = "";
            AlkuvarastoTrueLabel.Text = "0";
            buttonPanel1.Enabled = true;
            // Index 0 is the "Ei varastopaikkaa" row, so every mode starts with no storage place.
            VarastoComboBox.SelectedIndex = 0;
            uusiTositeMO.Enabled = false;

            // For Alkuvarasto, the date is fixed to 1 January of the season year and Laji is set
            // to index 1 (increase). Setting the flag to "1" makes tarkista_kentat use its
            // Alkuvarasto rules. The picker throws if this date is earlier than its MinDate, so
            // this relies on the season starting on 1 January.
            if (onko_eka == 0)
            {
                UusiPmvPicker.Value = new DateTime(int.Parse(kausiVuosiLabel.Text), 1, 1);
                UusiPmvPicker.Enabled = false;
                uusilajiCB.SelectedIndex = 1;
                uusilajiCB.Enabled = false;
                uusiTositeMO.Enabled = false;
                uusiSeliteCB.Enabled = false;
                uusiMaara.Enabled = true;
                uusiSeliteCB.Text = "Alkuvarasto";
                AlkuvarastoLabel.Text = "Anna tuotteelle alkuvarasto";
                AlkuvarastoLabel.BackColor = System.Drawing.Color.OldLace;
                saldoLabel.Visible = false;
                AlkuvarastoLabel.Location = saldoLabel.Location;
                AlkuvarastoTrueLabel.Text = "1";
                uusiYksLabel.Visible = true;
                // The selected item's first data value is the product's short unit name, which is
                // shown next to the amount field.
                uusiYksLabel.Text = ((luo_table)tuoteUusiCB.SelectedItem).Data1.ToString();
                uusiElainryhma.Enabled = true;
                VarastoComboBox.Enabled = true;
                uusiTositeMO.Enabled = true;
                label11.Text = "";
            }
            else if (onko_eka == -1)
            {
                // Today's month and day are placed in the season's year; 29 February becomes 28
                // February in a common year.
                UusiPmvPicker.Value = DateTime.Today.AddYears(int.Parse(kausiVuosiLabel.Text) - DateTime.Today.Year);
                UusiPmvPicker.Enabled = false;
                uusilajiCB.Enabled = false;
                uusiTositeMO.Enabled = false;
                uusiSeliteCB.Enabled = false;
                uusilajiCB.Enabled = false;
                uusiMaara.Enabled = false;
                saldoLabel.Visible = false;
                uusiYksLabel.Visible = false;
                AlkuvarastoTrueLabel.Text = "0";
                buttonPanel1.Enabled = false;
                uusiElainryhma.Enabled = false;
                VarastoComboBox.Enabled = false;
                // Selects the product remembered after a save by its display text. The save
                // buttons are enabled only if that text matched a real product (index above 0) and
                // not the placeholder.
                if (Re_label_TuoteID.Text.Length > 0)
                {
                    tuoteUusiCB.Text = Re_label_TuoteID.Text;
                    buttonPanel1.Enabled = tuoteUusiCB.SelectedIndex > 0;
                    UusiPmvPicker.Enabled = true;
                    uusilajiCB.Enabled = true;
                    uusiTositeMO.Enabled = true;
                    uusiSeliteCB.Enabled = true;
                    uusilajiCB.Enabled = true;
                    uusiMaara.Enabled = true;

                    AlkuvarastoLabel.Text = "";
                    AlkuvarastoLabel.BackColor = System.Drawing.SystemColors.Control;
                    saldoLabel.Visible = true;
                    // The fourth data value is the balance that PopuloiTuotteetCB computed when it
                    // built the list.
                    saldoLabel.Text = "Tuotteen tase: " + ((luo_table)tuoteUusiCB.SelectedItem).Data4.ToString();
                    uusiYksLabel.Visible = true;
                    uusiYksLabel.Text = ((luo_table)tuoteUusiCB.SelectedItem).Data1.ToString();
                    uusiElainryhma.Enabled = true;
                    VarastoComboBox.Enabled = true;
                }
            }
            else
            {
                // For a product that already has entries, the latest one sets the starting date
                // and storage place. Column 3 is read as the date and column 12 as the
                // storage-place name.
                DataTable drkirjaukset = kirjauksetDataRow.CopyToDataTable<DataRow>();
                string tuoteid = ((luo_table)tuoteUusiCB.SelectedItem).Data2.ToString();
                DataRow[] tuotteenKirjaukset = drkirjaukset.Select("TuoteID = " + tuoteid, "Pvm DESC");
                string pvm = tuotteenKirjaukset[0][3].ToString();
                UusiPmvPicker.Value = laskentasaannot.LyhytPmv(pvm);
                UusiPmvPicker.Enabled = true;
                uusilajiCB.Enabled = true;
                uusiTositeMO.Enabled = true;
                uusiSeliteCB.Enabled = true;
                uusilajiCB.Enabled = true;
                uusiMaara.Enabled = true;

                AlkuvarastoLabel.Text = "";
                AlkuvarastoLabel.BackColor = System.Drawing.SystemColors.Control;
                saldoLabel.Visible = true;
                saldoLabel.Text = "Tuotteen tase: " + ((luo_table)tuoteUusiCB.SelectedItem).Data4.ToString();
                uusiYksLabel.Visible = true;
                uusiYksLabel.Text = ((luo_table)tuoteUusiCB.SelectedItem).Data1.ToString();
                uusiElainryhma.Enabled=true;
                VarastoComboBox.Enabled = true;
                VarastoComboBox.Text = tuotteenKirjaukset[0][12].ToString();
                // Computes and shows the balance of the place just taken from the latest entry. It
                // also stores the place name and balance that tarkista_kentat checks decreases
                // against.
                VarastopaikantaseHaku(drkirjaukset, tuoteid, VarastoComboBox.Text);
            }
        }

        /// <summary>
        /// Adds up one product's increases and decreases in one storage place from the given report
        /// rows. It stores the place name in AlkupVar and the balance in AlkuvarTase, and shows the
        /// balance in label11.
        /// </summary>
        private void VarastopaikantaseHaku(DataTable KirjauksetData, string TID, string varastopaikkaText)
        {
            // "Ei varastopaikkaa" is matched as an empty place name in the report rows.
            if (varastopaikkaText == "Ei varastopaikkaa")
            {
                varastopaikkaText = "";
            }
            string plusFilter = "Varastopaikka = '" + varastopaikkaText +"' AND Laji=0 AND TuoteID = " + TID;
            string miinusFilter = "Varastopaikka = '" + varastopaikkaText +"' AND Laji=1 AND TuoteID = " + TID;

            decimal plus;
            // Compute returns DBNull when no row matches, and its empty string fails TryParse, so
            // a missing side counts as 0.
            if (!(decimal.TryParse(KirjauksetData.Compute("Sum(Maara)", plusFilter).ToString(), out plus))) plus = 0;
            decimal minus;
            if (!(decimal.TryParse(KirjauksetData.Compute("Sum(Maara)", miinusFilter).ToString(), out minus))) minus = 0;

            // Increases minus decreases. For example, increases of 120 and decreases of 45 give a
            // place balance of 75.
            decimal varastotase = plus - minus;
            AlkupVar.Text = varastopaikkaText;
            AlkuvarTase.Text = varastotase.ToString();
            if (VarastoComboBox.SelectedIndex > 0)
            {
                label11.Text = "Varastopaikassa: " + varastotase.ToString();
                label11.Visible = true;
            }
            else
            {
                label11.Text = "Ei varastossa: " + varastotase.ToString();
                label11.Visible = true;
            }
        }

        /// <summary>
        /// Picks the input mode from the selected product's entry count, read from its third data
        /// value. The placeholder's -1 gives the "no product" mode. A count of 3, for example,
        /// gives a normal entry (mode 1). A count of 0 forces an Alkuvarasto entry.
        /// </summary>
        private void OnkoAlkuvarasto(object sender, EventArgs e)
        {
            string tarkistaAlkuvarasto = ((luo_table)tuoteUusiCB.SelectedItem).Data3;

            if (int.Parse(tarkistaAlkuvarasto) == -1)
            {
                uusikirjausShow(-1);
            }
            else if (int.Parse(tarkistaAlkuvarasto) > 0)
            {
                uusikirjausShow(1);
            }
            else
            {
                uusikirjausShow(0);
            }
        }
        /// <summary>
        /// When a listed explanation is picked, its Type sets Laji: "1" selects index 1 (increase)
        /// and "0" selects index 0 (decrease). Other types leave Laji unchanged. The target-place
        /// combo is enabled only for a transfer.
        /// </summary>
        private void uusiSeliteCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(uusiSeliteCB.Text))
            {
                // The cast needs the combo items to be the selitteetCB objects that
                // laskentasaannot.luoSelitteetCB put there.
                if (((selitteetCB)uusiSeliteCB.SelectedItem).Type.ToString() == "1")
                {
                    uusilajiCB.SelectedIndex = 1;
                }
                if (((selitteetCB)uusiSeliteCB.SelectedItem).Type.ToString() == "0")
                {
                    uusilajiCB.SelectedIndex = 0;
                }
            }
            if (uusiSeliteCB.Text.ToLower().Contains("varaston siirto toiseen"))
            {
                kohdeCB.Enabled = true;
                label10.Enabled = true;
            }
            else
            {
                kohdeCB.Enabled = false;
                label10.Enabled = false;
            }
        }
        
        /// <summary>
        /// Runs only when the user commits a folder choice. It reloads the season, rebuilds the
        /// product list for that folder, refreshes the cached entries and returns the fields to the
        /// "no product chosen" mode.
        /// </summary>
        private void tuoteKansiotCB_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRow[] kausi = HaeData.HaeKausi();
            
            
            if (kausi.Length != 0)
            {
                kausiIDLabel.Text = kausi[0]["KausiID"].ToString();
                DateTime alku = laskentasaannot.LyhytPmv(kausi[0]["Alku"].ToString());
                DateTime loppu = laskentasaannot.LyhytPmv(kausi[0]["Loppu"].ToString());

                // Only MinDate is set again here. MaxDate keeps the value set in
                // OnloadToimenpiteet.
                UusiPmvPicker.MinDate = alku;
                
                kausiVuosiLabel.Text = alku.Year.ToString();
                string tuotteet_kaudessa = HaeKaudenTuotteet(kausiIDLabel.Text);
                if (string.IsNullOrEmpty(tuotteet_kaudessa))
                {
                    uusiGB.Enabled = false;
                }
                else
                {
                    PopuloiTuotteetCB(kausiIDLabel.Text, tuotteet_kaudessa);


                    kirjauksetDataRow = HaeKirjaukset(kausi[0]["KausiID"].ToString(), alku.Year.ToString(), "");
                    
                    uusikirjausShow(-1);
                }
                
            }
            else
            {
                uusiGB.Visible = false;
                kausiIDLabel.Text = "-1";
            }
        }
        /// <summary>
        /// Runs on every text change of the explanation field. Only an exact, case-insensitive
        /// "alkuvarasto" locks Laji and switches tarkista_kentat to its Alkuvarasto rules. Any
        /// other text, even one that contains the word, switches back.
        /// </summary>
        private void DisableLaji(object sender, EventArgs e)
        {
            if (uusiSeliteCB.Text.ToLower()=="alkuvarasto")
            {
                uusilajiCB.Enabled = false;
                AlkuvarastoTrueLabel.Text = "1";
            }
            else
            {
                uusilajiCB.Enabled = true;
                AlkuvarastoTrueLabel.Text = "0";
            }
            

        }

        /// <summary>
        /// Recomputes the storage-place balance when the place changes, but only for a product that
        /// already has entries. For the placeholder or a product with no entries, the balance text
        /// is cleared.
        /// </summary>
        private void Varastontase(object sender, EventArgs e)
        {
            if (tuoteUusiCB.SelectedItem != null)
            {
                int onkoAlkuvarasto = -1;
                // The placeholder's "-1" and a count of 0 both fail the "> 0" test, so only
                // products with at least one entry reach the cached rows.
                if (int.TryParse(((luo_table)tuoteUusiCB.SelectedItem).Data3.ToString(), out onkoAlkuvarasto) && onkoAlkuvarasto>0)
                {
                    DataTable drkirjaukset = kirjauksetDataRow.CopyToDataTable<DataRow>();
                    string tuoteid = ((luo_table)tuoteUusiCB.SelectedItem).Data2.ToString();
                    VarastopaikantaseHaku(drkirjaukset, tuoteid, VarastoComboBox.Text);
                }
                else
                {
                    label11.Text = "";
                }
            }
        }
        
    #endregion
    }
}
