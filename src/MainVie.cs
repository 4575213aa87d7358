/*
 * Backs up the application's .sdf database file into a new time-stamped folder under the path
 * shown on the form. Load sets a default target folder, the folder button can change it, and the
 * backup button creates the folder and copies the database file into it as ValneriaDB40.sdf.bak.
 * Only when that copy throws does vanha_vie run: it fills each table through a new table adapter
 * and writes it as a pipe-separated .csv file ending in a hash line. Errors are reported in
 * message boxes carrying numeric codes 104 to 111, and the progress bar moves only in the table
 * export path.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Security;

namespace Valneria
{
    public partial class MainVie : Form
    {
        public MainVie()
        {
            InitializeComponent();
        }
        private void BtnLuoBU_Click(object sender, EventArgs e)
        {
            // The progress bar is shown and closing is disabled while the backup runs, and every
            // exit path below re-enables SuljeBtn.
            progressBar1.Visible = true;
            SuljeBtn.Enabled = false;
            string newPath = polkuTB.Text;
            // Hakee päivämäärän- ja ajan
            // The timestamp has second resolution. Two backups in the same second share a folder,
            // and the copy overwrites the earlier file.
            string paivays = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            // The suffix is added only when the checkbox is ticked. The checkbox starts hidden in
            // the designer, so the folder name is then just the timestamp.
            if (vievaintuotteetCb.Checked == true)
            {
                paivays = paivays + "_vain_tuotetiedot";
            }
            // newPath now names the new backup folder inside the chosen folder, and every file of
            // this backup is written into it.
            newPath = Path.Combine(newPath, paivays);
            // CreateDirectory also creates missing parent folders, such as the default folder on
            // first use. A folder that cannot be created ends the backup with code 109.
            try
            {
                Directory.CreateDirectory(newPath);
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0} Exception caught.", ex);
                MessageBox.Show("Tietojen kirjoittaminen tiedostoon epäonnistui.\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: 109");
                SuljeBtn.Enabled = true;
                return;
            }
            
            // The path is LocalApplicationData\Valneria Tuotevirtakirjanpito\ValneriaDB40.sdf. The
            // extension is appended after Path.Combine, so it lands on the file name.
            string sourcePath = Path.Combine(
                                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                                             "Valneria Tuotevirtakirjanpito"), "ValneriaDB40") + ".sdf";

            if (File.Exists(sourcePath))
            {
                // The copy overwrites an existing .bak of the same name. The completion message
                // below is still shown after the fallback export, even if parts of that export
                // reported their own errors.
                try
                {
                    // Kopioidaan sdf-tietokantatiedosto kerralla
                    File.Copy(sourcePath, Path.Combine(newPath, "ValneriaDB40.sdf.bak"), true);
                }
                catch (Exception)
                {
                    // Kopiointi ei onnistunut, joten viedään taulut vanhalla tavalla
                    vanha_vie(newPath);

                }
            }
            else
            {
                // Without the database file there is nothing to back up: the empty folder is
                // removed and the error is shown instead of the completion message.
                Directory.Delete(newPath);
                MessageBox.Show("Tietojen varmuuskopioinnissa tapahtui virhe.\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: 111");
                SuljeBtn.Enabled = true;
                return;
            }
            // Reached after a successful copy or after the table export. The backup button is
            // disabled so this form cannot start a second backup before it closes.
            SuljeBtn.Enabled = true;
            BtnLuoBU.Enabled = false;

            MessageBox.Show("Varmuuskopion tekeminen valmis");
            Close();
        }
        /// <summary>
        /// Exports the tables in a fixed order, each into its own file in newPath, and after each
        /// one raises the progress bar to a checkpoint: 15, 80, 85, 95, 98, then 100. The checks
        /// only ever raise the value, so the bar never moves backwards. A failing table still
        /// advances the bar, because its method handles its own errors.
        /// </summary>
        private void vanha_vie(string newPath)
        {
            TuoteHaku(newPath);
            if (progressBar1.Value < 15)
            {
                progressBar1.Value = 15;
            }

            KirjauksetHaku(newPath);
            if (progressBar1.Value < 80)
            {
                progressBar1.Value = 80;
            }

            KausiHaku(newPath);
            if (progressBar1.Value < 85)
            {
                progressBar1.Value = 85;
            }

            KausiTuoteHaku(newPath);
            if (progressBar1.Value < 95)
            {
                progressBar1.Value = 95;
            }

            VarastopaikatHaku(newPath);
            if (progressBar1.Value < 98)
            {
                progressBar1.Value = 98;
            }

            TuoteKansiotHaku(newPath);
            if (progressBar1.Value < 100)
            {
                progressBar1.Value = 100;
            }

        }
        /// <summary>
        /// The Haku methods share one pattern. A fresh table adapter fills the matching table of
        /// valneriaDBDataSetCE1, and a failed Fill shows a coded message but does not stop. The
        /// rows picked by Select are then handed to Luo_tiedosto, so a file is written even when
        /// the table could not be read.
        /// </summary>
        private void TuoteKansiotHaku(string newPath)
        {
            ValneriaDBDataSetCETableAdapters.TuotekansiotTableAdapter tuotekansiotTableAdapter =
                    new ValneriaDBDataSetCETableAdapters.TuotekansiotTableAdapter();
            DataRow[] dr;

            try
            {
                tuotekansiotTableAdapter.Fill(valneriaDBDataSetCE1.Tuotekansiot);
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0} Exception caught.", ex);
                MessageBox.Show("Tietojen varmuuskopioinnissa tapahtui virhe.\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: 108");
            }

            // Only folders with KansioID above 99 are exported; lower IDs are left out of the
            // file.
            dr = valneriaDBDataSetCE1.Tuotekansiot.Select("KansioID>99");

            Luo_tiedosto(dr, "Tuotekansiot", newPath);
        }
        private void VarastopaikatHaku(string newPath)
        {
            ValneriaDBDataSetCETableAdapters.VarastopaikatTableAdapter varastopaikatTableAdapter =
                    new ValneriaDBDataSetCETableAdapters.VarastopaikatTableAdapter();
            DataRow[] dr;

            try
            {
                varastopaikatTableAdapter.Fill(valneriaDBDataSetCE1.Varastopaikat);
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0} Exception caught.", ex);
                MessageBox.Show("Tietojen varmuuskopioinnissa tapahtui virhe.\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: 110");
            }

            // Rows with VarastopaikkaID 0 or below are left out of the file.
            dr = valneriaDBDataSetCE1.Varastopaikat.Select("VarastopaikkaID>0");

            Luo_tiedosto(dr, "Varastopaikat", newPath);
        }      
        private void KausiTuoteHaku(string newPath)
        {
            ValneriaDBDataSetCETableAdapters.Kausi_TuoteTableAdapter kausi_TuoteTableAdapter =
                    new ValneriaDBDataSetCETableAdapters.Kausi_TuoteTableAdapter();
            DataRow[] dr;

            try
            {
                kausi_TuoteTableAdapter.Fill(valneriaDBDataSetCE1.Kausi_Tuote);
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0} Exception caught.", ex);
                MessageBox.Show("Tietojen varmuuskopioinnissa tapahtui virhe.\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: 107");
            }

            // With the checkbox ticked, only rows with KausiID below -100 are kept; otherwise
            // every row is exported.
            if (vievaintuotteetCb.Checked == true)
            {
                    dr = valneriaDBDataSetCE1.Kausi_Tuote.Select("KausiID<-100");
            }
            else
            {
                    dr = valneriaDBDataSetCE1.Kausi_Tuote.Select();
            }

            Luo_tiedosto(dr, "Kausi_Tuote", newPath);
        }
        private void KausiHaku(string newPath)
        {
            ValneriaDBDataSetCETableAdapters.KausiTableAdapter kausiTableAdapter =
                    new ValneriaDBDataSetCETableAdapters.KausiTableAdapter();
            DataRow[] dr;

            try
            {
                kausiTableAdapter.Fill(valneriaDBDataSetCE1.Kausi);
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0} Exception caught.", ex);
                MessageBox.Show("Tietojen varmuuskopioinnissa tapahtui virhe.\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: 106");
            }
            if (vievaintuotteetCb.Checked == true)
            {

                    dr = valneriaDBDataSetCE1.Kausi.Select("KausiID<-100");
            }
            else
            {
                    dr = valneriaDBDataSetCE1.Kausi.Select();
            }

            Luo_tiedosto(dr, "Kausi", newPath);
        }
        private void KirjauksetHaku(string newPath)
        {
            ValneriaDBDataSetCETableAdapters.KirjausTableAdapter kirjausTableAdapter =
                    new ValneriaDBDataSetCETableAdapters.KirjausTableAdapter();
            DataRow[] dr;

            try
            {
                kirjausTableAdapter.Fill(valneriaDBDataSetCE1.Kirjaus);
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0} Exception caught.", ex);
                MessageBox.Show("Tietojen varmuuskopioinnissa tapahtui virhe.\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: 105");
            }
            // With the checkbox ticked, only rows whose KirjausID is exactly -100 are kept.
            if (vievaintuotteetCb.Checked == true)
            {
                    dr = valneriaDBDataSetCE1.Kirjaus.Select("KirjausID=-100");
            }
            else
            {


                    dr = valneriaDBDataSetCE1.Kirjaus.Select();
            }
            Luo_tiedosto(dr, "Kirjaus", newPath);

        }
        private void TuoteHaku(string newPath)
        {
            ValneriaDBDataSetCETableAdapters.TuoteTableAdapter tuoteTableAdapter =
                    new ValneriaDBDataSetCETableAdapters.TuoteTableAdapter();
            DataRow[] dr;

            try
            {
                tuoteTableAdapter.Fill(valneriaDBDataSetCE1.Tuote);
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0} Exception caught.", ex);
                MessageBox.Show("Tietojen varmuuskopioinnissa tapahtui virhe.\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: 104");
            }
            // Product rows are always exported in full, whatever the checkbox says.
            dr = valneriaDBDataSetCE1.Tuote.Select();

            Luo_tiedosto(dr, "Tuote", newPath);
        }

        /// <summary>
        /// Builds the whole file in memory: one line per row with the column values joined by |,
        /// then a final line holding the getMd5Hash value of "x" plus Vakiot.Tilatunnus.
        /// </summary>
        private void Luo_tiedosto(DataRow[] dr, string Tiedosto, string newPath)
        {
            StringBuilder csv = new StringBuilder();

            if (dr.Length != 0)
            {
                for (int i = 0; i < dr.Length; i++)
                {
                    // Each value, DBNull included, is written with ToString and followed by |, so
                    // every row ends with a trailing separator.
                    foreach (object dc in dr[i].ItemArray)
                    {
                        csv.Append(dc.ToString() + "|");
                    }
                    // Replaces only the last character, which is the trailing | of the row just
                    // added, with CRLF. For values 5 and abc, "5|abc|" becomes 5|abc followed by a
                    // line break.
                    csv.Replace("|", "\r\n", csv.Length - 1, 1);
                }
            }

            // The hash goes after the last row with no line break after it. With no rows, the file
            // holds only this line.
            csv.Append(laskentasaannot.getMd5Hash("x" + Vakiot.Tilatunnus));
            try
            {
                string filename = Tiedosto + ".csv";

                // A StreamWriter opened on a path overwrites any existing file of that name. A
                // write failure shows code 109, and the export carries on with the next table.
                newPath = Path.Combine(newPath, filename);

                // Create a file to write to.
                using(StreamWriter sw = new StreamWriter(newPath))
                { sw.Write(csv.ToString());}
                
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0} Exception caught.", ex);
                MessageBox.Show("Tietojen kirjoittaminen tiedostoon epäonnistui.\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: 109");
            }
        }
        private void SuljeBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void MainVie_Load(object sender, EventArgs e)
        {
            SuljeBtn.Enabled = true;
            BtnLuoBU.Enabled = true;
            // Resets the bar so that vanha_vie's checkpoint checks start from zero.
            progressBar1.Value = 0;
            // The default target is a ValneriaVarmuuskopiot folder under the user's documents,
            // created only when a backup is made. polkuTB is read-only, so the folder browser is
            // the only way to change it.
            string newPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                                        "ValneriaVarmuuskopiot");
            
            // The folder browser opens at the current default folder.
            folderBrowserDialog1.SelectedPath = newPath;

           polkuTB.Text = newPath;
            
        }

        private void polkuBtn_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog keeps the previous path.
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
               
                polkuTB.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void vievaintuotteetCb_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
