/*
 * Checks the HaeData queries against a database made anew by Testi.UusiTietokanta for every test,
 * since xUnit runs each test on a new instance of the class. Each test writes rows through Testi
 * helpers or plain SQL, calls one HaeData method and compares its result. In the Testi.Kirjaus
 * entries, false adds stock and true takes it away, as the sums below show.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace Valneria.Tests
{
    public class HaeDataTests
    {
        public HaeDataTests() { Testi.UusiTietokanta(); }

        [Fact]
        public void HaeInitalData_lukee_perustiedot_ja_ilman_niita_tyhjan_lisenssin()
        {
            // With no Perustiedot row, the licence number reads 0123456789 and Tilatunnus stays
            // empty.
            HaeData.HaeInitalData();
            Assert.Equal("0123456789", Vakiot.Lisenssinumero);
            Assert.Equal("", Vakiot.Tilatunnus);

            Testi.Sql("INSERT INTO Perustiedot (Etunimi, Sukunimi, Katuosoite1, Katuosoite2, Postinumero, Postitoimipaikka, Tila, Luomurekisterinumero, Tuotantosuunta) "
                + "VALUES ('Maija', 'Maanviljelijä', 'Tie 1', '', '12345', 'Kylä', '987654321', 'L-1', 1)");
            Testi.Sql("UPDATE Asetus SET Arvo = 'PL1ABCDEFG' WHERE AsetusID = 1");
            // A second call picks up the new Perustiedot row and the AsetusID 1 setting. Tila
            // feeds Tilatunnus, and Tuotantosuunta 1 is read as Tavanomainen.
            HaeData.HaeInitalData();
            Assert.Equal("PL1ABCDEFG", Vakiot.Lisenssinumero);
            Assert.Equal("987654321", Vakiot.Tilatunnus);
            Assert.Equal("Maija", Vakiot.Etunimi);
            Assert.Equal("Tavanomainen", Vakiot.Tuotantosuunta);
        }

        [Fact]
        public void HaeKausi_ottaa_taman_vuoden_kauden_ja_muuten_viime_vuoden()
        {
            // With no season the list is empty. Last year's season is returned while this year has
            // none, and once this year's season exists it is the only row.
            Assert.Empty(HaeData.HaeKausi());
            int viime = Testi.Kausi(DateTime.Now.Year - 1);
            Assert.Equal(viime, HaeData.HaeKausi()[0]["KausiID"]);
            int tama = Testi.Kausi(DateTime.Now.Year);
            Assert.Equal(tama, HaeData.HaeKausi().Single()["KausiID"]);
        }

        [Fact]
        public void HaeKaudet_uusin_ensin_tai_valittu()
        {
            int vanha = Testi.Kausi(2024);
            int uusi = Testi.Kausi(2025);
            // Without an argument seasons come newest first, so 2025 precedes 2024. Given a
            // KausiID, only that season comes back.
            Assert.Equal(new[] { uusi, vanha }, HaeData.HaeKaudet().Select(r => (int)r["KausiID"]));
            Assert.Equal(vanha, HaeData.HaeKaudet(vanha).Single()["KausiID"]);
        }

        [Fact]
        public void OnkoKirjauksia_ja_TuotteenKirjaustenLkm_kausittain_ja_tuotteittain()
        {
            int k1 = Testi.Kausi(2024), k2 = Testi.Kausi(2025);
            int t1 = Testi.Tuote("Ohra"), t2 = Testi.Tuote("Kaura");
            Testi.Kirjaus(t1, k1, 5, false);
            Testi.Kirjaus(t1, k1, 2, true);
            var ds = new ValneriaDBDataSetCE();
            // The third argument picks the check: 0 tests the season alone, 1 the product alone
            // and 2 both. The empty string fills the unused id, and the data set passed is new and
            // unfilled.
            Assert.True(HaeData.OnkoKirjauksia(k1.ToString(), "", 0, ds));
            Assert.False(HaeData.OnkoKirjauksia(k2.ToString(), "", 0, ds));
            Assert.True(HaeData.OnkoKirjauksia("", t1.ToString(), 1, ds));
            Assert.False(HaeData.OnkoKirjauksia("", t2.ToString(), 1, ds));
            Assert.True(HaeData.OnkoKirjauksia(k1.ToString(), t1.ToString(), 2, ds));
            Assert.False(HaeData.OnkoKirjauksia(k2.ToString(), t1.ToString(), 2, ds));
            // The first count is the product's entries in the given season and the second is all
            // its entries. t1 has two entries, both in k1, so k2 gives 0 and 2 and k1 gives 2 and
            // 2.
            Assert.Equal(new[] { 0, 2 }, HaeData.TuotteenKirjaustenLkm(k2.ToString(), t1.ToString()));
            Assert.Equal(new[] { 2, 2 }, HaeData.TuotteenKirjaustenLkm(k1.ToString(), t1.ToString()));
        }

        [Fact]
        public void Tarkista_varastopaikka_ilmoittaa_vain_miinukselle_menevat_tuotteet()
        {
            int kausi = Testi.Kausi(2025);
            Testi.Sql("INSERT INTO Varastopaikat (VarastopaikkaNimi, VarastopaikkaKuvaus) VALUES ('Siilo', '')");
            int miinus = Testi.Tuote("Ohra"), nolla = Testi.Tuote("Kaura"), plus = Testi.Tuote("Vehnä");
            // In Siilo (place 1), Ohra ends at 10 - 12.5 = -2.5, Kaura at 4 - 4 = 0 and Vehnä at
            // +3, so only Ohra may be reported. The 20 taken from place 0 lies outside Siilo.
            Testi.Kirjaus(miinus, kausi, 10, false, 1);
            Testi.Kirjaus(miinus, kausi, 12.5m, true, 1);
            Testi.Kirjaus(nolla, kausi, 4, false, 1);
            Testi.Kirjaus(nolla, kausi, 4, true, 1);
            Testi.Kirjaus(plus, kausi, 3, false, 1);
            Testi.Kirjaus(miinus, kausi, 20, true, 0);
            var ds = new ValneriaDBDataSetCE();
            // The data set's Kirjaus table is filled before the check runs.
            new ValneriaDBDataSetCETableAdapters.KirjausTableAdapter().Fill(ds.Kirjaus);

            DataTable tulos = HaeData.Tarkista_varastopaikka(1, "Siilo", kausi.ToString(), ds);
            // Each result row holds the place name and the product id, joined here so one
            // comparison checks both.
            Assert.Equal(new[] { "Siilo|" + miinus }, tulos.Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]));
        }
    }
}
