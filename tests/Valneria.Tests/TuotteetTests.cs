/*
 * Each test opens a Tuotteet window on a new database. The tests add, edit and delete products,
 * check that a product with entries can be neither edited nor deleted, add product folders and
 * storage places, and check that blank names are rejected in every product window. Lista reads the
 * grid as "name/unit/folder", Muokkaa opens the edit window from a row's Muokkaa cell, and Dispose
 * closes every form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Valneria.Tests
{
    public class TuotteetTests : IDisposable
    {
        readonly Tuotteet tuotteet;

        public TuotteetTests()
        {
            Testi.UusiTietokanta();
            tuotteet = new Tuotteet();
            tuotteet.Show();
        }

        public void Dispose()
        {
            // OpenForms is copied first because closing a form removes it from the collection.
            foreach (Form ikkuna in Application.OpenForms.Cast<Form>().ToList()) ikkuna.Close();
        }

        /// <summary>
        /// Single fails the test if there is no window of that type or more than one.
        /// </summary>
        T Ikkuna<T>() where T : Form { return Application.OpenForms.OfType<T>().Single(); }

        string[] Lista()
        {
            var dgv = Testi.Kentta<DataGridView>(tuotteet, "tuotteetDGV");
            // The Selite column shows the unit name, such as "kilogrammaa", and Tuotekansio shows
            // the folder name.
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Nimi"].Value + "/" + r.Cells["Selite"].Value + "/" + r.Cells["Tuotekansio"].Value).ToArray();
        }

        TuotteetMuokkaa Muokkaa(string nimi)
        {
            var dgv = Testi.Kentta<DataGridView>(tuotteet, "tuotteetDGV");
            // The row is found by exact name and must be unique, and the handler is called with
            // the Muokkaa column of that row.
            int rivi = dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Nimi"].Value.ToString() == nimi).Index;
            Testi.Kutsu(tuotteet, "tuotteetDGV_CellContentClick", dgv, new DataGridViewCellEventArgs(dgv.Columns["Muokkaa"].Index, rivi));
            return Ikkuna<TuotteetMuokkaa>();
        }

        [Fact]
        public void Uusi_tuote_tallentuu_ja_nakyy_listassa()
        {
            Testi.Klikkaa(tuotteet, "uusiTuoteBtn_Click");
            TuotteetUusi uusi = Ikkuna<TuotteetUusi>();
            Testi.Kentta<TextBox>(uusi, "AddNimitextBox1").Text = "Ohra";
            // Index 1 in the folder, phase and unit lists gives folder Päätaso and unit
            // kilogrammaa in the grid.
            Testi.Kentta<ComboBox>(uusi, "TuotekansiotCB").SelectedIndex = 1;
            Testi.Kentta<ComboBox>(uusi, "AddVaihecomboBox2").SelectedIndex = 1;
            Testi.Kentta<ComboBox>(uusi, "UusiYksikotCB").SelectedIndex = 1;
            Assert.Empty(Testi.Aja(() => Testi.Klikkaa(uusi, "TallennaBtn_Click")));

            Assert.Equal(new[] { "Ohra/kilogrammaa/Päätaso" }, Lista());
        }

        [Fact]
        public void Muokattu_tuote_saa_uuden_nimen_ja_pitaa_yksikon_ja_kansion()
        {
            // The row is inserted after the window loaded, so Lataa reloads the grid before it is
            // searched.
            Testi.Sql("INSERT INTO Tuote (Nimi, YksikkoID, Vaihe, Tila, Tarkenne, KansioID) VALUES ('Olut', 8, 'tavanomainen', 1, 'tumma', 7)");
            tuotteet.Lataa();
            TuotteetMuokkaa muokkaa = Muokkaa("Olut");
            Testi.Kentta<TextBox>(muokkaa, "nimiTextBox").Text = "Kalja";
            Assert.Empty(Testi.Aja(() => Testi.Klikkaa(muokkaa, "Muokkaa_Click")));

            // Only the name changes. Unit 8 still shows as hehtolitraa and folder 7 as Rehu, and
            // the query confirms that the other columns are unchanged.
            Assert.Equal(new[] { "Kalja/hehtolitraa/Rehu" }, Lista());
            Assert.Equal(1, Convert.ToInt32(Testi.Sql("SELECT COUNT(*) FROM Tuote WHERE Nimi = 'Kalja' AND YksikkoID = 8 AND KansioID = 7 AND Tila = 1 AND Vaihe = 'tavanomainen'")));
        }

        [Fact]
        public void Tuotetta_jolla_on_kirjauksia_ei_voi_muokata_eika_poistaa()
        {
            int tuote = Testi.Tuote("Ohra");
            // One entry in a current-year season is enough to block both edit and delete.
            Testi.Kirjaus(tuote, Testi.Kausi(DateTime.Now.Year), 5, false);
            tuotteet.Lataa();
            TuotteetMuokkaa muokkaa = Muokkaa("Ohra");
            Testi.Kentta<TextBox>(muokkaa, "nimiTextBox").Text = "Kaura";
            Assert.Equal(new[] { "Tuotetta ei voitu muokata, koska sille on tehty kirjauksia. \nOle hyvä ja poista ensin kirjaukset." },
                Testi.Aja(() => Testi.Klikkaa(muokkaa, "Muokkaa_Click")));
            muokkaa = Muokkaa("Ohra");
            // Yes answers the confirmation, and a second box then refuses the delete, so the name
            // stays Ohra.
            Assert.Equal(new[] { "Haluatko varmasti poistaa tuotteen? ", "Tuotetta ei voitu poistaa koska sille on tehty kirjauksia. \nOle hyvä ja poista ensin kirjaukset." },
                Testi.Aja(() => Testi.Klikkaa(muokkaa, "PoistaBtn_Click"), (ikkuna, teksti) => DialogResult.Yes));
            Assert.Equal("Ohra", Testi.Sql("SELECT Nimi FROM Tuote WHERE TuoteID = @p0", tuote));
        }

        [Fact]
        public void Tuote_ilman_kirjauksia_poistetaan()
        {
            Testi.Tuote("Ohra");
            tuotteet.Lataa();
            // With no entries, the confirmed delete removes the product and the list is empty.
            Testi.Aja(() => Testi.Klikkaa(Muokkaa("Ohra"), "PoistaBtn_Click"), (ikkuna, teksti) => DialogResult.Yes);
            Assert.Empty(Lista());
        }

        [Fact]
        public void Uusi_tuotekansio_nakyy_suodattimessa_ja_varattu_nimi_hylataan()
        {
            Testi.Klikkaa(tuotteet, "tuotekansiotBtn_Click");
            TuotteetTuotekansiot kansiot = Ikkuna<TuotteetTuotekansiot>();
            TextBox nimi = Testi.Kentta<TextBox>(kansiot, "nimiTextBox");
            nimi.Text = "Siemen";
            Assert.Empty(Testi.Aja(() => Testi.Klikkaa(kansiot, "tallennaBtn_Click")));
            nimi.Text = "Siemenet";
            // A second folder name is refused as already in use.
            Assert.Equal(new[] { "Tuotekansion nimi on jo käytössä" }, Testi.Aja(() => Testi.Klikkaa(kansiot, "tallennaBtn_Click")));
            kansiot.Close();

            var suodatin = Testi.Kentta<ComboBox>(tuotteet, "kansiotCB");
            Assert.Contains("Siemen", suodatin.Items.Cast<DataRowView>().Select(r => r["KansioNimi"].ToString()));
            // The new folder is listed in the Tuotteet filter and gets KansioID 100.
            Assert.Equal(100, Convert.ToInt32(Testi.Sql("SELECT KansioID FROM Tuotekansiot WHERE KansioNimi = 'Siemen'")));
        }

        [Fact]
        public void Varastopaikka_lisataan_ja_nimetaan_uudelleen()
        {
            Testi.Klikkaa(tuotteet, "varastopaikatBtn_Click");
            TuotteetVarastopaikat paikat = Ikkuna<TuotteetVarastopaikat>();
            Testi.Kentta<TextBox>(paikat, "VarpaikkaNimiTB").Text = "Siilo";
            Assert.Empty(Testi.Aja(() => Testi.Klikkaa(paikat, "tallennaBtn_Click")));
            var dgv = Testi.Kentta<DataGridView>(paikat, "dataGridView1");
            // Row 0 is the new place, and its Muokkaa click loads it for editing so that
            // muokkaaBtn renames id 1.
            Testi.Kutsu(paikat, "dataGridView1_CellContentClick", dgv, new DataGridViewCellEventArgs(dgv.Columns["Muokkaa"].Index, 0));
            Testi.Kentta<TextBox>(paikat, "VarpaikkaNimiTB").Text = "Siilo 2";
            Assert.Empty(Testi.Aja(() => Testi.Klikkaa(paikat, "muokkaaBtn_Click")));

            Assert.Equal("Siilo 2", Testi.Sql("SELECT VarastopaikkaNimi FROM Varastopaikat WHERE VarastopaikkaID = 1"));
        }

        [Fact]
        public void Tyhja_nimi_hylataan_kaikissa_tuoteikkunoissa()
        {
            Testi.Tuote("Ohra");
            tuotteet.Lataa();
            Testi.Klikkaa(tuotteet, "uusiTuoteBtn_Click");
            // An empty new-product form is refused.
            Assert.Equal(new[] { "Ole hyvä ja täytä kaikki pakolliset kentät." }, Testi.Aja(() => Testi.Klikkaa(Ikkuna<TuotteetUusi>(), "TallennaBtn_Click")));
            TuotteetMuokkaa muokkaa = Muokkaa("Ohra");
            // A single space counts as an empty name in the edit, folder and storage-place windows
            // alike.
            Testi.Kentta<TextBox>(muokkaa, "nimiTextBox").Text = " ";
            Assert.Equal(new[] { "Tuotteen nimi ei voi olla tyhjä." }, Testi.Aja(() => Testi.Klikkaa(muokkaa, "Muokkaa_Click")));
            Testi.Klikkaa(tuotteet, "tuotekansiotBtn_Click");
            Testi.Kentta<TextBox>(Ikkuna<TuotteetTuotekansiot>(), "nimiTextBox").Text = " ";
            Assert.Equal(new[] { "Tuotekansion nimi ei voi olla tyhjä tai sisältää pelkkiä välilyöntejä" },
                Testi.Aja(() => Testi.Klikkaa(Ikkuna<TuotteetTuotekansiot>(), "tallennaBtn_Click")));
            Testi.Klikkaa(tuotteet, "varastopaikatBtn_Click");
            Assert.Equal(new[] { "Varastopaikan nimi ei voi olla tyhjä tai sisältää pelkkiä välilyöntejä" },
                Testi.Aja(() => Testi.Klikkaa(Ikkuna<TuotteetVarastopaikat>(), "tallennaBtn_Click")));
            // Only the product seeded at the start exists, so none of the refused saves added a
            // row.
            Assert.Equal(1, Convert.ToInt32(Testi.Sql("SELECT COUNT(*) FROM Tuote")));
        }
    }
}
