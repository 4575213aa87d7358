/*
 * Edits or deletes one stock entry, a row of the Kirjaus table, within the season row returned by
 * HaeData.HaeKausi. The caller sets the var* properties to the entry's original values before
 * showing the form. Kirjaus_Load then fills the typed dataset from its table adapters, builds the
 * combo lists and copies those values into the controls. Hidden labels carry state between
 * handlers: AlkuvarastoTrueLabel picks the opening-stock rules, OriginalVarpaikka keeps the first
 * storage location, alkupMaaraTB the signed original amount and AlkuvarTase the location balance
 * that varastontase computes on each location change. Saving runs tarkista_kentat before writing
 * the row through the Kirjaus adapter, while deleting first checks that the product balance stays
 * non-negative.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace Valneria
{
    public partial class KirjausMuokkaa : Form
    {
        /// <summary>
        /// Display rows that HaeKirjaukset builds when it is called without a product id; each one
        /// holds the id, date, product text, signed amount, selite, tosite, year and product id.
        /// </summary>
        List<luo_table> kirjaukset;
        /// <summary>
        /// The season's entries, newest first, set once during load. varastontase sums them per
        /// storage location and the load-time opening-stock check counts them per product. This
        /// stays null when no season row is found, and varastontase then skips its calculation.
        /// </summary>
        DataRow[] KirjauksetDataRow;

        /// <summary>
        /// Product of the edited entry. It is used for the name lookup, for the per-location
        /// balance filter, and it is written back to the row on save.
        /// </summary>
        private int intTuoteID;
        public int varTuoteID
        {
            get { return intTuoteID; }
            set { intTuoteID = value; }
        }
        /// <summary>
        /// Used as the TuoteID filter when load counts the product's entries and its opening-stock
        /// entries.
        /// </summary>
        private int intSelectedIndex;
        public int varSelectedIndex
        {
            get { return intSelectedIndex; }
            set { intSelectedIndex = value; }
        }
        /// <summary>
        /// Shown in the title and copied to KirjausIDLabel2, whose text is parsed as an int for
        /// saving and deleting, so it must hold a numeric id.
        /// </summary>
        private string strKirjausID;
        public string varKirjausID
        {
            get { return strKirjausID; }
            set { strKirjausID = value; }
        }
        private string strSeliteCB;
        public string varSeliteCB
        {
            get { return strSeliteCB; }
            set { strSeliteCB = value; }
        }
        private string strUusiTosite;
        public string varUusiTosite
        {
            get { return strUusiTosite; }
            set { strUusiTosite = value; }
        }
        /// <summary>
        /// Original amount without its sign. Together with varUusiLajiCB it forms the signed
        /// original, e.g. "-" and "30" give "-30".
        /// </summary>
        private string strUusiMaara;
        public string varUusiMaara
        {
            get { return strUusiMaara; }
            set { strUusiMaara = value; }
        }

        /// <summary>
        /// Product balance before the edit; the validation and the delete check both parse it as a
        /// number.
        /// </summary>
        private string strSaldo;
        public string varSaldo
        {
            get { return strSaldo; }
            set { strSaldo = value; }
        }

        private string strUusiPmvPicker;
        public string varUusiPmvPicker
        {
            get { return strUusiPmvPicker; }
            set { strUusiPmvPicker = value; }
        }
        /// <summary>
        /// Sign of the original entry: "-" marks a decrease (Vähennys) and anything else an
        /// increase.
        /// </summary>
        private string strUusiLajiCB;
        public string varUusiLajiCB
        {
            get { return strUusiLajiCB; }
            set { strUusiLajiCB = value; }
        }
        private string strTuoteKansio;
        public string varTuoteKansio
        {
            get { return strTuoteKansio; }
            set { strTuoteKansio = value; }
        }

        private string strElaimet;
        public string varElaimet
        {
            get { return strElaimet; }
            set { strElaimet = value; }
        }
        /// <summary>
        /// Original storage location name. It must not be null, because load reads its Length; an
        /// empty value selects the placeholder row.
        /// </summary>
        private string strVarpaikka;
        public string varVarpaikka
        {
            get { return strVarpaikka; }
            set { strVarpaikka = value; }
        }

        public KirjausMuokkaa()
        {
            InitializeComponent();
        }

        

        /// <summary>
        /// All setup runs here, after InitializeComponent has created the controls, so the caller
        /// must set the properties before the form is shown.
        /// </summary>
        private void Kirjaus_Load(object sender, EventArgs e)
        {
            OnloadToimenpiteet();


        }

        /// <summary>
        /// Selects the season's entries, or one product's entries, from the filled Kirjaus table,
        /// newest date first and the higher KirjausID first on equal dates. With a product id the
        /// rows are returned as they are; without one the method also rebuilds kirjaukset. Each
        /// entry's TuoteID must match a Tuote_Kaikki row, since the first match is read directly.
        /// </summary>
        private DataRow[] HaeKirjaukset(string KausiID, string kausivuosi, string TuoteID)
        {
            string SQLString;

            if (TuoteID.Length > 0)
            {
                SQLString = "KausiID='" + KausiID + "' AND TuoteID='" + TuoteID + "'";
            }
            else
            {
                SQLString = "KausiID='" + KausiID + "'";
            }


            DataRow[] KirjausDataRow = valneriaDBDataSetCE1.Kirjaus.Select(SQLString, "Pvm DESC, KirjausID DESC");
            // The product-specific call returns here, so kirjaukset is rebuilt only for the
            // whole-season query.
            if (TuoteID.Length > 0)
            {
                return KirjausDataRow;
            }

            kirjaukset = new List<luo_table>();

            kirjaukset.Clear();
            for (var i = 0; i < KirjausDataRow.Length; i++)
            {

                SQLString = "ID='" + KirjausDataRow[i]["TuoteID"] + "'";
                DataRow[] TuoteDataRow = valneriaDBDataSetCE1.Tuote_Kaikki.Select(SQLString);

                string lajikoodi;
                string Kirjaus_ID = KirjausDataRow[i]["KirjausID"].ToString();
                string pmvValue = laskentasaannot.LyhytPmv(KirjausDataRow[i]["Pvm"].ToString()).ToString("dd.MM.yyyy");
                // Laji false means an increase and gets no prefix. Any other value prints the
                // amount with a leading minus, e.g. 30 becomes "-30".
                if (KirjausDataRow[i]["Laji"].Equals(false))
                {
                    lajikoodi = "";
                }
                else
                {
                    lajikoodi = "-";
                }
                string tuote_ID = KirjausDataRow[i]["TuoteID"].ToString();
                string maara = lajikoodi + (KirjausDataRow[i]["Maara"]);
                string selite = KirjausDataRow[i]["Selite"].ToString();
                string tosite = KirjausDataRow[i]["Tosite"].ToString();

                // The product text is built from Tuote_Kaikki by column position: column 3, then
                // column 1 in parentheses when it is not empty, then columns 5 and 4, each after "
                // / ".
                System.Text.StringBuilder sb = new System.Text.StringBuilder(TuoteDataRow[0][3].ToString());

                if (!string.IsNullOrEmpty(TuoteDataRow[0][1].ToString()))
                {
                    sb.Append(" (" + TuoteDataRow[0][1].ToString() + ")");
                }
                sb.Append(" / " + TuoteDataRow[0][5].ToString());

                sb.Append(" / " + TuoteDataRow[0][4].ToString());

                kirjaukset.Add(new luo_table(Kirjaus_ID, pmvValue, sb.ToString(),
                    maara, selite, tosite, kausivuosi, tuote_ID, ""));
            }

            return KirjausDataRow;
        }

        

        /// <summary>
        /// Shows the product as "Nimi (Tarkenne) / Vaihe", leaving out the parentheses when
        /// Tarkenne is empty, e.g. "A (B) / C" or "A / C". It also puts the product's Selite into
        /// the unit label. When varTuoteID has no Tuote_Kaikki row it returns false and leaves both
        /// labels as they are.
        /// </summary>
        private bool TuotteenNimi()
        {
            bool valinta = false;
            string KirjausFilter = "ID='" + varTuoteID + "'";
            DataRow[] TuoteDataRow = valneriaDBDataSetCE1.Tuote_Kaikki.Select(KirjausFilter);

            if (TuoteDataRow.Length != 0)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder(TuoteDataRow[0]["Nimi"].ToString());
                if (!string.IsNullOrEmpty(TuoteDataRow[0]["Tarkenne"].ToString()))
                {
                    sb.Append(" (" + TuoteDataRow[0]["Tarkenne"].ToString() + ")");
                }

                sb.Append(" / " + TuoteDataRow[0]["Vaihe"].ToString());
                uusiYksLabel.Text = TuoteDataRow[0]["Selite"].ToString();
                tuotenimiLbl.Text = sb.ToString();
                

                valinta = true;


            }


            return valinta;
        }

        /// <summary>
        /// Builds a filter expression that matches any product of the given season, e.g. ids 4 and
        /// 7 give "ID='4' OR ID='7'". It returns an empty string when the season has no products.
        /// </summary>
        private string HaeKaudenTuotteet(string kausiID)
        {
            DataRow[] dr = HaeData.HaeKaudenTuoteID(kausiID);
            string sqlString = "";
            if (dr.Length != 0)
            {
                for (var i = 0; i < dr.Length; i++)
                {
                    if (i == 0)
                    {
                        sqlString = "ID='" + dr[i]["TuoteID"] + "'";
                    }
                    else
                    {
                        sqlString = sqlString + " OR ID='" + dr[i]["TuoteID"] + "'";
                    }
                }
            }
            return sqlString;
        }


        /// <summary>
        /// True when Tuotekansiot has a folder with KansioParent=1 whose name equals
        /// varTuoteKansio. A null folder name is compared as empty, and single quotes are doubled
        /// so the filter expression stays valid. The result decides whether the product needs a
        /// storage location.
        /// </summary>
        private bool tarkista_onko_rehua()
        {
            if (valneriaDBDataSetCE1.Tuotekansiot.Select("KansioParent=1 AND KansioNimi='" + (varTuoteKansio ?? "").Replace("'", "''") + "'").Count() > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// Validates the form before saving, collects every failure into one message and shows it
        /// once; it returns true only when no check failed. AlkuvarastoTrueLabel picks the rule
        /// set: "1" (opening stock) allows a zero amount, any other value requires a positive one.
        /// etuliite is the sign of the new entry ("-" for a decrease) and is prefixed to the amount
        /// in the balance check.
        /// </summary>
        private bool tarkista_kentat(string etuliite, DataRow[] KirjauksetDataRowdata)
        {
            bool valinta = true;
            var virheilmoitus = "";

            // Cleared whenever the amount is missing or unusable, so the storage location check
            // after both branches runs only on a parsed amount.
            var tarkistusvalinta = true;

            if (AlkuvarastoTrueLabel.Text != "1")
            {


                // A positive result means the date is later than the picker's MinDate, which load
                // sets to the season start; an opening-stock entry may only sit on that first day.
                int vertaus = DateTime.Compare(UusiPmvPicker.Value, UusiPmvPicker.MinDate);
                if (uusiSeliteCB.Text.ToLower().Contains("alkuvarasto") && vertaus > 0)
                {
                    virheilmoitus = virheilmoitus + Environment.NewLine + "Alkuvaraston voi tallentaa vain vuoden ensimmäiselle päivälle";
                    valinta = false;
                }
                if (string.IsNullOrWhiteSpace(uusiSeliteCB.Text))
                {
                    virheilmoitus = virheilmoitus + Environment.NewLine + "Selite-kenttä ei saa olla tyhjä";
                    valinta = false;
                }

                if (uusiMaara.Text.Length < 1)
                {
                    virheilmoitus = virheilmoitus + Environment.NewLine + "Määrä-kenttä ei saa olla tyhjä";
                    valinta = false;
                    tarkistusvalinta = false;
                }
                else
                {
                    Decimal tarkistusdec;
                    // A failed parse leaves 0, so text with letters is caught by the same
                    // non-positive check.
                    Decimal.TryParse(uusiMaara.Text, out tarkistusdec);
                    if (tarkistusdec <= 0)
                    {
                        virheilmoitus = virheilmoitus + Environment.NewLine + "Määrä-kenttä ei saa sisältää kirjaimia tai arvoa, \njoka on nolla tai negatiivinen";
                        valinta = false;
                        tarkistusvalinta = false;
                    }
                    else
                    {
                        // New product balance: the old balance, minus the signed original amount,
                        // plus the signed new amount. E.g. balance 100, original "-30" and a new
                        // decrease of 50 give 100 - (-30) + (-50) = 80. Balance 10, original "20"
                        // and a new decrease of 5 give -15, which is rejected.
                        Decimal varastotase = Decimal.Parse(varSaldo) - Decimal.Parse(alkupMaaraTB.Text) + Decimal.Parse(etuliite + tarkistusdec);
                        
                            if (varastotase < 0)
                        {
                            virheilmoitus = virheilmoitus + Environment.NewLine + "Tase (" + varastotase + ") ei saa olla negatiivinen";
                            valinta = false;

                        }
                    }
                }
                // The placeholder row's text means that no location was chosen.
                if (tarkista_onko_rehua() && VarastoComboBox.Text.Contains("Ei varastopaikkaa"))
                {

                    virheilmoitus = virheilmoitus + Environment.NewLine + "Varastopaikka ei saa olla tyhjä, jos tuote kuuluu rehuihin";
                    valinta = false;


                }






            }
            else
            {
				
                if (string.IsNullOrWhiteSpace(uusiSeliteCB.Text))
                {
                    virheilmoitus = virheilmoitus + Environment.NewLine + "Selite-kenttä ei saa olla tyhjä";
                    valinta = false;
                }
                int vertaus = DateTime.Compare(UusiPmvPicker.Value, UusiPmvPicker.MinDate);
                if (uusiSeliteCB.Text.ToLower().Contains("alkuvarasto") && vertaus > 0)
                {
                    virheilmoitus = virheilmoitus + Environment.NewLine + "Alkuvaraston voi tallentaa vain vuoden ensimmäiselle päivälle";
                    valinta = false;
                }


                if (string.IsNullOrWhiteSpace(uusiMaara.Text))
                {
                    virheilmoitus = virheilmoitus + Environment.NewLine + "Määrä-kenttä ei saa olla tyhjä";
                    valinta = false;
                    tarkistusvalinta = false;
                }
                else
                {
                    // decimal.Parse throws on non-numeric text; the catch turns that into the
                    // letters message.
                    try
                    {
                        if (decimal.Parse(uusiMaara.Text) < 0)
                        {
                            virheilmoitus = virheilmoitus + Environment.NewLine + "Määrä ei saa olla negatiivinen";
                            valinta = false;
                            tarkistusvalinta = false;
                        }
                        else
                        {
                            // In opening-stock mode a zero amount needs no location; only a
                            // positive amount of a folder-matched product does.
                            if (tarkista_onko_rehua() && VarastoComboBox.Text.Contains("Ei varastopaikkaa") && decimal.Parse(uusiMaara.Text) > 0)
                            {
                                virheilmoitus = virheilmoitus + Environment.NewLine + "Varastopaikka ei saa olla tyhjä, jos tuote kuuluu rehuihin ja tuotteen määrä on annettu";
                                valinta = false;
                                tarkistusvalinta = false;
                            }
                            decimal tarkistusdec=0;
                            decimal.TryParse(uusiMaara.Text, out tarkistusdec);

                            if (decimal.Parse(varSaldo) - decimal.Parse(alkupMaaraTB.Text) + decimal.Parse(etuliite + tarkistusdec) < 0)
                            {

                                
                                virheilmoitus = virheilmoitus + Environment.NewLine + "Tase ei saa olla negatiivinen";
                                valinta = false;
                                tarkistusvalinta = false;
                            }
                        }}
                    catch (Exception)
                    {
                        virheilmoitus = virheilmoitus + Environment.NewLine + "Määrä-kenttä ei saa sisältää kirjaimia";
                        valinta = false;
                        tarkistusvalinta = false;
                    }
                }




            }
            // Location balance check, which runs only for decreases. AlkuvarTase holds the
            // selected location's balance from VarastopaikantaseHaku, and that balance still
            // includes the original entry.
            if (tarkistusvalinta)
            {
                // When the location is unchanged, the original entry's effect is taken out first.
                // E.g. a location balance of 40 with an original decrease of 10 becomes 50; a new
                // decrease of 60 then leaves -10 and is rejected, while a decrease of 45 leaves 5
                // and passes.
                if (VarastoComboBox.Text.ToString() == OriginalVarpaikka.Text && uusilajiCB.Text== "Vähennys") {
                    decimal AlkuVarastonTaso = decimal.Parse(AlkuvarTase.Text);
                    decimal KirjattavaVarasto = decimal.Parse(uusiMaara.Text);
                    decimal VanhaVarasto = decimal.Parse(varUusiMaara);
                    if (varUusiLajiCB == "-")
                    {
                        AlkuVarastonTaso = AlkuVarastonTaso + VanhaVarasto;
                    }
                    else
                    {
                        AlkuVarastonTaso = AlkuVarastonTaso - VanhaVarasto;
                    }
                    if ((AlkuVarastonTaso - KirjattavaVarasto) < 0)
                    {
                        virheilmoitus = virheilmoitus + Environment.NewLine + "Varasto (" + VarastoComboBox.Text +") menee negatiiviseksi";
                        valinta = false;
                    } 
                }

                else if ( VarastoComboBox.Text.ToString() != OriginalVarpaikka.Text && uusilajiCB.Text == "Vähennys" ){

                    decimal AlkuVarastonTaso = decimal.Parse(AlkuvarTase.Text);
                    decimal KirjattavaVarasto = decimal.Parse(uusiMaara.Text);
                    decimal VanhaVarasto = decimal.Parse(varUusiMaara);
                    // An empty location is rejected at once. This also catches a zero amount,
                    // which the subtraction below would let through.
                    if (AlkuVarastonTaso == 0)
                    {
                        virheilmoitus = virheilmoitus + Environment.NewLine + "Varasto (" + VarastoComboBox.Text + ") menee negatiiviseksi";
                        valinta = false;
                    }
                    else if ((AlkuVarastonTaso - KirjattavaVarasto) < 0)
                    { 
                        virheilmoitus = virheilmoitus + Environment.NewLine + "Varasto (" + VarastoComboBox.Text +") menee negatiiviseksi";
                        valinta = false;
                    }

                }                
            
            
            
            
            
            
            
            }
            if (!valinta)
            {
                MessageBox.Show("Ole hyvä ja korjaa seuraavat kohdat:" + virheilmoitus);
            }
            return valinta;
        }

        private void OnloadToimenpiteet()       //uudelleennimetään kirjauksen lataustoimet metodi
        {
            //tarvitaan näitä lataustoimiin
            Console.WriteLine("START KirjausMuokkaa onload");
            this.tuote_KaikkiTableAdapter1.Dispose();
            this.kausi_TuoteTableAdapter1.Dispose();
            this.kirjausTableAdapter1.Dispose();
            this.varastopaikatTableAdapter1.Dispose();


            //ladataen datatablet
                this.tuote_KaikkiTableAdapter1.Fill(this.valneriaDBDataSetCE1.Tuote_Kaikki);
                this.kausi_TuoteTableAdapter1.Fill(this.valneriaDBDataSetCE1.Kausi_Tuote);
                this.kirjausTableAdapter1.Fill(this.valneriaDBDataSetCE1.Kirjaus);



           this.varastopaikatTableAdapter1.Fill(this.valneriaDBDataSetCE1.Varastopaikat); 
            
            this.tuotekansiotTableAdapter1.Dispose();
            this.tuotekansiotTableAdapter1.Fill(this.valneriaDBDataSetCE1.Tuotekansiot);
            MuokkaaBtn.Visible = false;
            // CopyToDataTable throws when the filter returns no rows. The catch then clones the
            // table's schema holding only the placeholder row, so the combo always has at least
            // that entry.
            try {
                


                DataTable varastopaikat = this.valneriaDBDataSetCE1.Varastopaikat.
                    Select("VarastopaikkaID>0", "VarastopaikkaNimi ASC").
                    CopyToDataTable().
                    Select("VarastopaikkaID>-2", "VarastopaikkaNimi ASC").
                    CopyToDataTable();


                // Placeholder for "no location" with id 0, inserted first so that it is index 0.
                // Its columns are set by position: id, then the name twice.
                DataRow tyhja = varastopaikat.NewRow();
                tyhja[0] = "0";
                tyhja[1] = "Ei varastopaikkaa";
                tyhja[2] = "Ei varastopaikkaa";
                varastopaikat.Rows.InsertAt(tyhja, 0);



                // ValueMember is the id, so SelectedValue gives "0" for the placeholder, and
                // MuokkaaBtn_Click saves that as VarastopaikkaID 0.
                VarastoComboBox.DataSource = varastopaikat.Select().CopyToDataTable();
                VarastoComboBox.DisplayMember = "VarastopaikkaNimi";
                VarastoComboBox.ValueMember = "VarastopaikkaID";

            }
            catch (Exception) {
                DataTable varastopaikat = this.valneriaDBDataSetCE1.Varastopaikat.Clone();
                varastopaikat.Rows.Add("0", "Ei varastopaikkaa", "Ei varastopaikkaa");
                VarastoComboBox.DataSource = varastopaikat.Select().CopyToDataTable();
                VarastoComboBox.DisplayMember = "VarastopaikkaNimi";
                VarastoComboBox.ValueMember = "VarastopaikkaID";


            }
            



            List<luo_table> LajiCBContent = new List<luo_table>();
            uusilajiCB.DisplayMember = "Display";
            uusilajiCB.ValueMember = "Value";
            // Index 0 is Vähennys and index 1 is Lisäys. The "true"/"false" strings are what
            // MuokkaaBtn_Click parses from Data1 into Laji and the "-" sign; other code selects by
            // these indexes and compares the text "Vähennys".
            LajiCBContent.Add(new luo_table("Vähennys", "0", "true", "", "", "", "", "", ""));
            LajiCBContent.Add(new luo_table("Lisäys", "1", "false", "", "", "", "", "", ""));

            uusilajiCB.DataSource = LajiCBContent;

                //lisätään kirjaus osion selite lista
            laskentasaannot.luoSelitteetCB(uusiSeliteCB);
            // Selecting index 0 fires uusiSeliteCB_SelectedIndexChanged, which sets laji from the
            // selite type.
            uusiSeliteCB.SelectedIndex = 0;

            


            //Haetaan kasvukausi, josta saadan päivämäärä rajoite
            DataRow[] drkausi = HaeData.HaeKausi();
            if (drkausi.Length != 0)
            {
                kausiIDLabel.Text = drkausi[0]["KausiID"].ToString();

                DateTime alkuLyhytPmv = laskentasaannot.LyhytPmv(drkausi[0]["Alku"].ToString());
                DateTime loppuLyhytPmv = laskentasaannot.LyhytPmv(drkausi[0]["Loppu"].ToString());

                // MinDate is also the reference date for the opening-stock rule in
                // tarkista_kentat.
                UusiPmvPicker.MinDate = alkuLyhytPmv;
                // A season that ended in an earlier year can be edited up to its last day;
                // otherwise the latest allowed date is today.
                if (loppuLyhytPmv.Year < DateTime.Today.Year)
                {
                    UusiPmvPicker.MaxDate = loppuLyhytPmv;
                }
                else
                {
                    UusiPmvPicker.MaxDate = DateTime.Today;
                }
                kausiVuosiLabel.Text = alkuLyhytPmv.Year.ToString();
                // Loaded without a product filter, so kirjaukset is built and KirjauksetDataRow
                // covers every product of the season.
                KirjauksetDataRow = HaeKirjaukset(kausiIDLabel.Text, kausiVuosiLabel.Text, "");

                


                // Cleared first, so a combo with no matching entries is left without a source.
                uusiTositeMO.DataSource = null;
                uusiElainryhma.DataSource = null;
                // Tosite and Elaimet suggestions come from entries since the start of the year
                // before the season year.
                string tosite_vertailu = "1.1." + (alkuLyhytPmv.Year - 1);//otetaan kirjaukset edellisen vuoden alusta
                DataRow[] dr = valneriaDBDataSetCE1.Kirjaus.Select("Pvm >='" + tosite_vertailu + "'", "Pvm DESC");

                if (dr.Length != 0)
                {
                    // Distinct non-empty values in ascending order, with an empty row first so the
                    // field can be left blank. Each CopyToDataTable is guarded by a length check,
                    // because it throws when there are no rows.
                    DataRow[] dr2 = dr.CopyToDataTable().
                        Select("Tosite <> ''", "Tosite ASC");
                    if (dr2.Length != 0)
                    {
                        DataView view = new DataView(dr2.CopyToDataTable());
                        DataTable distinctValues = view.ToTable(true, "Tosite");
                        DataRow tyhja = distinctValues.NewRow();
                        tyhja[0] = "";
                        distinctValues.Rows.InsertAt(tyhja, 0);

                        uusiTositeMO.DataSource = distinctValues.Select().CopyToDataTable();
                        uusiTositeMO.DisplayMember = "Tosite";
                        uusiTositeMO.ValueMember = "Tosite";
                    }
                    DataRow[] dr3 = dr.CopyToDataTable().
                        Select("Elaimet <> ''", "Elaimet ASC");
                    if (dr3.Length != 0)
                    {
                        DataView view2 = new DataView(dr3.CopyToDataTable());
                        DataTable distinctValues2 = view2.ToTable(true, "Elaimet");
                        DataRow tyhja2 = distinctValues2.NewRow();
                        tyhja2[0] = "";
                        distinctValues2.Rows.InsertAt(tyhja2, 0);

                        uusiElainryhma.DataSource = distinctValues2.Select().CopyToDataTable();
                        uusiElainryhma.DisplayMember = "Elaimet";
                        uusiElainryhma.ValueMember = "Elaimet";
                    }
                }

                TuotteenNimi();

            }
            else
            {
                uusiGB.Visible = false;
            }

            uusiGB.Visible = true;
            MuokkaaBtn.Visible = true;

            // From here on the caller's values overwrite the defaults set above.
            KirjausIDLabel2.Text = varKirjausID;
            uusiSeliteCB.Text = varSeliteCB;
            uusiTositeMO.Text = varUusiTosite;
            uusiMaara.Text = varUusiMaara;
            saldoLabel.Text = "Tuotteen tase: " + varSaldo;
            UusiPmvPicker.Value = laskentasaannot.LyhytPmv(varUusiPmvPicker);
            // Signed original amount, e.g. "-" and "30" give "-30". tarkista_kentat subtracts it
            // from the balance to remove the original entry's effect.
            alkupMaaraTB.Text = varUusiLajiCB + varUusiMaara;
            tuotekansioLbl.Text = varTuoteKansio;

            this.Text = "Muokkaa/Poista kirjaus | Kirjaus ID: " + varKirjausID;
            uusiElainryhma.Text = varElaimet;

                // Setting Text selects the item with that display name. Otherwise the index goes
                // to -1 and back to 0, so SelectedIndexChanged fires and varastontase computes the
                // placeholder balance even when index 0 was already selected.
                if (varVarpaikka.Length > 0)
                {
                    VarastoComboBox.Text = varVarpaikka;
                }
                else
                {
                    VarastoComboBox.SelectedIndex = -1;
                    VarastoComboBox.SelectedIndex = 0;
                }


                


            // Recorded after the selection, so tarkista_kentat can tell whether a decrease stays
            // in its original location.
            OriginalVarpaikka.Text = VarastoComboBox.Text;
            // Set after the selite text, so the stored direction wins over any laji that the
            // selite handler picked.
            if (varUusiLajiCB != "-")
            {
                uusilajiCB.SelectedIndex = 1;
                
            }
            else
            {
                uusilajiCB.SelectedIndex = 0;
            }

                DataTable kirjausData = KirjauksetDataRow.CopyToDataTable();

                // Case-insensitive, so the LIKE filter matches "Alkuvarasto" as well as
                // "alkuvarasto".
                kirjausData.CaseSensitive = false;
                DataRow[] alkuvarastot = kirjausData.Select("TuoteID=" + varSelectedIndex +" AND Selite LIKE '%alkuvarasto%'");
                DataRow[] tuotteenKirjaukset = kirjausData.Select("TuoteID=" + varSelectedIndex + "");
                KirjauksiaTuottellaLabel.Text = tuotteenKirjaukset.Length.ToString();
                // Here the selite must equal "alkuvarasto" ignoring case, while the count above
                // matches the word anywhere in the text.
                if (uusiSeliteCB.Text.ToLower() != "alkuvarasto")
                {
                    uusiSeliteCB.Enabled = true;
                    uusiTositeMO.Enabled = true;
                    uusiMaara.Enabled = true;
                    UusiPmvPicker.Enabled = true;
                    uusilajiCB.Enabled = true;
                    AlkuvarastoLabel.Visible = false;
                    PoistaBtn.Enabled = true;
                    PoistaBtn.Visible = true;
                    AlkuvarastoLabel.Text = "";
                    AlkuvarastoTrueLabel.Text = "0";
                }
                else
                {
                    // An opening-stock entry can be deleted only when every entry of the product
                    // is an opening-stock entry, e.g. 1 of 1; with 1 of 3 the delete button is
                    // hidden.
                    if (tuotteenKirjaukset.Count() == alkuvarastot.Count())
                    {
                        PoistaBtn.Enabled = true;
                        PoistaBtn.Visible = true;
                        AlkuvarastoLabel.Text = "Löytyi vain alkuvarastoja, voit poistaa kirjauksen.";
                        AlkuvarastoTrueLabel.Text = "1";
                    }
                    else
                    {
                        PoistaBtn.Enabled = false;
                        PoistaBtn.Visible = false;
                        AlkuvarastoLabel.Text = "Alkuvaraston voi poistaa vain viimeisenä";
                        AlkuvarastoTrueLabel.Text = "1";
                        uusiSeliteCB.Enabled = true;
                    }
                    // A single opening-stock entry also keeps its selite locked; date and laji
                    // stay locked either way.
                    if (alkuvarastot.Count() == 1)
                    {
                        uusiSeliteCB.Enabled = false;
                        uusiTositeMO.Enabled = true;
                        uusiMaara.Enabled = true;
                        UusiPmvPicker.Enabled = false;
                        uusilajiCB.Enabled = false;
                        AlkuvarastoLabel.Visible = true;
                    }
                    else
                    {
                        uusiSeliteCB.Enabled = true;
                        uusiTositeMO.Enabled = true;
                        uusiMaara.Enabled = true;
                        UusiPmvPicker.Enabled = false;
                        uusilajiCB.Enabled = false;
                        AlkuvarastoLabel.Visible = true;

                    }
                }
            
            
            
            
            
            



        }

        /// <summary>
        /// Deletes one entry through the table adapter and returns the number of affected rows. The
        /// id must exist in the loaded Kirjaus table; when it does not, and on any exception, a
        /// message is shown and 0 is returned.
        /// </summary>
        private int Poista_kirjaus_Oper(int KirjausID)
        {
            int lkm = 0;     //palautaa poistettujen rivien lukumäärän 

            try
            {
                string SQLStringCE = "KirjausID='" + KirjausID + "'";

                DataRow[] foundRows = this.valneriaDBDataSetCE1.Kirjaus.Select(SQLStringCE);
                if (foundRows.Length != 0)
                {
                    lkm = lkm + this.kirjausTableAdapter1.Delete(KirjausID);
                }
                else
                {
                    MessageBox.Show("Järjestelmävirhe: Kirjausta ei voitu poistaa!");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Järjestelmävirhe: " + ex.StackTrace);
            }

            return lkm;
        }

        private void peruutaBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PoistaBtn_Click(object sender, EventArgs e)
        {
            // Deleting takes the entry's signed amount out of the balance, and the result must
            // stay at or above 0. E.g. balance 50 and an entry of "80" give -30, which blocks the
            // delete; an entry of "-20" gives 70.
            if (((Double.Parse(varSaldo)) - (Double.Parse(strUusiLajiCB + varUusiMaara))) >= 0)
            {
            if (MessageBox.Show("Haluatko varmasti poistaa kirjauksen? \nPoisto on peruuttamaton. ",
                    "Poista kirjaus?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                int status = Poista_kirjaus_Oper(int.Parse(KirjausIDLabel2.Text));

                // The form closes only when a row was actually deleted.
                if (status > 0)
                {
                    this.Close();
                }
            }
        }
        else
            {
                MessageBox.Show("Kirjausta ei voida poistaa, mikäli tase menee negatiiviseksi");
            }
        }

        /// <summary>
        /// Saves the edited entry: it takes the sign from the laji item, validates, then overwrites
        /// the loaded row's fields and writes that single row back.
        /// </summary>
        private void MuokkaaBtn_Click(object sender, EventArgs e)
        {
            string etuliite;
            // Data1 "true" belongs to Vähennys and gives the "-" sign.
            if (bool.Parse(((luo_table)uusilajiCB.SelectedItem).Data1).Equals(false))
            {
                etuliite = "";
            }
            else
            {
                etuliite = "-";
            }

            
            if (tarkista_kentat(etuliite, KirjauksetDataRow))
            {
                try
                {
                    int kid = int.Parse(KirjausIDLabel2.Text);
                    // The row is looked up in the dataset filled at load. If the id is missing,
                    // FindByKirjausID returns null and the first assignment throws into the
                    // generic error path.
                    ValneriaDBDataSetCE.KirjausRow KirjausRowNew = valneriaDBDataSetCE1.Kirjaus.FindByKirjausID(kid);

                    KirjausRowNew.KausiID = Convert.ToInt32(kausiIDLabel.Text);
                    KirjausRowNew.TuoteID = varTuoteID;
                    KirjausRowNew.Laji = bool.Parse(((luo_table)uusilajiCB.SelectedItem).Data1);
                    KirjausRowNew.Maara = Convert.ToDecimal(uusiMaara.Text);
                    KirjausRowNew.Tosite = uusiTositeMO.Text;
                    KirjausRowNew.Selite = uusiSeliteCB.Text;
                    KirjausRowNew.Pvm = UusiPmvPicker.Value;
                    // KirjausInsert keeps its value, passed through LyhytPmv; only KirjausUpdate
                    // gets the current time.
                    KirjausRowNew.KirjausInsert = laskentasaannot.LyhytPmv(KirjausRowNew.KirjausInsert.ToString());
                    KirjausRowNew.KirjausUpdate = DateTime.Now;
                    KirjausRowNew.Elaimet = uusiElainryhma.Text;

                    // A placeholder selection stores id 0.
                    KirjausRowNew.VarastopaikkaID = long.Parse(VarastoComboBox.SelectedValue.ToString());
                    // Validate commits any pending edit of the focused control before the update.
                    this.Validate();
                    // The form closes in every outcome, including failure.
                    int status = kirjausTableAdapter1.Update(KirjausRowNew);
                    if (status>0)
                    {
                        MessageBox.Show("Muutokset on tallennettu.");

                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("Ongelmia tietokannassa. Tietoja ei voitu tallentaa. ");
                                    
                        this.Close();
                    }


                }
                catch (Exception)
                {
                    MessageBox.Show("Järjestelmävirhe! Ole hyvä ja ota yhteyttä asiakastukeen");
                    this.Close();
                }





            }
        }


        /// <summary>
        /// Sets the direction from the chosen selite's Type: "1" selects Lisäys, "0" selects
        /// Vähennys, and any other value leaves laji as it is. SelectedItem must be a selitteetCB.
        /// </summary>
        private void uusiSeliteCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((((selitteetCB)uusiSeliteCB.SelectedItem).Type).ToString() == "1")
            {
                uusilajiCB.SelectedIndex = 1;
            }
            if ((((selitteetCB)uusiSeliteCB.SelectedItem).Type).ToString() == "0")
            {

                uusilajiCB.SelectedIndex = 0;
            }
        }//uusiSeliteSList Change

        /// <summary>
        /// Runs on every text change of the selite. Exact "alkuvarasto", in any case, locks laji
        /// and switches tarkista_kentat to its opening-stock rules; any other text unlocks laji and
        /// selects the normal rules, so typing changes the mode that load chose.
        /// </summary>
        private void DisableLaji(object sender, EventArgs e)
        {
            if (uusiSeliteCB.Text.ToLower() == "alkuvarasto")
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
        /// Recomputes the selected location's balance whenever the location changes. It is skipped
        /// before the entries are loaded and while nothing is selected, such as during the -1 step
        /// at load.
        /// </summary>
        private void varastontase(object sender, EventArgs e)
        {
            if ((KirjauksetDataRow != null) && VarastoComboBox.SelectedIndex > -1)
            {
                DataTable KirjauksetData = KirjauksetDataRow.CopyToDataTable();
                VarastopaikantaseHaku(KirjauksetData, varTuoteID.ToString(), VarastoComboBox.SelectedValue.ToString());
            }



        }

        /// <summary>
        /// Sums the product's amounts in one location over the season's entries: Laji=0 rows count
        /// as additions and Laji=1 rows as withdrawals. E.g. additions of 100 and withdrawals of 30
        /// give 70, shown as "70.00". The results go to AlkupVar and AlkuvarTase, where
        /// tarkista_kentat reads them.
        /// </summary>
        private void VarastopaikantaseHaku(DataTable KirjauksetData, string TID, string varastopaikkaText)
        {

            // A value equal to the placeholder name is mapped to the placeholder id 0.
            if (varastopaikkaText == "Ei varastopaikkaa")
            {
                varastopaikkaText = "0";
            }
            // On any exception the labels keep their previous values.
            try {


                string debet = "VarastopaikkaID = '" + varastopaikkaText + "' AND Laji=0 AND TuoteID = " + TID;
                string credit = "VarastopaikkaID = '" + varastopaikkaText + "' AND Laji=1 AND TuoteID = " + TID;

                decimal debit;
                // Compute returns DBNull when no row matches; its empty text fails TryParse, which
                // leaves 0.
                decimal.TryParse(KirjauksetData.Compute("Sum(Maara)", debet).ToString(), out debit);
                decimal credits;
                decimal.TryParse(KirjauksetData.Compute("Sum(Maara)", credit).ToString(), out credits);

                decimal tase = debit - credits;

                AlkupVar.Text = varastopaikkaText;
                AlkuvarTase.Text = tase.ToString();
                // Index 0 is the placeholder, so the text then says the amount is not in any
                // location.
                if (VarastoComboBox.SelectedIndex > 0)
                {
                    label11.Text = "Varastopaikassa: " + String.Format(("{0:0.00}"), tase);
                    label11.Visible = true;
                }
                else
                {
                    label11.Text = "Ei varastopaikassa: " + String.Format(("{0:0.00}"), tase);
                    label11.Visible = true;
                }
            }
            catch (Exception)
            {
            }




        }





    }
}
