/*
 * Drives the stock-entry windows through whole save, edit and delete paths and checks the rows
 * they leave in the database. Each test starts from a new program home with one current-year
 * season, two storage places A and B, one product "Ohra" linked to that season, and a starting
 * entry of 10 in place 1. Uusi fills and saves a KirjausUusi window and returns the modal messages
 * raised while saving. Kirjaukset reads every entry back as "reason|sign amount|place" strings in
 * KirjausID order. Dispose closes all forms so windows left by one test do not reach the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Valneria.Tests
{
    public class KirjausTests : IDisposable
    {
        /// <summary>
        /// Ids of the season and product made in the constructor, used when tests add their own
        /// entries.
        /// </summary>
        readonly int kausi, ohra;

        /// <summary>
        /// The starting entry goes to place id 1, which is A because A is inserted first, so every
        /// test begins with a balance of 10 in A.
        /// </summary>
        public KirjausTests()
        {
            Testi.UusiKoti();
            kausi = Testi.Kausi(DateTime.Now.Year);
            Testi.Sql("INSERT INTO Varastopaikat (VarastopaikkaNimi, VarastopaikkaKuvaus) VALUES ('A', '')");
            Testi.Sql("INSERT INTO Varastopaikat (VarastopaikkaNimi, VarastopaikkaKuvaus) VALUES ('B', '')");
            ohra = Testi.Tuote("Ohra");
            Testi.Sql("INSERT INTO Kausi_Tuote (KausiID, TuoteID) VALUES (@p0, @p1)", kausi, ohra);
            Testi.Kirjaus(ohra, kausi, 10, false, 1, "Alkuvarasto");
        }

        public void Dispose()
        {
            // OpenForms is copied with ToList first because closing a form removes it from the
            // collection being enumerated.
            foreach (Form ikkuna in Application.OpenForms.Cast<Form>().ToList()) ikkuna.Close();
        }

        /// <summary>
        /// selite is matched against the Display of the selitteetCB items, so an unknown reason
        /// gives index -1 and selects nothing. varasto and kohde are typed into the combo boxes'
        /// Text, and kohde is set only when given, for transfers. The returned list is empty when
        /// the save raised no message box.
        /// </summary>
        static List<string> Uusi(string selite, string maara, string varasto = "A", string kohde = null)
        {
            KirjausUusi ikkuna = new KirjausUusi();
            ikkuna.Show();
            Testi.Kentta<ComboBox>(ikkuna, "tuoteKansiotCB").SelectedIndex = 1;
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
            // handler is called by hand before the product is chosen.
            Testi.Klikkaa(ikkuna, "tuoteKansiotCB_SelectionChangeCommitted");
            Testi.Kentta<ComboBox>(ikkuna, "tuoteUusiCB").SelectedIndex = 1;
            ComboBox selitteet = Testi.Kentta<ComboBox>(ikkuna, "uusiSeliteCB");
            selitteet.SelectedIndex = selitteet.Items.Cast<selitteetCB>().ToList().FindIndex(s => s.Display == selite);
            Testi.Kentta<ComboBox>(ikkuna, "VarastoComboBox").Text = varasto;
            if (kohde != null) Testi.Kentta<ComboBox>(ikkuna, "kohdeCB").Text = kohde;
            Testi.Kentta<TextBox>(ikkuna, "uusiMaara").Text = maara;
            // The save runs inside Testi.Aja so any message box is recorded and closed with OK
            // instead of blocking the test.
            var viestit = Testi.Aja(() => Testi.Klikkaa(ikkuna, "TallennaUusiKirjausBtn_Click"));
            ikkuna.Close();
            return viestit;
        }

        static string[] Kirjaukset()
        {
            // An empty filter with sort "KirjausID" takes all rows in id order. Laji true prints
            // "-" and false "+", and "0.##" drops trailing zeros, so a 10 with Laji false becomes
            // "+10".
            return new ValneriaDBDataSetCETableAdapters.KirjausTableAdapter().Kirjaus_raporttiin().Select("", "KirjausID")
                .Select(r => r["Selite"] + "|" + ((bool)r["Laji"] ? "-" : "+") + ((decimal)r["Maara"]).ToString("0.##") + "|" + r["Varastopaikka"]).ToArray();
        }

        [Fact]
        public void Uusi_kirjaus_tallentaa_oston_ja_kayton()
        {
            // A purchase of 5 and a use of 3 take A from 10 to 15 and then to 12.
            Assert.Empty(Uusi("Osto", "5"));
            Assert.Empty(Uusi("Käyttö", "3"));
            Assert.Equal(new[] { "Alkuvarasto|+10|A", "Osto|+5|A", "Käyttö|-3|A" }, Kirjaukset());
        }

        [Fact]
        public void Uusi_kirjaus_Mainin_ikkunana_tallentaa_oston_pysyy_auki_ja_sulkeutuu()
        {
            Main main = null;
            // Main is built inside Aja so any box raised at startup is answered.
            Testi.Aja(() => { main = new Main(); main.Show(); Application.DoEvents(); });
            // A fresh home has no valid license and the main buttons start disabled (see
            // MainTests), so they are enabled here before button1 is clicked.
            main.aktivoi_buttonit();
            // button1 opens Kirjaus as an MDI child, and its uusiKirjausBtn_Click opens
            // KirjausUusi as a second MDI child.
            Testi.Kentta<Button>(main, "button1").PerformClick();
            Testi.Klikkaa(main.MdiChildren.OfType<Kirjaus>().Single(), "uusiKirjausBtn_Click");
            KirjausUusi ikkuna = main.MdiChildren.OfType<KirjausUusi>().Single();
            Testi.Kentta<ComboBox>(ikkuna, "tuoteKansiotCB").SelectedIndex = 1;
            Testi.Klikkaa(ikkuna, "tuoteKansiotCB_SelectionChangeCommitted");
            Testi.Kentta<ComboBox>(ikkuna, "tuoteUusiCB").SelectedIndex = 1;
            ComboBox selitteet = Testi.Kentta<ComboBox>(ikkuna, "uusiSeliteCB");
            // Index 0 is "Osto", and choosing it sets the kind box to "Lisäys", as asserted next.
            selitteet.SelectedIndex = 0;
            Assert.Equal("Osto", selitteet.Text);
            Assert.Equal("Lisäys", Testi.Kentta<ComboBox>(ikkuna, "uusilajiCB").Text);
            Testi.Kentta<ComboBox>(ikkuna, "VarastoComboBox").Text = "A";
            Testi.Kentta<TextBox>(ikkuna, "uusiMaara").Text = "5";
            // With cbLisaaUusi checked, the window stays open after a successful save.
            Testi.Kentta<CheckBox>(ikkuna, "cbLisaaUusi").Checked = true;
            Assert.Empty(Testi.Aja(() => Testi.Klikkaa(ikkuna, "TallennaUusiKirjausBtn_Click")));

            // Kept open, a folder pick reselects the saved product, which can then be saved again.
            Testi.Kentta<ComboBox>(ikkuna, "tuoteKansiotCB").SelectedIndex = 1;
            Testi.Klikkaa(ikkuna, "tuoteKansiotCB_SelectionChangeCommitted");
            Assert.Equal("Ohra / luomu", Testi.Kentta<ComboBox>(ikkuna, "tuoteUusiCB").Text);
            Assert.True(Testi.Kentta<Button>(ikkuna, "TallennaUusiKirjausBtn").Enabled);
            selitteet.SelectedIndex = selitteet.Items.Cast<selitteetCB>().ToList().FindIndex(s => s.Display == "Käyttö");
            Testi.Kentta<ComboBox>(ikkuna, "VarastoComboBox").Text = "A";
            Testi.Kentta<TextBox>(ikkuna, "uusiMaara").Text = "50";
            // A use of 50 would take A from 15 to -35, so one box lists both balance errors and
            // nothing is saved.
            string virheet = Testi.Aja(() => Testi.Klikkaa(ikkuna, "TallennaUusiKirjausBtn_Click")).Single();
            Assert.Contains("Tase ei saa olla negatiivinen", virheet);
            Assert.Contains("Varasto (A) menee negatiiviseksi", virheet);
            // A use of 3 saved with the box unchecked closes the window. DoEvents processes the
            // pending messages before IsDisposed is checked.
            Testi.Kentta<TextBox>(ikkuna, "uusiMaara").Text = "3";
            Testi.Kentta<CheckBox>(ikkuna, "cbLisaaUusi").Checked = false;
            Assert.Empty(Testi.Aja(() => Testi.Klikkaa(ikkuna, "TallennaUusiKirjausBtn_Click")));
            Application.DoEvents();
            // The rejected use of 50 left no row, so the list equals the one in the first test.
            Assert.Equal(new[] { "Alkuvarasto|+10|A", "Osto|+5|A", "Käyttö|-3|A" }, Kirjaukset());
            Assert.True(ikkuna.IsDisposed);
            Assert.Contains(main, Application.OpenForms.Cast<Form>());
        }

        [Fact]
        public void Uusi_kirjaus_avautuu_edellisen_vuoden_kaudelle_myos_karkauspaivana()
        {
            // .ci/run also runs this with the clock at 29 February, which the season's year lacks.
            Testi.Sql("UPDATE Kausi SET Alku = @p0, Loppu = @p1", new DateTime(DateTime.Today.Year - 1, 1, 1), new DateTime(DateTime.Today.Year - 1, 12, 31));
            // The only season now lies wholly in last year. The window must open its date picker
            // inside that season, in last year and the current month. Only year and month are
            // compared, so a 29 February clock still passes.
            KirjausUusi ikkuna = new KirjausUusi();
            ikkuna.Show();
            DateTime pvm = Testi.Kentta<DateTimePicker>(ikkuna, "UusiPmvPicker").Value;
            Assert.Equal(new[] { DateTime.Today.Year - 1, DateTime.Today.Month }, new[] { pvm.Year, pvm.Month });
        }

        [Fact]
        public void Varaston_siirto_kirjataan_kahtena_riveina()
        {
            // A transfer of 4 from A to B is stored as two rows: -4 in A with the chosen reason
            // and +4 in B with "Varaston täydennys".
            Assert.Empty(Uusi("Varaston siirto toiseen", "4", "A", "B"));
            Assert.Equal(new[] { "Alkuvarasto|+10|A", "Varaston siirto toiseen|-4|A", "Varaston täydennys|+4|B" }, Kirjaukset());
        }

        [Fact]
        public void Tyhja_maara_ja_miinukselle_vievä_kaytto_hylataan()
        {
            // An empty amount gives a single box.
            Assert.Contains("Määrä-kenttä ei saa olla tyhjä", Uusi("Käyttö", "").Single());
            // A use of 12 is more than the 10 in A, so both balance errors come in one box.
            string virheet = Uusi("Käyttö", "12").Single();
            Assert.Contains("Tase ei saa olla negatiivinen", virheet);
            Assert.Contains("Varasto (A) menee negatiiviseksi", virheet);
            Assert.Equal(new[] { "Alkuvarasto|+10|A" }, Kirjaukset());
        }

        [Fact]
        public void Kirjausluettelo_suodattaa_kuukauden_ja_muokkaus_muuttaa_ja_poistaa_kirjauksen()
        {
            // Adds a use of 2 in place 1 dated 15 March this year, with Laji 1 marking a decrease.
            // The starting entry is dated 1 January by Testi.Kirjaus, so the unfiltered grid shows
            // 2 rows and the March filter leaves one.
            Testi.Sql("INSERT INTO Kirjaus (TuoteID, KausiID, Pvm, Maara, Tosite, Laji, Selite, KirjausInsert, KirjausUpdate, Elaimet, VarastopaikkaID) "
                + "VALUES (@p0, @p1, @p2, 2, '', 1, 'Käyttö', @p2, @p2, '', 1)", ohra, kausi, new DateTime(DateTime.Now.Year, 3, 15));
            Kirjaus luettelo = new Kirjaus();
            luettelo.Show();
            var dgv = Testi.Kentta<DataGridView>(luettelo, "dataGridView1");
            Assert.Equal(2, dgv.Rows.Count);
            Testi.Kentta<ComboBox>(luettelo, "HaekuukaudetCB").Text = "Maaliskuu";
            Testi.Klikkaa(luettelo, "button1_Click");
            Assert.Equal("Käyttö", Assert.Single(dgv.Rows.Cast<DataGridViewRow>()).Cells["Selite"].Value);

            // The grid's click handler is called with the Muokkaa column on row 0, which opens
            // KirjausMuokkaa for the March entry.
            Testi.Kutsu(luettelo, "MuokkaaKirjausta", dgv, new DataGridViewCellEventArgs(dgv.Columns["Muokkaa"].Index, 0));
            KirjausMuokkaa muokkaa = Application.OpenForms.OfType<KirjausMuokkaa>().Single();
            Testi.Kentta<TextBox>(muokkaa, "uusiMaara").Text = "4";
            // Changing the amount from 2 to 4 updates the same row, which keeps its reason and
            // sign.
            Assert.Equal(new[] { "Muutokset on tallennettu." }, Testi.Aja(() => Testi.Klikkaa(muokkaa, "MuokkaaBtn_Click")));
            Assert.Equal(new[] { "Alkuvarasto|+10|A", "Käyttö|-4|A" }, Kirjaukset());

            // The list is reloaded and filtered to March again, so row 0 is once more the edited
            // entry.
            Testi.Kutsu(luettelo, "OnloadToimenpiteet");
            Testi.Kentta<ComboBox>(luettelo, "HaekuukaudetCB").Text = "Maaliskuu";
            Testi.Klikkaa(luettelo, "button1_Click");
            Testi.Kutsu(luettelo, "MuokkaaKirjausta", dgv, new DataGridViewCellEventArgs(dgv.Columns["Muokkaa"].Index, 0));
            muokkaa = Application.OpenForms.OfType<KirjausMuokkaa>().Single();
            // The delete confirmation is answered Yes, leaving only the starting entry.
            Testi.Aja(() => Testi.Klikkaa(muokkaa, "PoistaBtn_Click"), (i, t) => DialogResult.Yes);
            Assert.Equal(new[] { "Alkuvarasto|+10|A" }, Kirjaukset());
        }
    }
}
