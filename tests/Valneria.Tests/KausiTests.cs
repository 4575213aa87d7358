/*
 * Drives the Kausi season window through Windows Forms. Each test starts from Testi.UusiKoti,
 * opens the form, calls its handlers by name through Testi helpers, and then checks the database
 * with SQL or through the typed data set. Testi.Aja runs an action and returns the messages shown
 * meanwhile. Given a second argument, it answers each question with that result, here always Yes,
 * which confirms deletes and bulk adds.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Valneria.Tests
{
    public class KausiTests
    {
        public KausiTests() { Testi.UusiKoti(); }

        /// <summary>
        /// Shows a Kausi window on its own, without Main; Show raises the form's Load event before
        /// the test uses it.
        /// </summary>
        static Kausi Avaa()
        {
            Kausi kausi = new Kausi();
            kausi.Show();
            return kausi;
        }

        [Fact]
        public void Uusi_kausi_kysyy_ja_kopioi_edellisen_kauden_tuotteet_alkuvarastoineen()
        {
            // Last year's season holds Ohra with 10 added and 3.5 taken, so the new season must
            // start with a single Alkuvarasto entry of 10 - 3.5 = 6.5.
            int vanha = Testi.Kausi(DateTime.Now.Year - 1);
            int tuote = Testi.Tuote("Ohra");
            Testi.Sql("INSERT INTO Kausi_Tuote (KausiID, TuoteID) VALUES (@p0, @p1)", vanha, tuote);
            Testi.Kirjaus(tuote, vanha, 10, false);
            Testi.Kirjaus(tuote, vanha, 3.5m, true);
            Main main = null;
            Testi.Aja(() => { main = new Main(); main.Show(); Application.DoEvents(); });
            main.aktivoi_buttonit();
            // Clicking KausiMainBtn opens the Kausi window as an MDI child of Main. Single fails
            // the test if none or several are open.
            Testi.Kentta<Button>(main, "KausiMainBtn").PerformClick();
            Kausi ikkuna = main.MdiChildren.OfType<Kausi>().Single();
            var viestit = Testi.Aja(() => Testi.Klikkaa(ikkuna, "Avaa_kausi_event"));
            main.Close();

            // Opening a season while last year's is the newest asks first and then reports
            // completion. The new season is taken as the largest KausiID.
            Assert.Equal(new[] { "Uuden kauden luominen", "Uuden kauden luonti on valmis" }, viestit);
            int uusi = Convert.ToInt32(Testi.Sql("SELECT MAX(KausiID) FROM Kausi"));
            Assert.NotEqual(vanha, uusi);
            Assert.Equal(1, Convert.ToInt32(Testi.Sql("SELECT COUNT(*) FROM Kausi_Tuote WHERE KausiID = @p0 AND TuoteID = @p1", uusi, tuote)));
            Assert.Equal(6.5m, Convert.ToDecimal(Testi.Sql("SELECT Maara FROM Kirjaus WHERE KausiID = @p0 AND Selite = 'Alkuvarasto'", uusi)));
        }
        /// <summary>
        /// Gives the index of the one row whose Nimi cell equals the name. Single throws if no row
        /// or several rows match.
        /// </summary>
        static int Rivi(DataGridView dgv, string nimi)
        {
            return dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Nimi"].Value.ToString() == nimi).Index;
        }

        /// <summary>
        /// Reads Kausi_Tuote into a new data set each time and returns the season's product ids
        /// sorted by TuoteID.
        /// </summary>
        static int[] Kaudessa(int kausi)
        {
            var ds = new ValneriaDBDataSetCE();
            new ValneriaDBDataSetCETableAdapters.Kausi_TuoteTableAdapter().Fill(ds.Kausi_Tuote);
            return ds.Kausi_Tuote.Select("KausiID=" + kausi, "TuoteID").Select(r => (int)r["TuoteID"]).ToArray();
        }

        [Fact]
        public void Taman_vuoden_kausi_avataan_ja_tyhja_kausi_poistetaan_mutta_kirjauksellinen_ei()
        {
            Kausi ikkuna = Avaa();
            // With no season at all, opening one makes this year's season without any message and
            // labels it 1 January to 31 December.
            Assert.Empty(Testi.Aja(() => Testi.Klikkaa(ikkuna, "Avaa_kausi_event")));
            int vuosi = DateTime.Now.Year;
            Assert.Equal(string.Format("01.01.{0} - 31.12.{0}", vuosi), Testi.Kentta<Label>(ikkuna, "label1").Text);
            Assert.Equal(1, Convert.ToInt32(Testi.Sql("SELECT COUNT(*) FROM Kausi WHERE Alku = @p0", new DateTime(vuosi, 1, 1))));

            // With Yes answered, deleting the empty season removes it, and the last message is
            // Kausi on poistettu.
            var viestit = Testi.Aja(() => Testi.Klikkaa(ikkuna, "PoistaKausiBTN_Click"), (i, t) => DialogResult.Yes);
            Assert.Equal("Kausi on poistettu", viestit.Last());
            Assert.Equal(0, Convert.ToInt32(Testi.Sql("SELECT COUNT(*) FROM Kausi")));

            int kausi = Testi.Kausi(vuosi);
            Testi.Kirjaus(Testi.Tuote("Ohra"), kausi, 1, false);
            // onload_toimenpiteet is called again so the window picks up the season and entry made
            // after it opened; the delete that follows must then be refused.
            Testi.Kutsu(ikkuna, "onload_toimenpiteet");
            Assert.Equal(new[] { "Kautta ei voitu poista, koska kauteen on tallennettu kirjauksia.\n Ole hyvä ja poista kirjaukset ensin." },
                Testi.Aja(() => Testi.Klikkaa(ikkuna, "PoistaKausiBTN_Click"), (i, t) => DialogResult.Yes));
            Assert.Equal(1, Convert.ToInt32(Testi.Sql("SELECT COUNT(*) FROM Kausi")));
            ikkuna.Close();
        }

        [Fact]
        public void Tuotteet_lisataan_ja_poistetaan_kaudesta_yksitellen_ja_kaikki_mutta_kirjauksellista_ei_poisteta()
        {
            int kausi = Testi.Kausi(DateTime.Now.Year);
            int ohra = Testi.Tuote("Ohra"), kaura = Testi.Tuote("Kaura"), vehna = Testi.Tuote("Vehnä");
            Kausi ikkuna = Avaa();
            var ei = Testi.Kentta<DataGridView>(ikkuna, "dataGridView_ei_kaudessa");
            var kaudessa = Testi.Kentta<DataGridView>(ikkuna, "dataGridView_kaudessa");

            // The cell event is given the last column and the row of Ohra, as a click on that
            // row's last cell would be.
            Testi.Kutsu(ikkuna, "LisaaValittuRiviKauteen", ei, new DataGridViewCellEventArgs(ei.ColumnCount - 1, Rivi(ei, "Ohra")));
            Assert.Equal(new[] { ohra }, Kaudessa(kausi));
            Testi.Aja(() => Testi.Klikkaa(ikkuna, "Lisaa_kaikki_kauteen_Click"), (i, t) => DialogResult.Yes);
            Assert.Equal(new[] { ohra, kaura, vehna }, Kaudessa(kausi));

            // An entry on Kaura blocks its removal with a message, while Ohra, which has none, is
            // removed. Removing all then drops Vehnä and keeps Kaura.
            Testi.Kirjaus(kaura, kausi, 2, false);
            Assert.Equal(new[] { "Tuotetta Kaura ei voitu poistaa kaudesta.\nTuotteelle on tehty kirjauksia." },
                Testi.Aja(() => Testi.Kutsu(ikkuna, "PoistaValittuRiviKaudesta", kaudessa, new DataGridViewCellEventArgs(kaudessa.ColumnCount - 1, Rivi(kaudessa, "Kaura")))));
            Testi.Kutsu(ikkuna, "PoistaValittuRiviKaudesta", kaudessa, new DataGridViewCellEventArgs(kaudessa.ColumnCount - 1, Rivi(kaudessa, "Ohra")));
            Assert.Equal(new[] { kaura, vehna }, Kaudessa(kausi));

            var viestit = Testi.Aja(() => Testi.Klikkaa(ikkuna, "Poista_kaikki_kaudesta_Click"), (i, t) => DialogResult.Yes);
            Assert.Equal("Tuotteita ei voitu poistaa kaudesta", viestit.Last());
            Assert.Equal(new[] { kaura }, Kaudessa(kausi));
            ikkuna.Close();
        }
    }
}
