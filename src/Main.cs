/*
 * Sets up the main MDI window and gets the local database ready before it is shown. The
 * constructor sets a Finnish date culture, points DataDirectory at the per-user data folder,
 * upgrades and repairs the SQL CE database, and then waits for a start-up dialog thread and an
 * initial data thread to finish. On Load, the buttons are first restricted, and the licence check
 * then decides whether all of them are enabled, whether a new licence number is asked for, or
 * whether the basic settings window opens. Child windows open one per type, and an already open
 * one is reused. A successful restore or licence entry runs the licence check again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Linq;
using System.Data;
using System.Threading;
using System.IO;
using System.Globalization;

namespace Valneria
{
    public partial class Main : Form
    {
        /// <summary>
        /// One licence dialog, one backup dialog and one restore dialog are made with the form and
        /// reused on every call. A form closed after ShowDialog is hidden, not disposed, so it can
        /// be shown again.
        /// </summary>
        MainUusilisenssi _MainUusilisenssi = new MainUusilisenssi();
        MainVie _Mainvie = new MainVie();
        MainTuo _Maintuo = new MainTuo();

        //Pääohjelma
        public Main()
        {
            // The fi-FI culture is cloned so its date format can be changed. Dates on this thread
            // are then parsed and printed as dd.MM.yyyy with "." as the separator.
            CultureInfo myCIclone = (CultureInfo)new CultureInfo("fi-FI", false).Clone();
            myCIclone.DateTimeFormat.DateSeparator = ".";
            myCIclone.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
            Thread.CurrentThread.CurrentCulture = myCIclone;
            

            // The start-up dialog thread is created here but started only after the database work
            // is done.
            Thread InitialFormStart = new Thread(new ThreadStart(Aloitus_ikkuna));
            InitialFormStart.Name = "Aloitus_ikkuna";

            InitializeComponent();

            
            // DataDirectory must be set before PaivitaTietokanta runs, because every connection
            // string in it resolves its file through |DataDirectory|.
            string newPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Valneria Tuotevirtakirjanpito");
            //Datahakemistoon polun määritys
            AppDomain.CurrentDomain.SetData(
            "DataDirectory",
            newPath);
            
            //Tarkistetaan onko ValneriaDB sdf vaihdettu ValneriaDB40.sdf versioon
            PaivitaTietokanta(newPath);

            // Initial data loading starts only after PaivitaTietokanta returns, so it reads the
            // upgraded and repaired ValneriaDB40.sdf.
            Thread InitialData = new Thread(new ThreadStart(HaeData.HaeInitalData));
            InitialData.Name = "HaeData.HaeInitalData";
            
                // The start-up dialog and the initial data load run at the same time.
                InitialFormStart.Start();
            
            InitialData.Start();
            // The constructor waits until the start-up dialog has closed and HaeInitalData has
            // returned, so the main window appears only after both.
            InitialFormStart.Join();
            InitialData.Join();


           
        }
        //Päivittää tietokannan uudempaan SQL CE -versioon ja korjaa sen sisältöä
        private static void PaivitaTietokanta(string newPath)
        {

           // A single connection object serves all three repair steps below. Each step opens it
           // and closes it again.
           SqlCeConnection myConnection = new SqlCeConnection(@"Data Source=|DataDirectory|\ValneriaDB40.sdf;Password=DB_PASSWORD_PLACEHOLDER");

            // DatabasePath is the old ValneriaDB.sdf and filePath is the upgraded
            // ValneriaDB40.sdf, both in the per-user data folder.
            string DatabasePath = Path.Combine(newPath, "ValneriaDB") + ".sdf";

            string filePath = Path.Combine(newPath, "ValneriaDB40") + ".sdf";

            // The upgrade runs only while the old ValneriaDB.sdf exists and ValneriaDB40.sdf does
            // not. After a successful run, the old file is deleted, so the upgrade does not
            // repeat.
            if (File.Exists(DatabasePath) && !File.Exists(filePath)) 
            {
            //Copy existing sdf file to *.bak 

                try 
                {
                    // The .bak copy is made before the upgrade and replaces any earlier .bak file.
                    File.Copy(DatabasePath, Path.Combine(newPath, "ValneriaDB.sdf.bak"), true);

                    //Upgrade to version 4.0
                    var ConnectionString = @"Data Source=|DataDirectory|\ValneriaDB.sdf;Password=DB_PASSWORD_PLACEHOLDER";
                    var engine = new SqlCeEngine(ConnectionString);
                    // The old file is upgraded in place. It is then copied to ValneriaDB40.sdf,
                    // which is the file every later connection opens.
                    engine.Upgrade(ConnectionString);
                    //Copy to ValneriaDB40.sdf
                    File.Copy(DatabasePath, Path.Combine(newPath, "ValneriaDB40.sdf"), true);


                    //Remove database file
                    File.Delete(DatabasePath);

                    // Dispose runs only when every step above has succeeded.
                    engine.Dispose();
                }
                catch (Exception)
                {
                  // Error 500. The method goes on to the repair steps anyway. If the upgrade
                  // throws before the delete and before the copy to ValneriaDB40.sdf, the old file
                  // stays and ValneriaDB40.sdf is still missing, so the upgrade is tried again on
                  // the next start.
                  MessageBox.Show("Ohjelmaa ei voitu käynnistää järjestelmävirheen vuoksi.\n\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: 500");
                            
                }

            }

            
            //Lisätään puuttuva yksikkö hehtolitra
            try
            {
                myConnection.Open();
                // lkm counts rows with YksikkoID 8. Zero rows means the hehtolitra unit has not
                // been added yet.
                int lkm = 0; //Kun on jo korjattu, ei palaa
                // The hehtolitra row is expected to have YksikkoID 8.
                string CheckQuery = "SELECT * FROM Yksikot WHERE (YksikkoID ='8')";

                //New Command Line
                SqlCeCommand check_editor8 = new SqlCeCommand(CheckQuery, myConnection);
                SqlCeDataReader soReader = check_editor8.ExecuteReader();

                while (soReader.Read())
                {
                    lkm++;

                }
                soReader.Close();

                if (lkm < 1)
                {


                    //New Command Line
                    SqlCeCommand editor8 = new SqlCeCommand("ALTER TABLE Yksikot ALTER COLUMN YksikkoID IDENTITY (8,1)", myConnection);
                    // The identity is reseeded to 8 so that the insert below gets ID 8. It is then
                    // reseeded to 9 so that the next unit added gets 9 and not a value that
                    // clashes.
                    editor8.ExecuteNonQuery();
                    //New Command Line
                    SqlCeCommand editor9 = new SqlCeCommand("INSERT INTO Yksikot (Selite, Lyhenne) VALUES (N'hehtolitraa', N'hl')", myConnection);
                    editor9.ExecuteNonQuery();
                    //New Command Line
                    SqlCeCommand editor10 = new SqlCeCommand("ALTER TABLE Yksikot ALTER COLUMN YksikkoID IDENTITY (9,1)", myConnection);
                    editor10.ExecuteNonQuery();

                    // Both branches close the connection, because the next step opens it again.
                    myConnection.Close();
                }
                else
                {
                    myConnection.Close();
                }
            }
            catch (Exception)
            {
                // The next step opens the same connection again.
                myConnection.Close();
                System.Windows.Forms.MessageBox.Show("Ohjelmaa ei voitu käynnistää järjestelmävirheen vuoksi.\n\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: 501");
            }
            
            //Korjataan tuotekansioiden nimi Taimet
            try
            {
                myConnection.Open();
                int lkm = 0; //Kun on jo korjattu, ei palaa
                // Finds folders still named Taimenet. Once they are renamed, lkm stays 0 and the
                // update is skipped on later starts.
                string CheckQuery = "SELECT * FROM Tuotekansiot WHERE (KansioNimi = 'Taimenet')";

                //New Command Line
                SqlCeCommand check_editor = new SqlCeCommand(CheckQuery, myConnection);
                SqlCeDataReader soReader = check_editor.ExecuteReader();

                while (soReader.Read())
                {
                    lkm++;

                }
                soReader.Close();

                // The update changes every row named Taimenet, however many there are.
                if (lkm > 0)
                {


                    //New Command Line
                    SqlCeCommand editor = new SqlCeCommand(@"UPDATE Tuotekansiot SET KansioNimi = N'Taimet' WHERE (KansioNimi = N'Taimenet')", myConnection);
                    editor.ExecuteNonQuery();
                    
                }
                myConnection.Close();
            }
            catch (Exception)
            {
                // The next step opens the same connection again.
                myConnection.Close();
                System.Windows.Forms.MessageBox.Show("Ohjelmaa ei voitu käynnistää järjestelmävirheen vuoksi.\n\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: 502");
            }

            //Muutetaan tuotteen tarkenne kenttä nvarchar 250, koska suomeksi aina pitkiä nimiä on helppo syöttää.

            try
            {
                myConnection.Open();
                //New Command Line

                SqlCeCommand editor = new SqlCeCommand(@"SELECT character_maximum_length FROM information_schema.columns WHERE (table_name = 'Tuote') AND (column_name = 'Tarkenne')", myConnection);
                SqlCeDataReader soReader = editor.ExecuteReader();
                // maksimi stays 0 if the query returns no row. Only a length of exactly 100
                // triggers the change, so a column that is already 250 is left alone and the step
                // runs once.
                int maksimi =  0;
                while (soReader.Read())
                {
                    maksimi = soReader.GetInt32(0);

                }
                soReader.Close();
                //Tarkistetaan onko sarakkeen pituus 100
                if (maksimi == 100)
                {


                    //New Command Line
                    SqlCeCommand editor2 = new SqlCeCommand(@"ALTER TABLE Tuote ALTER COLUMN Tarkenne nvarchar(250)", myConnection);
                    editor2.ExecuteNonQuery();

                    myConnection.Close();
                }
                else
                {
                    myConnection.Close();
                }

            }
            catch (Exception)
            {
                // This step reports 502, the same code as the rename step.
                System.Windows.Forms.MessageBox.Show("Ohjelmaa ei voitu käynnistää järjestelmävirheen vuoksi.\n\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: 502");
            }

           
            // An exception in the last step skips its Close and leaves the connection open. This
            // closes it.
            if (myConnection.State.Equals(ConnectionState.Open))
            {
                myConnection.Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Avaa_kirjaus();
        }

        /// <summary>
        /// The side button opens Perustiedot in mode 1. The licence check opens it in mode 0 when
        /// no valid licence result is found.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Avaa_perustiedot(1);
        }

        private void button3_Click_1(object sender, EventArgs e)
        {
            Avaa_tuotteet();
        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            Avaa_kausi();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void button6_Click(object sender, EventArgs e)
        {
            Avaa_raportit();
        }


        /// <summary>
        /// Application.OpenForms also lists MDI children. The exact-type check means only a Kausi
        /// instance counts.
        /// </summary>
        private void Avaa_kausi()
        {//ei salli montaa avointa kausi-ikkunaa
            foreach (Form fr in Application.OpenForms)//iteroidaan formikokoelmasta avoimilta formeilta tarkistetaan onko kausi jo auki
            {
                if (fr.GetType() == typeof(Kausi))//aktivoidaan jos on jo avoinna
                {
                    fr.Activate();
                    return;
                }
            }
            Kausi formKausi = new Kausi();
            formKausi.MdiParent = this;
            formKausi.Show();
        }

        /// <summary>
        /// moodi takes effect only when a new window is created. If Perustiedot is already open, it
        /// is only activated and keeps its earlier varMoodi.
        /// </summary>
        private void Avaa_perustiedot(int moodi)
        {
            foreach (Form fr in Application.OpenForms)
            {
                if (fr.GetType() == typeof(Perustiedot))//aktivoidaan jos on jo avoinna
                {
                    fr.Activate();
                    return;
                }
            }
            Perustiedot formPerustiedot = new Perustiedot();
            formPerustiedot.varMoodi = moodi;
            formPerustiedot.MdiParent = this;
            formPerustiedot.Show();
        }

        private void Avaa_tuotteet()
        {
            foreach (Form fr in Application.OpenForms)
            {
                if (fr.GetType() == typeof(Tuotteet))//aktivoidaan jos on jo avoinna
                {
                    fr.Activate();
                    return;
                }
            }

            Tuotteet formtuotteet = new Tuotteet();
            formtuotteet.MdiParent = this;
            formtuotteet.Show();
        }
        private void Avaa_kirjaus()
        {
            foreach (Form fr in Application.OpenForms)
            {
                if (fr.GetType() == typeof(Kirjaus))//aktivoidaan jos on jo avoinna
                {
                    fr.Activate();
                    return;
                }
            }

            Kirjaus formkirjaus = new Kirjaus();
            formkirjaus.MdiParent = this;
            formkirjaus.Show();
        }

        private void Avaa_raportit()
        {
            foreach (Form fr in Application.OpenForms)
            {
                if (fr.GetType() == typeof(Raportit))
                {
                    fr.Activate();
                    return;
                }
            }
            // Raportit gets no MdiParent, so it opens as a separate top-level window. It is
            // therefore not listed by the Ikkunat menu, and raportit_listaan makes up for that.
            Raportit formraportit = new Raportit();
            formraportit.Show();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // Buttons are restricted before the licence check, so only a passed check enables them
            // all.
            sulje_buttonit();
            OnloadToiminallisuus();
        }

        private void OnloadToiminallisuus()
        {

            Rectangle screenRectangle = Screen.GetWorkingArea(this);
            int formHeigth = screenRectangle.Height;

            string lnro = Vakiot.Lisenssinumero;
            string iosa;
          
            // With an empty or default licence number, iosa becomes "44". Its first character
            // matches none of the cases below, so the final else opens Perustiedot in mode 0.
            if (lnro == "" || lnro == "0123456789")
            {
                iosa = "44";
            }else{

                iosa = laskentasaannot.lisenssintarkistus(Vakiot.Tilatunnus, lnro);
            }

            
            // Only the first character of the result decides the branch. "1" is a full licence,
            // "3" a trial, "2" an invalid number, and anything else opens Perustiedot.
            if (iosa.Remove(1) == "1" || iosa.Remove(1) == "3")
            {
                Console.WriteLine(Vakiot.ViimeinenVoimassaolo);
                // pvm is used only in the trial message for a licence with time left.
                string pvm = laskentasaannot.LyhytPmv(Vakiot.ViimeinenVoimassaolo).ToString("dd.MM.yyyy");
                // onko counts the days left until ViimeinenVoimassaolo. It is 0 on the last day
                // and negative after it.
                int onko = laskentasaannot.Tarkista_onko_aikaa(Vakiot.ViimeinenVoimassaolo);
                
                    if (iosa.Remove(1) == "1")
                    {
                        // Full licence: with 1 to 7 days left the count is shown, for example "5
                        // päivää". At 8 or more days nothing is shown and the buttons are enabled.
                        if (onko < 8 && onko > 0)
                        {

                            System.Windows.Forms.MessageBox.Show("Ohjelmassa on käyttöaikaa jäljellä " + onko + " päivää.");
                            aktivoi_buttonit();
                        }
                        else if (onko == 0)
                        {
                            MessageBox.Show("Ohjelman käyttöaika on päättyy tämän päivän jälkeen. " + "\n" +
                                                "Mikäli haluat jatkaa ohjelman käyttöaikaa, ole hyvä ja anna uusi lisenssinumero.");
                            aktivoi_buttonit();
                            UusiLisenssi();
                        }
                        else if (onko < 0)
                        {
                            // An expired full licence closes the buttons again. This matters
                            // because UusiLisenssi may have enabled them on an earlier pass.
                            sulje_buttonit();
                            System.Windows.Forms.MessageBox.Show("Ohjelman käyttöaika on päättynyt." + "\n" +
                                "Mikäli haluat jatkaa ohjelman käyttöä, ole hyvä ja anna uusi lisenssinumero.", "Haluatko antaa uuden lisenssinumeron",
                                MessageBoxButtons.OK, MessageBoxIcon.Question);
                            UusiLisenssi();
                        }
                        else
                        {
                            aktivoi_buttonit();
                        }

                    }
                    else
                    {

                        // Trial: the count is shown only for 1 to 6 days. At 7 or more days, the
                        // else branch shows the end date from pvm instead.
                        if (onko < 7 && onko > 0)
                        {

                            System.Windows.Forms.MessageBox.Show("Käytössäsi on kokeilulisenssi. " + "Kokeiluaikaa on jäljellä " + onko + " päivää.");
                            aktivoi_buttonit();
                        }
                        else if (onko == 0)
                        {
                            MessageBox.Show("Kokeilulisenssin käyttöaika on päättyy tämän päivän jälkeen. " + "\n" +
                                                "Voit edelleen jatkaa ohjelman käyttöä, mutta toimminnot raportointia lukuunottatta on suljettu."
                                , "Kokeilulisenssin käyttöaika päättyy",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            aktivoi_buttonit();
                            UusiLisenssi();
                        }
                        else if (onko < 0)
                        {
                            System.Windows.Forms.MessageBox.Show("Kokeilulisenssin käyttöaika on päättynyt." + "\n" +
                                "Voit edelleen jatkaa ohjelman käyttöä, mutta toimminnot raportointia lukuunottatta on suljettu.", "Kokeilulisenssin käyttöaika päättynyt",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // An expired trial changes no buttons itself, so the state set before
                            // this call stays as it is.
                            UusiLisenssi();
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Käytössäsi on kokeilulisenssi (voimassa " + pvm + " asti)." + "\n" + "Kaikki ohjelman toiminnot eivät ole käytössä.");
                            aktivoi_buttonit();
                        }
                    }
            }else if(iosa.Remove(1) == "2"){
                // Error 102 is shown for a licence number that does not validate, and a new number
                // is asked for.
                System.Windows.Forms.MessageBox.Show("Ohjelman lisenssinumero on virheellinen." + "\n" + "Ole hyvä ja ota yhtyettä asiakaspalveluumme.\nIlmoittakaa meille virheen tunnus: 102." );
                UusiLisenssi();
            }
            else
            {
                Avaa_perustiedot(0);
            }
        
        }

        /// <summary>
        /// In the restricted state, only Perustiedot and Raportit stay usable, and backup is
        /// disabled.
        /// </summary>
        private void sulje_buttonit()
        {
            button1.Enabled = false;
            KausiMainBtn.Enabled = false;
            PerustiedotMainButton.Enabled = true;
            TuotteetMainBtn.Enabled = false;
            raportitMainBtn.Enabled = true;

            varmuuskopiointiToolStripMenuItem.Enabled = false;
            
        }

        /// <summary>
        /// aktivoi_buttonit is public, so code outside this form can enable the full button set.
        /// </summary>
        public void aktivoi_buttonit()
        {
            button1.Enabled = true;
            KausiMainBtn.Enabled = true;
            PerustiedotMainButton.Enabled = true;
            TuotteetMainBtn.Enabled = true;
            raportitMainBtn.Enabled = true;

            varmuuskopiointiToolStripMenuItem.Enabled = true;
            Console.WriteLine("aktivoi_buttonit");
            string isText = "Lisenssi";
            if (Vakiot.Trial)
            {
                isText = "Kokeilulisenssi";
            }
            

            // The title shows whether the licence or the trial is in use and its last valid date,
            // for example "Lisenssi voimassa … asti".
            this.Text = "Valneria Tuotevirtakirjanpito - " + isText + " voimassa " + Vakiot.ViimeinenVoimassaolo + " asti";
        }
        /// <summary>
        /// The end date is read from the first five characters of the licence number. A number
        /// shorter than five characters makes Substring throw, and the catch then shows "ei
        /// annettu".
        /// </summary>
        private void näytäLisenssinTiedotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string tieto = "";

            if (Vakiot.Trial)
            {
                tieto = "(kokeilulisenssi)";
                try
                {
                    System.Windows.Forms.MessageBox.Show("Lisenssinumero: " + Vakiot.Lisenssinumero + " " + tieto + "\nViimeinen käyttöpäivä: " + laskentasaannot.getDate(Vakiot.Lisenssinumero.Substring(0, 5), 1) + "\nRekisteröity tilatunnukselle: " + Vakiot.Tilatunnus);
                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show("Lisenssinumero: - ei annettu - ");
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.MessageBox.Show("Lisenssinumero: " + Vakiot.Lisenssinumero + "\nViimeinen käyttöpäivä: " + laskentasaannot.getDate(Vakiot.Lisenssinumero.Substring(0, 5), 1) + "\nRekisteröity tilatunnukselle: " + Vakiot.Tilatunnus);
                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show("Lisenssinumero: - ei annettu - ");
                }
            }

        }

        private void annaUusiLisenssinumeroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UusiLisenssi();
        }

        /// <summary>
        /// After an accepted licence, all buttons are enabled first and the full check then runs
        /// again. If the new number is still expired or invalid, that check can open this dialog
        /// again.
        /// </summary>
        private void UusiLisenssi()
        {
            if (_MainUusilisenssi.ShowDialog(this) == DialogResult.OK)
            {
                aktivoi_buttonit();
                OnloadToiminallisuus();
            }
        }

        private void tietojenTallennusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Vie();
        }

        private void tuoTietojaVarmuuskopiostaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Tuo();
        }

        private void Vie()
        {
            // The backup dialog's result is not checked, so the window state is left as it is.
            _Mainvie.ShowDialog(this);
        }

        private void Tuo()
        {
            if (_Maintuo.ShowDialog(this) == DialogResult.OK)
            {
                // After a restore, the licence check and the button state are recomputed as at the start.
                sulje_buttonit();
                OnloadToiminallisuus();
            }
        }

        private void ohjeetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.kirjanpito-ohje.example/ohjeet";
            Help.ShowHelp(this, url);
        }

        private void kotisivutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.kirjanpito-ohje.example";
            Help.ShowHelp(this, url);
        }

        /// <summary>
        /// The start-up dialog runs on its own thread. ShowDialog blocks that thread until the
        /// dialog closes, and the constructor's Join waits for that.
        /// </summary>
        private void Aloitus_ikkuna()
        { 
            Aloitus aloitus = new Aloitus();
            aloitus.ShowDialog();
        }

        /// <summary>
        /// Main is always in OpenForms, so the loop runs at least once. The extra menu item ends
        /// visible only if some Raportit window is open.
        /// </summary>
        private void raportit_listaan(object sender, EventArgs e)
        {
            foreach (Form fr in Application.OpenForms)//iteroidaan formikokoelmasta avoimilta formeilta tarkistetaan onko raportit auki
            {
                if (fr.GetType() == typeof(Raportit))
                {
                    raportitToolStripMenuItem.Visible = true;
                    break;
                }
                else
                {
                    raportitToolStripMenuItem.Visible = false;
                }

            }
        }

        /// <summary>
        /// The Ikkunat menu item reuses Avaa_raportit, so it activates the open Raportit window
        /// rather than opening a second one.
        /// </summary>
        private void Avaa_raportit2(object sender, EventArgs e)
        {
            Avaa_raportit();
        }

        private void suljeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button9_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button8_Click(object sender, EventArgs e)
        {
        }

        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The info window also opens as a single top-level instance, and an open one is
            // activated.
            foreach (Form fr in Application.OpenForms)
            {
                if (fr.GetType() == typeof(AboutBox))//aktivoidaan jos on jo avoinna
                {
                    fr.Activate();
                    return;
                }
            }

            AboutBox info = new AboutBox();
            info.Show();
        }
    }
}
