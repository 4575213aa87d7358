/*
 * Tests backing up and restoring the database through the application's forms. MainVie copies the
 * database file into a new timestamped folder. MainTuo restores either from such a .bak copy or
 * from six pipe-separated CSV files, each ending in a check line. xUnit builds a new instance per
 * test, so every test gets its own home directory and identifiers from the constructor. Each test
 * sets polkuTB, invokes click handlers through Testi.Aja, and checks the collected dialog texts
 * and the database contents.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Valneria.Tests
{
    public class VarmuuskopioTests
    {
        /// <summary>
        /// Directory returned by Testi.UusiKoti that holds ValneriaDB40.sdf; tests copy, compare or
        /// delete that file here.
        /// </summary>
        readonly string kanta;

        public VarmuuskopioTests()
        {
            kanta = Testi.UusiKoti();
            // The farm id feeds Md5 and the farm-id checks during restore. The license value
            // matches what the quick-restore test writes into Asetus row 1.
            Vakiot.Tilatunnus = "123456789";
            Vakiot.Lisenssinumero = "ZL1ABCDEFG";
        }

        static string Kansio()
        {
            // A GUID in "N" format gives a new, empty folder per call. The first test relies on
            // that emptiness, so the only subdirectory must be the new backup.
            string kansio = Path.Combine(Path.GetTempPath(), "valneria-varmuuskopiot-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(kansio);
            return kansio;
        }

        static void Perustiedot(string etunimi, string tila)
        {
            // The update touches every Perustiedot row; a row is inserted only when zero rows were
            // updated. Repeated calls therefore keep one row holding the latest values.
            if (Testi.Sql("UPDATE Perustiedot SET Etunimi = @p0, Tila = @p1", etunimi, tila).Equals(0))
                Testi.Sql("INSERT INTO Perustiedot (Etunimi, Sukunimi, Katuosoite1, Katuosoite2, Postinumero, Postitoimipaikka, Tila, Luomurekisterinumero, Tuotantosuunta) "
                + "VALUES (@p0, 'M', 'Tie', '', '11111', 'X', @p1, '', 1)", etunimi, tila);
        }

        static System.Collections.Generic.List<string> Palauta(string kansio)
        {
            MainTuo tuo = new MainTuo();
            tuo.Show();
            Testi.Kentta<TextBox>(tuo, "polkuTB").Text = kansio;
            // Every dialog is answered Yes so restore confirmations go ahead. The returned list
            // holds the shown message texts, with the outcome last.
            return Testi.Aja(() => Testi.Klikkaa(tuo, "PalautaBtn_Click"), (i, t) => DialogResult.Yes);
        }

        /// <summary>
        /// Check value that must end every CSV file of the slow restore; it changes whenever the
        /// constructor's farm id changes.
        /// </summary>
        static string Md5() { return laskentasaannot.getMd5Hash("x" + Vakiot.Tilatunnus); }

        [Fact]
        public void Varmuuskopio_kopioi_tietokannan_uuteen_aikaleimattuun_kansioon()
        {
            Testi.Kausi(2025);
            string kansio = Kansio();
            MainVie vie = new MainVie();
            vie.Show();
            Testi.Kentta<TextBox>(vie, "polkuTB").Text = kansio;
            // The success message must be the only dialog shown.
            Assert.Equal(new[] { "Varmuuskopion tekeminen valmis" }, Testi.Aja(() => Testi.Klikkaa(vie, "BtnLuoBU_Click")));

            string kopio = Directory.GetDirectories(kansio).Single();
            // The regex checks only the shape of the name: eight digits, an underscore and six
            // digits.
            Assert.Matches(@"^\d{8}_\d{6}$", Path.GetFileName(kopio));
            // The backup must be a byte-for-byte copy of the database, saved with a .bak suffix.
            Assert.Equal(File.ReadAllBytes(Path.Combine(kanta, "ValneriaDB40.sdf")), File.ReadAllBytes(Path.Combine(kopio, "ValneriaDB40.sdf.bak")));
        }

        [Fact]
        public void Varmuuskopio_ilmoittaa_virheen_kun_kansiota_ei_voi_luoda_tai_tietokantaa_ei_ole()
        {
            MainVie vie = new MainVie();
            vie.Show();
            // Creating the backup folder under /proc fails, which must give error 109 and leave
            // SuljeBtn enabled again.
            Testi.Kentta<TextBox>(vie, "polkuTB").Text = "/proc";
            Assert.Equal(new[] { "Tietojen kirjoittaminen tiedostoon epäonnistui.\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: 109" },
                Testi.Aja(() => Testi.Klikkaa(vie, "BtnLuoBU_Click")));
            Assert.True(Testi.Kentta<Button>(vie, "SuljeBtn").Enabled);

            string kansio = Kansio();
            Testi.Kentta<TextBox>(vie, "polkuTB").Text = kansio;
            // With a writable folder but no database file, the error is 111, and no partly made
            // timestamped folder may remain.
            File.Delete(Path.Combine(kanta, "ValneriaDB40.sdf"));
            Assert.Equal(new[] { "Tietojen varmuuskopioinnissa tapahtui virhe.\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: 111" },
                Testi.Aja(() => Testi.Klikkaa(vie, "BtnLuoBU_Click")));
            Assert.Empty(Directory.GetDirectories(kansio));
            vie.Close();
        }

        [Fact]
        public void Nopea_palautus_tuo_kaudet_tuotteet_ja_kirjaukset_ja_pitaa_nykyiset_perustiedot_ja_lisenssin()
        {
            Perustiedot("Silloin", "123456789");
            int kausi = Testi.Kausi(2025), tuote = Testi.Tuote("Ohra");
            Testi.Kirjaus(tuote, kausi, 7, false);
            string kansio = Kansio();
            // The snapshot holds "Silloin", one product and an entry of 7. The data is then
            // deleted and changed so the restored values can be told apart from the current ones.
            File.Copy(Path.Combine(kanta, "ValneriaDB40.sdf"), Path.Combine(kansio, "ValneriaDB40.sdf.bak"));
            Testi.Sql("DELETE FROM Kirjaus");
            Testi.Sql("DELETE FROM Tuote");
            Testi.Sql("DELETE FROM Kausi");
            Perustiedot("Nyt", "123456789");
            Testi.Sql("UPDATE Asetus SET Arvo = 'ZL1ABCDEFG' WHERE AsetusID = 1");

            // The product and entry return under their original IDs, while Perustiedot "Nyt" and
            // the Asetus license value stay as they were before the restore.
            Assert.Equal("Palautus valmis", Palauta(kansio).Last());
            Assert.Equal("Ohra", Testi.Sql("SELECT Nimi FROM Tuote WHERE TuoteID = @p0", tuote));
            Assert.Equal(7m, Convert.ToDecimal(Testi.Sql("SELECT Maara FROM Kirjaus WHERE KausiID = @p0", kausi)));
            Assert.Equal("Nyt", Testi.Sql("SELECT Etunimi FROM Perustiedot WHERE PerustiedotID = 1"));
            Assert.Equal("ZL1ABCDEFG", Testi.Sql("SELECT Arvo FROM Asetus WHERE AsetusID = 1"));
        }

        [Fact]
        public void Palautus_Mainin_valikosta_ajaa_lisenssin_tarkistuksen_uudelleen()
        {
            Perustiedot("Silloin", "123456789");
            string kansio = Kansio();
            File.Copy(Path.Combine(kanta, "ValneriaDB40.sdf"), Path.Combine(kansio, "ValneriaDB40.sdf.bak"));
            Main main = null;
            // Main is created inside Testi.Aja so dialogs shown at startup are answered. The
            // Perustiedot child it opens is then closed and aktivoi_buttonit is called before the
            // menu is used.
            Testi.Aja(() => { main = new Main(); main.Show(); Application.DoEvents(); });
            main.MdiChildren.OfType<Perustiedot>().Single().Close();
            main.aktivoi_buttonit();

            var viestit = Testi.Aja(() => Testi.Kentta<ToolStripMenuItem>(main, "tuoTietojaVarmuuskopiostaToolStripMenuItem").PerformClick(), (ikkuna, teksti) =>
            {
                // Dialogs other than MainTuo get Yes. For MainTuo, the path is set and the restore
                // click is posted with BeginInvoke so it runs after this handler returns.
                // Returning None leaves the window open.
                if (!(ikkuna is MainTuo)) return DialogResult.Yes;
                Testi.Kentta<TextBox>(ikkuna, "polkuTB").Text = kansio;
                ikkuna.BeginInvoke(new Action(() => Testi.Klikkaa(ikkuna, "PalautaBtn_Click")));
                return DialogResult.None;
            });
            Assert.Equal("Palautus valmis", viestit.Last());
            // After the restore, these buttons and the backup menu are disabled and a Perustiedot
            // child with varMoodi 0 is open, which is how the repeated license check shows.
            foreach (string nappi in new[] { "button1", "KausiMainBtn", "TuotteetMainBtn" })
                Assert.False(Testi.Kentta<Button>(main, nappi).Enabled);
            Assert.False(Testi.Kentta<ToolStripMenuItem>(main, "varmuuskopiointiToolStripMenuItem").Enabled);
            Assert.Equal(0, main.MdiChildren.OfType<Perustiedot>().Single().varMoodi);
            main.Close();
        }

        [Fact]
        public void Toisen_tilan_varmuuskopiota_ei_palauteta()
        {
            // The backup is taken under farm id 999999999 while the current id is 123456789. It is
            // rejected, so the Kausi table emptied below stays empty.
            Perustiedot("Toinen", "999999999");
            Testi.Kausi(2025);
            string kansio = Kansio();
            File.Copy(Path.Combine(kanta, "ValneriaDB40.sdf"), Path.Combine(kansio, "ValneriaDB40.sdf.bak"));
            Perustiedot("Nyt", "123456789");
            Testi.Sql("DELETE FROM Kausi");

            Assert.Equal("Varmuuskopiota ei voi palauttaa. Varmuuskopiossa väärä tilatunnus", Palauta(kansio).Last());
            Assert.Equal(0, Convert.ToInt32(Testi.Sql("SELECT COUNT(*) FROM Kausi")));
        }

        [Fact]
        public void Hidas_palautus_tuo_vanhan_varmuuskopion_kuusi_tiedostoa()
        {
            string kansio = Kansio();
            string loppu = "\r\n" + Md5();
            // Each file holds pipe-separated rows ending in CRLF, followed by the Md5 check line.
            // Dates use the dd.MM.yyyy H.mm.ss form.
            File.WriteAllText(Path.Combine(kansio, "Kausi.csv"), "1|01.01.2024 0.00.00|31.12.2024 0.00.00" + loppu);
            File.WriteAllText(Path.Combine(kansio, "Tuotekansiot.csv"), "100|Oma kansio|1" + loppu);
            File.WriteAllText(Path.Combine(kansio, "Varastopaikat.csv"), "1|Siilo|" + loppu);
            File.WriteAllText(Path.Combine(kansio, "Tuote.csv"), "1|Ohra|8|luomu|True||100" + loppu);
            File.WriteAllText(Path.Combine(kansio, "Kausi_Tuote.csv"), "1|1" + loppu);
            // The second entry comes from a version without storage locations: it has no column 11.
            File.WriteAllText(Path.Combine(kansio, "Kirjaus.csv"), "1|1|1|02.01.2024 0.00.00|10,5||False|Osto|02.01.2024 0.00.00|02.01.2024 0.00.00||1\r\n"
                + "2|1|1|03.01.2024 0.00.00|2||False|Osto|03.01.2024 0.00.00|03.01.2024 0.00.00|" + loppu);

            Assert.Equal("Palautus valmis", Palauta(kansio).Last());
            var ds = new ValneriaDBDataSetCE();
            new ValneriaDBDataSetCETableAdapters.Tuote_KaikkiTableAdapter().Fill(ds.Tuote_Kaikki);
            // The product links to folder 100, "Oma kansio", from Tuotekansiot.csv, and its unit
            // value 8 comes out as Selite "hehtolitraa".
            Assert.Equal("Ohra|hehtolitraa|Oma kansio|True", string.Join("|", ds.Tuote_Kaikki.Select().Select(r => r["Nimi"] + "|" + r["Selite"] + "|" + r["Tuotekansio"] + "|" + r["Tila"])));
            Assert.Equal(1, Convert.ToInt32(Testi.Sql("SELECT COUNT(*) FROM Kausi_Tuote WHERE KausiID = 1 AND TuoteID = 1")));
            var kirjaus = new ValneriaDBDataSetCETableAdapters.KirjausTableAdapter().Kirjaus_raporttiin().Select("KirjausID = 1").Single();
            // The first entry keeps quantity 10,5 and its date, and column 11 links it to storage
            // location 1, "Siilo".
            Assert.Equal("10,5|Siilo|" + new DateTime(2024, 1, 2), kirjaus["Maara"] + "|" + kirjaus["Varastopaikka"] + "|" + kirjaus["Pvm"]);
            // The entry without column 11 gets VarastopaikkaID 0, read back as a long.
            Assert.Equal(0L, Testi.Sql("SELECT VarastopaikkaID FROM Kirjaus WHERE KirjausID = 2 AND Maara = 2"));
            Assert.Equal(new DateTime(2024, 1, 1), Testi.Sql("SELECT Alku FROM Kausi WHERE KausiID = 1"));
        }

        [Fact]
        public void Hidas_palautus_ei_tuo_tuotekansioita_virheellisella_tarkisteella()
        {
            string kansio = Kansio();
            foreach (string taulu in new[] { "Kausi", "Varastopaikat", "Tuote", "Kausi_Tuote", "Kirjaus" })
                File.WriteAllText(Path.Combine(kansio, taulu + ".csv"), Md5());
            // The other five files hold only a valid check line, so only Tuotekansiot.csv fails,
            // because its last line is not the Md5 value.
            File.WriteAllText(Path.Combine(kansio, "Tuotekansiot.csv"), "100|Oma kansio|0\r\nvaara tarkiste");

            Assert.Contains("Tietojen palautuksessa tapahtui virhe.\nTiedosto (Tuotekansiot.csv) on virheellinen.", Palauta(kansio));
            // Folder 100 must not be added, and the count of 13 folders already present stays
            // unchanged.
            Assert.Equal(0, Convert.ToInt32(Testi.Sql("SELECT COUNT(*) FROM Tuotekansiot WHERE KansioID > 99")));
            Assert.Equal(13, Convert.ToInt32(Testi.Sql("SELECT COUNT(*) FROM Tuotekansiot")));
        }

        [Fact]
        public void Palautus_esivalitsee_uusimman_varmuuskopion()
        {
            // This test uses the real Documents folder, so it records whether the root already
            // existed.
            string juuri = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ValneriaVarmuuskopiot");
            bool oli = Directory.Exists(juuri);
            // Builds six names, 29991230_235959 through 29991235_235959. The expected preselection
            // is the last one, which has the greatest name.
            string[] kopiot = Enumerable.Range(0, 6).Select(i => Path.Combine(juuri, "2999123" + i + "_235959")).ToArray();
            foreach (string kopio in kopiot) Directory.CreateDirectory(kopio);
            try
            {
                MainTuo tuo = new MainTuo();
                tuo.Show();
                Assert.Equal(kopiot.Last(), Testi.Kentta<TextBox>(tuo, "polkuTB").Text);
                tuo.Close();
            }
            finally
            {
                foreach (string kopio in kopiot) Directory.Delete(kopio);
                // The root is removed only if this test created it.
                if (!oli) Directory.Delete(juuri);
            }
        }
    }
}
