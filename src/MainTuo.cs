/*
 * Restores the bookkeeping database from a backup folder the user picks, using either a fast path
 * or a slower CSV path. The restore button first looks for a copied database file. If that file's
 * Tila value matches this installation, the file is copied over the live database; the settings
 * and basic-information tables are then rewritten from values read beforehand, and a missing unit
 * row is added. Without that file, the CSV path checks that six table exports exist, empties the
 * target tables children first and refills them parents first. Each CSV loader checks the checksum
 * line that ends its file, keeps the CSV IDs by filling identity gaps with rows it inserts and
 * then deletes, and reports a failure with its own error number instead of throwing.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Drawing.Printing;


namespace Valneria
{
    /// <summary>
    /// Palauta tietokanta 
    /// </summary>
    public partial class MainTuo : Form
    {
        /// <summary>
        /// The constructor only builds the controls. The default folder, the enabled buttons and
        /// the progress bar are set each time the window loads, in MainTuo_Load.
        /// </summary>
        public MainTuo()
        {
            // Creates the controls and wires the Click and Load handlers that drive the restore.
            InitializeComponent();
        }

        


        /// <summary>
        /// Suorita varmuuskopion tuonti.
        /// </summary>
        private void PalautaBtn_Click(object sender, EventArgs e)
        {
            
                
            // Resets the bar before the confirmation, so this attempt starts from zero even after
            // an earlier run left it at 100.
            progressBar1.Value = 0;
            // Oletko varma, että haluat jatkaa? 
            // Varmuuskopion palauttaminen tyhjentää kaikki tiedot ennen palautusta.
            if (MessageBox.Show("Oletko varma, että haluat jatkaa?\nVarmuuskopion palauttaminen tyhjentää kaikki tiedot\nennen palautusta.", "Vahvista", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The fast-path file is the chosen folder plus ValneriaDB40.sdf with .bak
                // appended; for example, folder C:\b gives C:\b\ValneriaDB40.sdf.bak. If the file
                // is absent, the slower CSV restore runs instead.
                string varmuuskopio = System.IO.Path.Combine(polkuTB.Text, "ValneriaDB40.sdf") + ".bak";
                if (File.Exists(varmuuskopio))
                {
                    // Stays false unless some Perustiedot row with ID 1 in the backup carries this
                    // installation's own Tila value, so a backup with no such row is rejected.
                    bool tarkistatunnus = false;
                    // Opens the backup file itself, which is only read here, before anything is
                    // overwritten, so a backup belonging to another Tila is refused while the live
                    // database is still untouched.
                    SqlCeConnection testconection = new SqlCeConnection("Data Source=" + varmuuskopio + ";Password=YOUR_DB_PASSWORD");
                    testconection.Open();
                    SqlCeDataReader tarkistaTunnusreader = new SqlCeCommand("SELECT Tila FROM Perustiedot WHERE (PerustiedotID = '1')", testconection).ExecuteReader();
                    // Reads every returned row; any single row that matches is enough to set the
                    // flag.
                    while (tarkistaTunnusreader.Read())
                    {

                        if (tarkistaTunnusreader.GetString(0) == Vakiot.Tilatunnus)
                        {
                            tarkistatunnus = true;
                        }
                    }
                    // The reader and the connection on the backup are both closed before that same
                    // file is used as the source of the copy below.
                    tarkistaTunnusreader.Close();
                    testconection.Close();
                    if (!tarkistatunnus)
                    {
                        // A rejection leaves the live database as it was. The form still closes at
                        // the end of the Yes branch, without an OK result.
                        MessageBox.Show("Varmuuskopiota ei voi palauttaa. Varmuuskopiossa väärä tilatunnus");
                        tarkistaTunnusreader.Close();
                    }
                    else
                    {


                        // Reads the current Perustiedot from the live database before the copy, so
                        // the user's own name, address and Tila survive the restore instead of the
                        // backup's values.
                        ValneriaDBDataSetCE dataset = new ValneriaDBDataSetCE();
                        Valneria.ValneriaDBDataSetCETableAdapters.PerustiedotTableAdapter perustiedotTableAdapter = new ValneriaDBDataSetCETableAdapters.PerustiedotTableAdapter();
                        perustiedotTableAdapter.Fill(dataset.Perustiedot);
                        // The filter picks the row with ID 1. If there is no such row, the array
                        // is empty and Insert_data_perustiedot skips its rewrite.
                        DataRow[] perustiedotRow = dataset.Perustiedot.Select("PerustiedotID = '1'");


                        // The target folder lies under the user's local application data.
                        // File.Copy with overwrite set to true replaces ValneriaDB40.sdf there,
                        // and it throws if that folder does not exist.
                        string dbpol = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Valneria Tuotevirtakirjanpito");
                        File.Copy(varmuuskopio, System.IO.Path.Combine(dbpol, "ValneriaDB40.sdf"), true);

                        // These run after the copy: Asetus is rebuilt from constants, and
                        // Perustiedot is rewritten from the row captured above. 120 and 121 are
                        // the error numbers each of them shows on failure.
                        ValneriaDBDataSetCETableAdapters.AsetusTableAdapter at = new ValneriaDBDataSetCETableAdapters.AsetusTableAdapter();
                        Insert_data_asetus(at, "Asetus", "120");
                        Insert_data_perustiedot(perustiedotTableAdapter, perustiedotRow, "121");

                        // Adds the unit with ID 8 when Yksikot lacks it. Any failure here only
                        // shows error 501, and the restore is still reported as complete.
                        try
                        {
                            // yksiköihin uudet arvot, jos niitä ei ole
                            SqlCeConnection connection = new SqlCeConnection("Data Source=|DataDirectory|\\ValneriaDB40.sdf;Password=YOUR_DB_PASSWORD");
                            // Connects through the |DataDirectory| placeholder in the connection
                            // string rather than through the dbpol path built above.
                            connection.Open();
                            // count is the number of rows with YksikkoID 8, so 0 means the row
                            // must be added and anything else means there is nothing to do.
                            int count = 0;
                            SqlCeDataReader Reader2 = new SqlCeCommand("SELECT * FROM Yksikot WHERE (YksikkoID ='8')", connection).ExecuteReader();
                            while (Reader2.Read())
                            {
                                count++;
                            }
                            Reader2.Close();
                            if (count < 1)
                            {
                                // Reseeding to (8,1) makes the next insert take ID 8 exactly. The
                                // second reseed, to (9,1), makes later units continue from 9
                                // instead of running into 8.
                                new SqlCeCommand("ALTER TABLE Yksikot ALTER COLUMN YksikkoID IDENTITY (8,1)", connection).ExecuteNonQuery();

                                new SqlCeCommand("INSERT INTO Yksikot (Selite, Lyhenne) VALUES (N'hehtolitraa', N'hl')", connection).ExecuteNonQuery();


                                new SqlCeCommand("ALTER TABLE Yksikot ALTER COLUMN YksikkoID IDENTITY (9,1)", connection).ExecuteNonQuery();
                                connection.Close();
                            }
                            else
                            {
                                connection.Close();
                            }

                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Tietojen palautuksesssa virhe.\n\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: 501");
                        }



                        progressBar1.Value = 100;

                        MessageBox.Show("Palautus valmis");
                        // DialogResult OK is set only here and at the end of Tuo_vanha_tapa, so
                        // the caller can tell a completed restore apart from a cancel or a
                        // rejection.
                        DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    // Without the .bak file, the user is told a slower restore follows, and the
                    // CSV restore then runs within this same click.
                    MessageBox.Show("Nopea palautus ei ole mahdollista. Yritetään hitaampaa tapaa. Hitaampi tietojen palautus kestää minuutteja. ");
                    Tuo_vanha_tapa();
                }

                
                // Closes the form after every Yes answer, whatever the outcome. Answering No
                // leaves the form open with the bar at 0.
                Close();
            }
            
        }




        /// <summary>
        /// Suorita varmuuskopion tuonti vanhalla tavalla.
        /// </summary>
        private void Tuo_vanha_tapa()
        {
            // Tarkista, sisältää kansio odotetut tiedostot.
            int tarkista = 0;
            // tarkista counts how many of the six exports are missing. Any missing file, a count
            // from 1 to 6, aborts the restore before any table is emptied.
            if (!File.Exists(System.IO.Path.Combine(polkuTB.Text, "Kausi") + ".csv"))
            {
                tarkista++;
            }

            if (!File.Exists(System.IO.Path.Combine(polkuTB.Text, "Tuotekansiot") + ".csv"))
            {
                tarkista++;
            }

            if (!File.Exists(System.IO.Path.Combine(polkuTB.Text, "Varastopaikat") + ".csv"))
            {
                tarkista++;
            }

            if (!File.Exists(System.IO.Path.Combine(polkuTB.Text, "Tuote") + ".csv"))
            {
                tarkista++;
            }

            if (!File.Exists(System.IO.Path.Combine(polkuTB.Text, "Kausi_Tuote") + ".csv"))
            {
                tarkista++;
            }

            if (!File.Exists(System.IO.Path.Combine(polkuTB.Text, "Kirjaus") + ".csv"))
            {
                tarkista++;
            }



            // Deletes run children first (Kirjaus, Kausi_Tuote, Tuote, Tuotekansiot, Kausi) and
            // inserts run parents first, so rows that hold another table's ID are removed before
            // that table and added after it. The close and folder buttons are locked for the
            // duration of the run.
            if (tarkista < 1)
            {
                // tyhjenä oikeat taulut ja lisää tiedot

                SuljeBtn.Enabled = false;
                polkuBtn.Enabled = false;
                progressBar1.Value = 15;
                Valneria.ValneriaDBDataSetCETableAdapters.KirjausTableAdapter kirjausT = new ValneriaDBDataSetCETableAdapters.KirjausTableAdapter();
                // Each Poista_data call deletes the rows that match its condition and reseeds the
                // named identity column. Kirjaus, for example, restarts at 1, which the kirjaus
                // loader's add = 1 relies on. A failure shows the given error number and the run
                // continues.
                Poista_data(kirjausT.Connection.ConnectionString, "Kirjaus", "KirjausID >-1", "110", "KirjausID", "1");

                progressBar1.Value = 30;
                Valneria.ValneriaDBDataSetCETableAdapters.Kausi_TuoteTableAdapter Kausi_TuoteTB = new ValneriaDBDataSetCETableAdapters.Kausi_TuoteTableAdapter();
                // With an empty column name, Kausi_Tuote only has its rows removed and gets no
                // identity reseed.
                Poista_data(Kausi_TuoteTB.Connection.ConnectionString, "Kausi_Tuote", "TuoteID >-1", "111", "", "");


                progressBar1.Value = 33;
                Valneria.ValneriaDBDataSetCETableAdapters.TuoteTableAdapter TuoteTB = new ValneriaDBDataSetCETableAdapters.TuoteTableAdapter();
                Poista_data(TuoteTB.Connection.ConnectionString, "Tuote", "TuoteID>-1", "113", "TuoteID", "1");



                progressBar1.Value = 36;
                Valneria.ValneriaDBDataSetCETableAdapters.TuotekansiotTableAdapter TuotekansiotTB = new ValneriaDBDataSetCETableAdapters.TuotekansiotTableAdapter();
                // Only folders with KansioID above 99 are removed. IDs below 100 are the default
                // folders, which Insert_data_tuotekansiot checks and recreates when needed.
                Poista_data(TuotekansiotTB.Connection.ConnectionString, "Tuotekansiot", "KansioID>99", "112", "KansioID", "0");


                progressBar1.Value = 38;
                // Varastopaikat is emptied and reseeded inside Insert_data_varastopaikat rather
                // than here; this adapter supplies its connection and its Insert.
                Valneria.ValneriaDBDataSetCETableAdapters.VarastopaikatTableAdapter VarastopaikatTB = new ValneriaDBDataSetCETableAdapters.VarastopaikatTableAdapter();


                progressBar1.Value = 40;
                Valneria.ValneriaDBDataSetCETableAdapters.KausiTableAdapter KausiTB = new ValneriaDBDataSetCETableAdapters.KausiTableAdapter();
                Poista_data(KausiTB.Connection.ConnectionString, "Kausi", "KausiID>-1", "114", "KausiID", "1");


                progressBar1.Value = 45;

                // Parents come first: Kausi, Tuotekansiot and Varastopaikat must hold their
                // restored IDs before the Tuote, Kausi_Tuote and Kirjaus rows that store those IDs
                // are inserted. Each loader catches its own errors, so a failed table does not
                // stop the ones after it.
                Insert_data_kausi(KausiTB, "Kausi", "115", polkuTB.Text);
                Insert_data_tuotekansiot(TuotekansiotTB, "Tuotekansiot", "117", polkuTB.Text);
                Insert_data_varastopaikat(VarastopaikatTB, "Varastopaikat", "120", polkuTB.Text);
                Insert_data_tuote(TuoteTB, "Tuote", "116", polkuTB.Text);

                progressBar1.Value = 50;
                Insert_data_kausi_tuote(Kausi_TuoteTB, "Kausi_Tuote", "118", polkuTB.Text);
                progressBar1.Value = 60;
                Insert_data_kirjaus(kirjausT, "Kirjaus", "119", polkuTB.Text);
                progressBar1.Value = 100;
                SuljeBtn.Enabled = true;


                // After a CSV restore, both the restore button and the folder button stay disabled
                // and only closing remains possible. MainTuo_Load enables them again the next time
                // the window loads.
                PalautaBtn.Enabled = false;
                polkuBtn.Enabled = false;

                MessageBox.Show("Palautus valmis");
                DialogResult = DialogResult.OK;
            }
            else
            {
                // Nothing has been deleted when this message appears, because the file check runs
                // before the first Poista_data call.
                MessageBox.Show("Palautettavia tietoja ei löytynyt valitusta kansiosta. Palautusta ei ole tehty.");

            }


        }


        /// <summary>
        /// Tuo tuotevirta kirjanpidon varmuuskopiot.
        /// </summary>
        private void Insert_data_kirjaus(ValneriaDBDataSetCETableAdapters.KirjausTableAdapter ta, string table, string errorid, string polku)
        {

            // Rebuilds Kirjaus from Kirjaus.csv. Each line is split on '|' into: 0 ID, 1 product
            // ID, 2 season ID, 3 date, 4 amount, 5 tosite, 6 laji as bool, 7 selite, 8 insert
            // date, 9 update date, 10 elaimet, 11 storage-place ID. The last line holds only the
            // checksum. A missing file does nothing; a parse or insert error stops the import at
            // that row and shows errorid.
            try
            {
                string csvkirjaus = System.IO.Path.Combine(polku, table) + ".csv";

                if (File.Exists(csvkirjaus))
                {
                    List<string[]> kirjausCSV = csv_parseri(csvkirjaus);
                    if (kirjausCSV.Count > 0)
                    {
                        // The first field of the last line must equal the expected checksum.
                        // Otherwise Poistu reports the file as invalid and no rows are inserted,
                        // so the table stays empty after the earlier delete.
                        if (tarkista_md5(kirjausCSV[kirjausCSV.Count - 1][0]))
                        {

                            // add is the offset between the loop index and the next identity value
                            // Kirjaus will issue. Poista_data reseeded that value to 1, so when
                            // there are no gaps, line i gets ID i + 1 and its CSV ID must equal
                            // that.
                            int add = 1;

                            // The loop stops before the last line, because that line is the
                            // checksum and not a row.
                            for (int i = 0; i < kirjausCSV.Count - 1; i++)
                            {

                                // IDs are compared as text, so a field such as "07" or " 7" counts
                                // as a gap and goes to the else branch.
                                if ((i + add).ToString() == kirjausCSV[i][0].ToString())
                                {

                                    int kausiid = int.Parse(kirjausCSV[i][2].ToString());
                                    int tuoteid = int.Parse(kirjausCSV[i][1].ToString());
                                    bool laji = bool.Parse(kirjausCSV[i][6].ToString());
                                    decimal maara = decimal.Parse(kirjausCSV[i][4].ToString());
                                    string tosite = kirjausCSV[i][5].ToString();
                                    string selite = kirjausCSV[i][7].ToString();
                                    DateTime pmv = laskentasaannot.LyhytPmv(kirjausCSV[i][3].ToString());
                                    DateTime insertpmv = laskentasaannot.LyhytPmv(kirjausCSV[i][8].ToString());

                                    DateTime updatepmv;
                                    try
                                    {
                                        // Field 9 or 10 may be missing on shorter lines. Any
                                        // exception from reading or converting them is caught, and
                                        // the update date falls back to the current time while
                                        // elaimet falls back to empty text.
                                        updatepmv = laskentasaannot.LyhytPmv(kirjausCSV[i][9].ToString());
                                    }
                                    catch (Exception)
                                    {
                                        updatepmv = DateTime.Now;
                                    }

                                    string elaimet;
                                    try
                                    {

                                        elaimet = kirjausCSV[i][10].ToString();
                                    }
                                    catch (Exception)
                                    {
                                        elaimet = "";
                                    }

                                    int varastopaikka;
                                    // Field 11 is checked by length instead of by catching: lines
                                    // with 11 fields or fewer get storage place 0.
                                    if (kirjausCSV[i].Length > 11)
                                    {
                                        varastopaikka = int.Parse(kirjausCSV[i][11].ToString());
                                    }
                                    else
                                    {
                                        varastopaikka = 0;
                                    }

                                    



                                    ta.Insert(tuoteid, kausiid, pmv, maara, tosite, laji, selite, insertpmv, updatepmv, elaimet, varastopaikka);

                                }
                                else
                                {
                                    // notsame is how many IDs the backup skipped. Example: i = 2,
                                    // add = 1 and CSV ID 5 give notsame = 5 - 3 = 2. The loop
                                    // inserts a copy of this row and passes 3 to Delete, then does
                                    // the same with 4, moving add to 3, so the real insert below
                                    // takes ID 5. A CSV ID lower than expected makes notsame
                                    // negative, and the row simply gets the next ID.
                                    int notsame = int.Parse(kirjausCSV[i][0].ToString()) - (i + add);

                                    for (int a = 0; a < notsame; a++)
                                    {
                                        int _kausiid = int.Parse(kirjausCSV[i][2].ToString());
                                        int _tuoteid = int.Parse(kirjausCSV[i][1].ToString());
                                        bool _laji = bool.Parse(kirjausCSV[i][6].ToString());
                                        decimal _maara = decimal.Parse(kirjausCSV[i][4].ToString());
                                        string _tosite = kirjausCSV[i][5].ToString();
                                        string _selite = kirjausCSV[i][7].ToString();
                                        DateTime _pmv = laskentasaannot.LyhytPmv(kirjausCSV[i][3].ToString());
                                        DateTime _insertpmv = laskentasaannot.LyhytPmv(kirjausCSV[i][8].ToString());

                                        DateTime _updatepmv;
                                        try
                                        {
                                            _updatepmv = laskentasaannot.LyhytPmv(kirjausCSV[i][9].ToString());
                                        }
                                        catch (Exception)
                                        {
                                            _updatepmv = DateTime.Now;
                                        }

                                        string _elaimet;
                                        try
                                        {

                                            _elaimet = kirjausCSV[i][10].ToString();
                                        }
                                        catch (Exception)
                                        {
                                            _elaimet = "";
                                        }

                                        int _varastopaikka;
                                        if (kirjausCSV[i].Length > 11)
                                        {
                                            _varastopaikka = int.Parse(kirjausCSV[i][11].ToString());
                                        }
                                        else
                                        {
                                            _varastopaikka = 0;
                                        }


                                        // The filler is a full copy of the current row, parsed
                                        // again on each pass. Delete then receives i + add, the
                                        // number this filler took.
                                        ta.Insert(_tuoteid, _kausiid, _pmv, _maara, _tosite, _laji, _selite, _insertpmv, _updatepmv, _elaimet, _varastopaikka);

                                        //poista 
                                        ta.Delete(i + add);
                                        add++;
                                    }

                                    int kausiid = int.Parse(kirjausCSV[i][2].ToString());
                                    int tuoteid = int.Parse(kirjausCSV[i][1].ToString());
                                    bool laji = bool.Parse(kirjausCSV[i][6].ToString());
                                    decimal maara = decimal.Parse(kirjausCSV[i][4].ToString());
                                    string tosite = kirjausCSV[i][5].ToString();
                                    string selite = kirjausCSV[i][7].ToString();
                                    DateTime pmv = laskentasaannot.LyhytPmv(kirjausCSV[i][3].ToString());
                                    DateTime insertpmv = laskentasaannot.LyhytPmv(kirjausCSV[i][8].ToString());

                                    DateTime updatepmv;
                                    try
                                    {
                                        updatepmv = laskentasaannot.LyhytPmv(kirjausCSV[i][9].ToString());
                                    }
                                    catch (Exception)
                                    {
                                        updatepmv = DateTime.Now;
                                    }

                                    string elaimet;
                                    try
                                    {

                                        elaimet = kirjausCSV[i][10].ToString();
                                    }
                                    catch (Exception)
                                    {
                                        elaimet = "";
                                    }

                                    int varastopaikka;
                                    if (kirjausCSV[i].Length > 11)
                                    {
                                        varastopaikka = int.Parse(kirjausCSV[i][11].ToString());
                                    }
                                    else
                                    {
                                        varastopaikka = 0;
                                    }

                                    // After the fillers, the identity has caught up, so this
                                    // insert lands on the CSV's own ID, and add carries the new
                                    // offset to the following lines.
                                    ta.Insert(tuoteid, kausiid, pmv, maara, tosite, laji, selite, insertpmv, updatepmv, elaimet, varastopaikka);
                                }



                            }
                        }
                        else
                        {
                            Poistu(table);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Writes the exception to the console and shows errorid. Rows inserted before the
                // failure stay in the table.
                Console.WriteLine("{0} Exception caught.", e);
                MessageBox.Show("Tietojen palautuksessa tapahtui virhe.\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: " + errorid);

            }
        }

        /// <summary>
        /// Tuo tuotevirta kirjanpidon varmuuskopiot.
        /// </summary>
        private void Insert_data_kausi_tuote(ValneriaDBDataSetCETableAdapters.Kausi_TuoteTableAdapter ta, string table, string errorid, string polku)
        {

            // Rebuilds the season–product pairs from Kausi_Tuote.csv: field 0 is the season ID and
            // field 1 the product ID. Rows have no ID of their own, so there is no gap handling.
            try
            {
                string csvkausituote = System.IO.Path.Combine(polku, table) + ".csv";

                if (File.Exists(csvkausituote))
                {
                    List<string[]> kausiCSV = csv_parseri(csvkausituote);

                    // The checksum line is read before the count check, so an empty file throws at
                    // the index and is reported with errorid.
                    if (tarkista_md5(kausiCSV[kausiCSV.Count - 1][0]))
                    {
                        if (kausiCSV.Count > 0)
                        {
                            for (int i = 0; i < kausiCSV.Count - 1; i++)
                            {
                                int kausi = int.Parse(kausiCSV[i][0].ToString());
                                int tuote = int.Parse(kausiCSV[i][1].ToString());

                                // Tuo_vanha_tapa calls this after the Kausi and Tuote loaders, so
                                // the IDs stored here match the rows restored there.
                                ta.Insert(kausi, tuote);
                            }
                        }
                    }
                    else
                    {
                        Poistu(table);
                    }
                }
            }

            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
                MessageBox.Show("Tietojen palautuksessa tapahtui virhe.\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: " + errorid);

            }
        }


        /// <summary>
        /// Tuo tuotevirta kirjanpidon varmuuskopiot.
        /// </summary>
        private void Insert_data_tuotekansiot(ValneriaDBDataSetCETableAdapters.TuotekansiotTableAdapter ta, string table, string errorid, string polku)
        {
            //puutuusperusasetukset
            SqlCeConnection dataConnection = new SqlCeConnection(ta.Connection.ConnectionString);
            // Before the import, the default folders are checked: if the query on IDs under 13
            // does not report 13, every folder below 100 is deleted and the defaults are inserted
            // again. Reseeding to (0,1) gives them IDs 0 to 12 in the order listed, and the later
            // reseed to (100,1) sends restored folders to 100 and above.
            dataConnection.Open();



            SqlCeCommand command = new SqlCeCommand("SELECT * FROM " + table + " WHERE (KansioID <13)", dataConnection);
            int laskuri = command.ExecuteNonQuery();
            if (laskuri == 13)
            {
                dataConnection.Close();
            }
            else
            {
                command.CommandText = "DELETE FROM Tuotekansiot WHERE (KansioID<100)"; command.ExecuteNonQuery();
                command.CommandText = "ALTER TABLE  " + table + " ALTER COLUMN KansioID IDENTITY (0,1)"; command.ExecuteNonQuery();
                command.CommandText = "INSERT INTO Tuotekansiot (KansioNimi, KansioParent) VALUES (N'Päätaso','0')"; command.ExecuteNonQuery();
                command.CommandText = "INSERT INTO Tuotekansiot (KansioNimi, KansioParent) VALUES (N'Kalkitusaineet','0')"; command.ExecuteNonQuery();
                command.CommandText = "INSERT INTO Tuotekansiot (KansioNimi, KansioParent) VALUES (N'Kasvualustat','0')"; command.ExecuteNonQuery();
                command.CommandText = "INSERT INTO Tuotekansiot (KansioNimi, KansioParent) VALUES (N'Lannoitteet (epäorgaaniset)','0')"; command.ExecuteNonQuery();
                command.CommandText = "INSERT INTO Tuotekansiot (KansioNimi, KansioParent) VALUES (N'Lannoitteet (orgaaniset)','0')"; command.ExecuteNonQuery();
                command.CommandText = "INSERT INTO Tuotekansiot (KansioNimi, KansioParent) VALUES (N'Maanparannusaineet','0')"; command.ExecuteNonQuery();
                command.CommandText = "INSERT INTO Tuotekansiot (KansioNimi, KansioParent) VALUES (N'Mikrobivalmisteet','0')"; command.ExecuteNonQuery();
                // Parent '1' refers to the second default inserted, which has ID 1; the other
                // defaults use parent 0, the first one, Päätaso.
                command.CommandText = "INSERT INTO Tuotekansiot (KansioNimi, KansioParent) VALUES (N'Rehu','1')"; command.ExecuteNonQuery();
                command.CommandText = "INSERT INTO Tuotekansiot (KansioNimi, KansioParent) VALUES (N'Rehun lisäaineet','1')"; command.ExecuteNonQuery();
                command.CommandText = "INSERT INTO Tuotekansiot (KansioNimi, KansioParent) VALUES (N'Siemenet','0')"; command.ExecuteNonQuery();
                command.CommandText = "INSERT INTO Tuotekansiot (KansioNimi, KansioParent) VALUES (N'Säilöntäaineet','0')"; command.ExecuteNonQuery();
                command.CommandText = "INSERT INTO Tuotekansiot (KansioNimi, KansioParent) VALUES (N'Taimet','0')"; command.ExecuteNonQuery();
                command.CommandText = "INSERT INTO Tuotekansiot (KansioNimi, KansioParent) VALUES (N'Torjunta-aineet','0')"; command.ExecuteNonQuery();
                command.CommandText = "ALTER TABLE  " + table + " ALTER COLUMN KansioID IDENTITY (100,1)"; command.ExecuteNonQuery();
                dataConnection.Close();
            }

            try
            {

                // Fields are 0 folder ID, 1 name and 2 parent ID. Unlike the other loaders, add
                // starts at 0 and 100 is added, because user folders begin at 100: without gaps,
                // line i must carry ID i + 100.
                string csvkansio = System.IO.Path.Combine(polku, table) + ".csv";

                if (File.Exists(csvkansio))
                {
                    List<string[]> s = csv_parseri(csvkansio);
                    // The checksum is checked before the count, so an empty file throws at
                    // s[s.Count - 1] and is reported with errorid.
                    if (!tarkista_md5(s[s.Count - 1][0]))
                    {
                        Poistu(table);
                    }
                    else if (s.Count > 0)
                    {

                        int add = 0;
                        for (int i = 0; i < s.Count - 1; i++)
                        {

                            

                            if ((i + add + 100).ToString() == s[i][0].ToString())
                            {
                                string nimi = s[i][1].ToString();
                                int parent = int.Parse(s[i][2].ToString());
                                ta.Insert(nimi, parent);
                            }
                            else
                            {
                                // The same gap filling as in Kirjaus, offset by 100. Example:
                                // expected 101 and CSV ID 103 give two insert-and-Delete passes,
                                // with 101 and 102, and the real folder then gets 103.
                                int notsame = int.Parse(s[i][0].ToString()) - (i + add + 100);

                                for (int a = 0; a < notsame; a++)
                                {
                                    string _nimi = s[i][1].ToString();
                                    int _parent = int.Parse(s[i][2].ToString());
                                    ta.Insert(_nimi, _parent);

                                    ta.Delete(100 + i + add);
                                    add++;
                                }

                                string nimi = s[i][1].ToString();
                                int parent = int.Parse(s[i][2].ToString());
                                ta.Insert(nimi, parent);

                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
                MessageBox.Show("Tietojen palautuksessa tapahtui virhe.\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: " + errorid);

            }


        }


        /// <summary>
        /// Replaces the whole Asetus table with three fixed rows: Lisenssi from
        /// Vakiot.Lisenssinumero, Kieli set to fi, and a version row. After the reseed they take
        /// IDs 1, 2 and 3. Because this runs after the fast-path copy, any settings inside the
        /// backup are dropped. Only the licence value is passed as a parameter.
        /// </summary>
        private void Insert_data_asetus(ValneriaDBDataSetCETableAdapters.AsetusTableAdapter ta, string table, string errorid)
        {

            try
            {

                SqlCeConnection dataConnection = new SqlCeConnection(ta.Connection.ConnectionString);
                dataConnection.Open();
         
                SqlCeCommand test = new SqlCeCommand("DELETE FROM Asetus WHERE (AsetusID>-1)", dataConnection);
               test.ExecuteNonQuery();
               test.CommandText = "ALTER TABLE  " + table + " ALTER COLUMN AsetusID IDENTITY (1,1)";
               test.ExecuteNonQuery();
               test.CommandText = @"INSERT INTO Asetus 
                            ([Nimi]
                           ,[Arvo]
                           ,[Tyyppi]
                           ,[Oletus])
                     VALUES
                           (N'Lisenssi', @Lisenssi, '0','')";
               test.Parameters.AddWithValue("@Lisenssi", Vakiot.Lisenssinumero.ToString());
                           test.ExecuteNonQuery();
               // The parameters are cleared because the same command object then runs the next
               // inserts, which declare none.
               test.Parameters.Clear();

             test.CommandText = @"INSERT INTO Asetus 
                            ([Nimi]
                           ,[Arvo]
                           ,[Tyyppi]
                           ,[Oletus])
                     VALUES
                           (N'Kieli', 'fi', '0','fi')";
                           test.ExecuteNonQuery();

             test.CommandText = @"INSERT INTO Asetus 
                            ([Nimi]
                           ,[Arvo]
                           ,[Tyyppi]
                           ,[Oletus])
                     VALUES
                           (N'Versio', '0.9.5', '','')";
                           test.ExecuteNonQuery();
             

                dataConnection.Close();
            }

            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
                MessageBox.Show("Tietojen palautuksessa tapahtui virhe.\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: " + errorid);

            }


        }
        /// <summary>
        /// Päivitä perustiedot tekemällä insert funktio.
        /// </summary>
        private void Insert_data_perustiedot(ValneriaDBDataSetCETableAdapters.PerustiedotTableAdapter ta, DataRow[] perustiedotRow, string errorid)
        {

            // Replaces Perustiedot with the one row captured from the live database before the
            // copy.
            try
            {



                // An empty array skips everything, leaving the backup's own rows in place.
                if (perustiedotRow.Length != 0)
                {

                   
                    SqlCeConnection dataConnection = new SqlCeConnection(ta.Connection.ConnectionString);
                    dataConnection.Open();
                    //tyhjennä taulu juurita alkaen

                    
                        SqlCeCommand test = new SqlCeCommand("DELETE FROM Perustiedot WHERE (PerustiedotID >-1)", dataConnection);
                        // Deleting every row and reseeding to 1 gives the reinserted row
                        // PerustiedotID 1, the ID that the fast path's check and its Select filter
                        // look for.
                        test.ExecuteNonQuery();
                        test.CommandText = "ALTER TABLE Perustiedot ALTER COLUMN PerustiedotID IDENTITY (1,1)";
                        test.ExecuteNonQuery();

                        // Tuotantosuunta is written straight into the SQL text: its string form
                        // goes through Convert.ToBoolean and then Convert.ToInt32, so "True"
                        // becomes 1 and "False" becomes 0. Any other text throws and shows errorid
                        // before the insert.
                        test.CommandText = @"INSERT INTO Perustiedot 
                            ([Etunimi]
                            ,[Sukunimi]
                            ,[Katuosoite1]
                            ,[Katuosoite2]
                            ,[Postinumero]
                            ,[Postitoimipaikka]
                            ,[Tila]
                            ,[Luomurekisterinumero]
                            ,[Tuotantosuunta])
                     VALUES
                           (@Etunimi,@Sukunimi,
                           @Katuosoite1,
                           @Katuosoite2,
                           @Postinumero,
                           @Postitoimipaikka,
                           @Tila,
                           @Luomurekisterinumero,
                           " + Convert.ToInt32( Convert.ToBoolean( perustiedotRow[0]["Tuotantosuunta"].ToString()) ) + ")";
                        // The values come only from the first captured row. ToString turns DBNull
                        // into an empty string, so null columns are written as empty text.
                        test.Parameters.AddWithValue("@Etunimi", perustiedotRow[0]["Etunimi"].ToString());
                        test.Parameters.AddWithValue("@Sukunimi", perustiedotRow[0]["Sukunimi"].ToString());
                        test.Parameters.AddWithValue("@Katuosoite1", perustiedotRow[0]["Katuosoite1"].ToString());
                        test.Parameters.AddWithValue("@Katuosoite2", perustiedotRow[0]["Katuosoite2"].ToString());
                        test.Parameters.AddWithValue("@Postinumero", perustiedotRow[0]["Postinumero"].ToString());
                        test.Parameters.AddWithValue("@Postitoimipaikka", perustiedotRow[0]["Postitoimipaikka"].ToString());
                        test.Parameters.AddWithValue("@Tila", perustiedotRow[0]["Tila"].ToString());
                        test.Parameters.AddWithValue("@Luomurekisterinumero", perustiedotRow[0]["Luomurekisterinumero"].ToString());
                    test.ExecuteNonQuery();
                        



                    dataConnection.Close();
                }
            }

            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
                MessageBox.Show("Tietojen palautuksessa tapahtui virhe.\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: " + errorid);

            }


        }

        /// <summary>
        /// Tuo tuotevirta kirjanpidon varmuuskopiot.
        /// </summary>
        private void Insert_data_tuote(ValneriaDBDataSetCETableAdapters.TuoteTableAdapter ta, string table, string errorid, string polku)
        {
            // Rebuilds Tuote from Tuote.csv: 0 ID, 1 name, 2 unit ID, 3 vaihe, 4 tila as bool, 5
            // tarkenne, 6 folder ID. add starts at 1 because Poista_data reseeded TuoteID to 1. A
            // wrong checksum line leaves the table empty through Poistu.
            try
            {

                string tuotecsv = System.IO.Path.Combine(polku, table) + ".csv";

                if (File.Exists(tuotecsv))
                {
                    List<string[]> tuoteCSV = csv_parseri(tuotecsv);

                    if (tuoteCSV.Count > 0)
                    {

                        if (tarkista_md5(tuoteCSV[tuoteCSV.Count - 1][0]))
                        {

                            int add = 1;

                            for (int i = 0; i < tuoteCSV.Count - 1; i++)
                            {

                                if ((i + add).ToString() == tuoteCSV[i][0].ToString())
                                {


                                    string tuotteennimi = tuoteCSV[i][1].ToString();
                                    int yksikkoid = int.Parse(tuoteCSV[i][2].ToString());
                                    string vaihe = tuoteCSV[i][3].ToString();
                                    bool tila = bool.Parse(tuoteCSV[i][4].ToString());
                                    string tarkenne = tuoteCSV[i][5].ToString();
                                    int kansioid = int.Parse(tuoteCSV[i][6].ToString());


                                    ta.Insert(tuotteennimi, yksikkoid, vaihe, tila, tarkenne, kansioid);

                                }
                                else
                                {
                                    int notsame = int.Parse(tuoteCSV[i][0].ToString()) - (i + add);

                                    for (int a = 0; a < notsame; a++)
                                    {

                                        // The gap fillers here are fixed placeholder rows, with
                                        // unit 1 and folder 0, not copies of the current line.
                                        // Delete is given the number each one took. Example:
                                        // expected 4 and CSV ID 6 give fillers that take 4 and 5,
                                        // and the real product gets 6.
                                        string _tuotteennimi = "Poista_";
                                        int _yksikkoid = 1;
                                        string _vaihe = "Tavanomainen";
                                        bool _tila = true;
                                        string _tarkenne = "Poista_";
                                        int _kansioid = 0;
                                        ta.Insert(_tuotteennimi, _yksikkoid, _vaihe, _tila, _tarkenne, _kansioid);

                                        //poista 
                                        ta.Delete(i + add);
                                        add++;
                                    }

                                    string tuotteennimi = tuoteCSV[i][1].ToString();
                                    int yksikkoid = int.Parse(tuoteCSV[i][2].ToString());
                                    string vaihe = tuoteCSV[i][3].ToString();
                                    bool tila = bool.Parse(tuoteCSV[i][4].ToString());
                                    string tarkenne = tuoteCSV[i][5].ToString();
                                    int kansioid = int.Parse(tuoteCSV[i][6].ToString());
                                    ta.Insert(tuotteennimi, yksikkoid, vaihe, tila, tarkenne, kansioid);
                                }


                            }
                        }
                        else
                        {
                            Poistu(table);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
                MessageBox.Show("Tietojen palautuksessa tapahtui virhe.\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: " + errorid);

            }


        }


        /// <summary>
        /// Tuo tuotevirta kirjanpidon varmuuskopiot.
        /// </summary>
        private void Insert_data_varastopaikat(ValneriaDBDataSetCETableAdapters.VarastopaikatTableAdapter ta, string table, string errorid, string polku)
        {

            try
            {
                // Empties Varastopaikat, reseeds it to 0 and inserts one blank row, which takes ID
                // 0. The first restored place therefore gets ID 1, matching add = 1.
                SqlCeConnection dataConnection = new SqlCeConnection(ta.Connection.ConnectionString);
                dataConnection.Open();
             
               
                    SqlCeCommand Resetcommand = new SqlCeCommand("SELECT * FROM " + table + " WHERE (VarastopaikkaID <-1)", dataConnection);
                    Resetcommand.CommandText = "DELETE FROM Varastopaikat WHERE (VarastopaikkaID>-1)"; Resetcommand.ExecuteNonQuery();
                    Resetcommand.CommandText = "ALTER TABLE  " + table + " ALTER COLUMN VarastopaikkaID IDENTITY (0,1)"; Resetcommand.ExecuteNonQuery();
                    Resetcommand.CommandText = "INSERT INTO Varastopaikat (VarastopaikkaNimi, VarastopaikkaKuvaus) VALUES (N'',N'')"; Resetcommand.ExecuteNonQuery();
                    dataConnection.Close();
                
                

                // Fields are 0 ID, 1 name and 2 description. The checksum is checked before the
                // count, so an empty file throws and is reported with errorid.
                string csvvarastopaikka = System.IO.Path.Combine(polku, table) + ".csv";

                if (File.Exists(csvvarastopaikka))
                {
                    List<string[]> vasatopaikkaCSV = csv_parseri(csvvarastopaikka);
                    if (!tarkista_md5(vasatopaikkaCSV[vasatopaikkaCSV.Count - 1][0]))
                    {
                        Poistu(table);
                    }
                    else if (vasatopaikkaCSV.Count > 0)
                    {
                        int add = 1;
                        for (int i = 0; i < vasatopaikkaCSV.Count - 1; i++)
                        {

                            if ((i + add).ToString() == vasatopaikkaCSV[i][0].ToString())
                            {
                                string nimi = vasatopaikkaCSV[i][1].ToString();

                                string selite = vasatopaikkaCSV[i][2].ToString();

                                ta.Insert(nimi, selite);
                            }
                            else
                            {
                                // The same gap filling as in the other loaders, with each filler
                                // being a copy of the current line.
                                int notsame = int.Parse(vasatopaikkaCSV[i][0].ToString()) - (i + add);

                                for (int a = 0; a < notsame; a++)
                                {
                                    string _nimi = vasatopaikkaCSV[i][1].ToString();
                                    string _selite = vasatopaikkaCSV[i][2].ToString();

                                    ta.Insert(_nimi, _selite);


                                    ta.Delete(i + add);
                                    add++;

                                }

                                string nimi = vasatopaikkaCSV[i][1].ToString();
                                string selite = vasatopaikkaCSV[i][2].ToString();

                                ta.Insert(nimi, selite);
                                
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
                MessageBox.Show("Tietojen palautuksessa tapahtui virhe.\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: " + errorid);

            }
        }

        /// <summary>
        /// Tuo tuotevirta kirjanpidon varmuuskopiot.
        /// </summary>
        private void Insert_data_kausi(ValneriaDBDataSetCETableAdapters.KausiTableAdapter ta, string table, string errorid, string polku)
        {
            // Rebuilds Kausi from Kausi.csv: 0 ID, 1 start date, 2 end date, with both dates
            // converted by laskentasaannot.LyhytPmv. Kirjaus and Kausi_Tuote store these IDs, so
            // they must come out equal to the CSV's; add = 1 matches the reseed done in
            // Tuo_vanha_tapa.
            try
            {

                string csvkausi = System.IO.Path.Combine(polku, table) + ".csv";

                if (File.Exists(csvkausi))
                {
                    List<string[]> csvkausi_parse = csv_parseri(csvkausi);
                    // There is no count check, so an empty file throws at the index and shows
                    // errorid.
                    if (tarkista_md5(csvkausi_parse[csvkausi_parse.Count - 1][0]))
                    {
                        int add = 1;
                        for (int i = 0; i < csvkausi_parse.Count - 1; i++)
                        {

                            if ((i + add).ToString() == csvkausi_parse[i][0].ToString())
                            {
                                string startstr = csvkausi_parse[i][1].ToString();


                                string endstr = csvkausi_parse[i][2].ToString();

                                DateTime pmv_alku = laskentasaannot.LyhytPmv(startstr);
                                DateTime pmv_loppu = laskentasaannot.LyhytPmv(endstr);


                                ta.Insert(pmv_alku, pmv_loppu);
                            }
                            else
                            {
                                // Example: i = 0, add = 1 and CSV ID 3 give fillers that take 1
                                // and 2. add becomes 3, the real season gets 3, and the next line
                                // is expected to carry 4.
                                int notsame = int.Parse(csvkausi_parse[i][0].ToString()) - (i + add);

                                for (int a = 0; a < notsame; a++)
                                {
                                    string _startstr = csvkausi_parse[i][1].ToString();


                                    string _endstr = csvkausi_parse[i][2].ToString();

                                    DateTime _pmv_alku = laskentasaannot.LyhytPmv(_startstr);
                                    DateTime _pmv_loppu = laskentasaannot.LyhytPmv(_endstr);
                                    ta.Insert(_pmv_alku, _pmv_loppu);


                                    ta.Delete(i + add);
                                    add++;

                                }

                                string startstr = csvkausi_parse[i][1].ToString();


                                string endstr = csvkausi_parse[i][2].ToString();

                                DateTime pmv_alku = laskentasaannot.LyhytPmv(startstr);
                                DateTime pmv_loppu = laskentasaannot.LyhytPmv(endstr);


                                ta.Insert(pmv_alku, pmv_loppu);
                            }

                        }
                    }
                    else
                    {
                        Poistu(table);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
                MessageBox.Show("Tietojen palautuksessa tapahtui virhe.\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: " + errorid);

            }
        }
        /// <summary>
        /// CSV parseri
        /// </summary>
        private static List<string[]> csv_parseri(string csv_file)
        {
            // Reads the file line by line into one string array per line, split on '|' only. There
            // is no quoting, so values cannot contain '|'. A blank line becomes a one-element
            // array, and an empty file gives an empty list. The text is read as UTF-8 unless a
            // byte-order mark says otherwise.
            List<String[]> result = new List<string[]>();

            using (StreamReader reader = new StreamReader(csv_file))
            {
                
                        
                String raw_string;

                // ReadLine returns null at the end of the file, which ends the loop; line endings
                // are already removed from each line.
                while ((raw_string = reader.ReadLine()) != null)
                {

                    String[] cut_tring = raw_string.Split('|');
                    result.Add(cut_tring);
                }
            }
            
            return result;

        }

        /// <summary>
        /// Tarkista md5 kontrolli tuotevirta tietojen palautuksessa.
        /// </summary>
        private static bool tarkista_md5(string md5)
        {
            // The checksum line is valid only if its first field equals laskentasaannot.getMd5Hash
            // of "x" followed by Vakiot.Tilatunnus, so every file of one installation carries the
            // same value. The comparison is exact and case-sensitive.
            bool result = false;

            if (md5 == laskentasaannot.getMd5Hash("x" + Vakiot.Tilatunnus))
            {
                result = true;
            }

            return result;

        }

        /// <summary>
        /// Poista data tietokannasta
        /// </summary>
        private static void Poista_data(string cs, string table, string where, string errorid, string sarake, string seed)
        {
            // Deletes the rows of table that match where and, if sarake is not empty, reseeds that
            // column so the next insert gets seed. Example: ("Kausi", "KausiID>-1", ...,
            // "KausiID", "1") empties Kausi and makes the next KausiID 1. Table, condition and
            // column are joined into the SQL text, and here they come only from the literal
            // arguments in Tuo_vanha_tapa.
            try
            {
                SqlCeConnection conn = new SqlCeConnection(cs);
                conn.Open();
                SqlCeCommand cmd1 = new SqlCeCommand("DELETE FROM " + table + " WHERE (" + where + ")", conn);
                cmd1.ExecuteNonQuery();
                // This command is built even when sarake is empty, but in that case it is not run.
                SqlCeCommand cmd2 = new SqlCeCommand("ALTER TABLE  " + table + " ALTER COLUMN " + sarake + " IDENTITY (" + seed + ",1)", conn);
                if (!string.IsNullOrEmpty(sarake))
                {

                    cmd2.ExecuteNonQuery();
                }
                conn.Close();

                // The connection and both commands are disposed only after a successful run.
                conn.Dispose();
                cmd1.Dispose();
                cmd2.Dispose();
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} Exception caught.", e);
                MessageBox.Show("Tietojen palautuksessa tapahtui virhe.\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: " + errorid);
            }


        }



        /// <summary>
        /// Sulje ilman palautusta
        /// </summary>
       
        private void SuljeBtn_Click(object sender, EventArgs e)
        {
            // Closes the form without touching DialogResult, so a cancel keeps whatever value this
            // load or a finished restore set.
            Close();
        }

        /// <summary>
        /// Kysytään tietokantojen lokaatio
        /// </summary>
        private void polkuBtn_Click(object sender, EventArgs e)
        {            
            // A chosen folder becomes the restore source and enables the restore button again,
            // which MainTuo_Load disables when it finds no backup folder. Cancelling the dialog
            // changes nothing.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                polkuTB.Text = folderBrowserDialog1.SelectedPath;
                PalautaBtn.Enabled = true;
            }
            
        }

        /// <summary>
        /// MainTuo Load  asettaa perusarvoja.
        /// </summary>
        /// 
        private void MainTuo_Load(object sender, EventArgs e)
        {
            // Main shows the same window each time: only a restore made this time answers OK.
            DialogResult = DialogResult.None;
            SuljeBtn.Visible = true;
            label2.Text = "Varmuuskopion palauttaminen poistaa olemassa olevat tiedot ja tekee \r\nne uudelleen. Toiminto on peruuttamaton!";

            progressBar1.Visible = true;
            progressBar1.Value = 0;
            // Both buttons are enabled on every load, because a finished CSV restore leaves them
            // disabled.
            PalautaBtn.Enabled = true;
            polkuBtn.Enabled = true;

            // The default source is the subfolder of ValneriaVarmuuskopiot, inside the user's
            // documents folder, whose name sorts last.
            string path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ValneriaVarmuuskopiot");
            DirectoryInfo dirs = new DirectoryInfo(path);

            try
            {
                // A missing parent folder, or one with no subfolders, throws. The catch then
                // disables restore and shows the searched path in the box until the user picks a
                // folder.
                polkuTB.Text = System.IO.Path.Combine(path, dirs.GetDirectories().OrderByDescending(x => x.Name).First().ToString());
                
                // The folder dialog then opens at the preselected folder.
                folderBrowserDialog1.SelectedPath = polkuTB.Text;
            }
            catch (Exception)
            {
                PalautaBtn.Enabled = false;
                polkuTB.Text = "Ei löytynyt varmuuskopiota kansiosta: " + path;
            }
            
            
        }

        /// <summary>
        /// Only reports the bad file by table name. The caller then skips that table's inserts,
        /// leaving the table as the earlier delete left it.
        /// </summary>
        private void Poistu(string table)
        {

            MessageBox.Show("Tietojen palautuksessa tapahtui virhe.\nTiedosto (" + table + ".csv) on virheellinen.");

        }
    }

    
}
