/*
 * Tests the basic-info window and the license dialog. A first save after startup stores the
 * license and details and unlocks Main. Editing updates the existing row. Missing or bad fields
 * produce one combined error list. MainUusilisenssi rejects bad numbers before a valid one is
 * stored. Tayta fills every required field with valid values, and only the postal code can be
 * varied.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Valneria.Tests
{
    public class PerustiedotTests
    {
        /// <summary>
        /// tilaTextBox gets the same farm id that Testi.UusiTietokanta puts in Vakiot.Tilatunnus.
        /// </summary>
        static void Tayta(Perustiedot ikkuna, string postinumero = "12345")
        {
            Testi.Kentta<TextBox>(ikkuna, "etunimiTextBox").Text = "Maija";
            Testi.Kentta<TextBox>(ikkuna, "sukunimiTextBox").Text = "Maanviljelijä";
            Testi.Kentta<TextBox>(ikkuna, "katuosoite1TextBox").Text = "Peltotie 1";
            Testi.Kentta<TextBox>(ikkuna, "postinumeroTextBox").Text = postinumero;
            Testi.Kentta<TextBox>(ikkuna, "postitoimipaikkaTextBox").Text = "Kylä";
            Testi.Kentta<TextBox>(ikkuna, "tilaTextBox").Text = "987654321";
            Testi.Kentta<TextBox>(ikkuna, "luomurekisterinumeroTextBox").Text = "L-123";
        }

        [Fact]
        public void Ensikerran_tallennus_lisenssin_jalkeen_tallentaa_tiedot_ja_avaa_toiminnot()
        {
            var viestit = new System.Collections.Generic.List<string>();
            Main main = MainTests.Kaynnista(out viestit);
            try
            {
                Perustiedot ikkuna = main.MdiChildren.OfType<Perustiedot>().Single();
                Tayta(ikkuna);
                // ensikerta_perustiedot stores the license and the details together and reports
                // one success box.
                Testi.Kentta<TextBox>(ikkuna, "arvouusiTextBox").Text = "ZL1ABCDEFG";
                Assert.Equal(new[] { "Lisenssinumero ja perustiedot on tallennettu." }, Testi.Aja(() => Testi.Kutsu(ikkuna, "ensikerta_perustiedot")));

                // After the first save, Main's product button and backup menu are enabled. The
                // license is in Asetus row 1 and the details in Perustiedot row 1, and
                // Vakiot.Etunimi is refreshed.
                Assert.True(Testi.Kentta<Button>(main, "TuotteetMainBtn").Enabled);
                Assert.True(Testi.Kentta<ToolStripMenuItem>(main, "varmuuskopiointiToolStripMenuItem").Enabled);
                Assert.Equal("ZL1ABCDEFG", Testi.Sql("SELECT Arvo FROM Asetus WHERE AsetusID = 1"));
                Assert.Equal("987654321", Testi.Sql("SELECT Tila FROM Perustiedot WHERE PerustiedotID = 1"));
                Assert.Equal("Maija", Vakiot.Etunimi);
            }
            finally { main.Close(); }
        }

        [Fact]
        public void Tallennettujen_tietojen_muokkaus()
        {
            // Only a database is made here, with no home and no Main. The window is shown alone in
            // mode 1, which edits the row inserted here.
            Testi.UusiTietokanta();
            Testi.Sql("INSERT INTO Perustiedot (Etunimi, Sukunimi, Katuosoite1, Katuosoite2, Postinumero, Postitoimipaikka, Tila, Luomurekisterinumero, Tuotantosuunta) "
                + "VALUES ('Matti', 'M', 'Tie', '', '11111', 'X', '987654321', '', 1)");
            Perustiedot ikkuna = new Perustiedot { varMoodi = 1 };
            // Show runs inside Aja because loading may raise boxes.
            Testi.Aja(() => ikkuna.Show());
            Tayta(ikkuna);
            Assert.Empty(Testi.Aja(() => Testi.Kutsu(ikkuna, "muokkaa_perustiedot")));
            Assert.Equal("Maija", Testi.Sql("SELECT Etunimi FROM Perustiedot WHERE PerustiedotID = 1"));
            // The row count stays at one, so the edit updated the existing row instead of adding
            // another.
            Assert.Equal(1, Convert.ToInt32(Testi.Sql("SELECT COUNT(*) FROM Perustiedot")));
        }

        [Fact]
        public void Virhelista_puuttuvista_kentista_postinumerosta_ja_lisenssinumerosta()
        {
            Testi.UusiTietokanta();
            Perustiedot ikkuna = new Perustiedot { varMoodi = 0 };
            ikkuna.Show();
            TextBox lisenssi = Testi.Kentta<TextBox>(ikkuna, "arvouusiTextBox");
            // A 3-character license with all other fields empty gives one box that lists each
            // problem on its own line.
            lisenssi.Text = "ABC";
            string virheet = Testi.Aja(() => Testi.Klikkaa(ikkuna, "tallenna_button_Click")).Single();
            foreach (string kohta in new[] { "Lisenssinumero on liian lyhyt tai pitkä", "Etunimi", "Sukunimi", "Katuosoite 1", "Postinumero", "Tilatunnus", "Luomurekisterinumero" })
                Assert.Contains(Environment.NewLine + kohta, virheet);

            // With every field filled and a four-digit postal code, only the license/farm-id check
            // and Postinumero remain in the exact text. Nothing is saved.
            Tayta(ikkuna, "1234");
            lisenssi.Text = "ZL1ABCDEFG";
            virheet = Testi.Aja(() => Testi.Klikkaa(ikkuna, "tallenna_button_Click")).Single();
            Assert.Equal("Ole hyvä ja tarkista seuraavat tiedot:" + Environment.NewLine + Environment.NewLine + "Lisenssinumero tai tilatunnus on virheellinen"
                + Environment.NewLine + "Postinumero", virheet);
            Assert.Equal(0, Convert.ToInt32(Testi.Sql("SELECT COUNT(*) FROM Perustiedot")));
            ikkuna.Close();
        }
    }

    /// <summary>
    /// Tries each kind of bad number through the save button and checks its single message. It then
    /// stores a number through TallennaAnnettuUusiLisenssinumero directly, which saves it, reports
    /// success and sets DialogResult OK.
    /// </summary>
    public class MainUusilisenssiTests
    {
        [Fact]
        public void Uusi_lisenssinumero_hylataan_tai_tallennetaan_tarkistuksen_jalkeen()
        {
            Testi.UusiTietokanta();
            MainUusilisenssi ikkuna = new MainUusilisenssi();
            ikkuna.Show();
            TextBox numero = Testi.Kentta<TextBox>(ikkuna, "annaUusiLisenssiTB");
            // Cases are empty, 5 characters and 11 characters (the length must be exactly 10), a
            // number with no usage time, and a number found invalid.
            foreach (var tapaus in new[] {
                new[] { "", "Lisenssinumero-kenttä on tyhjä" },
                new[] { "ZL1AB", "Antamasi lisenssinumero on liian lyhyt (5 merkkiä). Lisenssinumero on 10 merkkiä pitkä." },
                new[] { "ZL1ABCDEFGH", "Antamasi lisenssinumero on liian pitkä (11 merkkiä). Lisenssinumero on 10 merkkiä pitkä." },
                new[] { "AA1ABCDEFG", "Lisenssinumerolla ei ole käyttöaikaa" },
                new[] { "ZL1ABCDEFG", "Lisenssinumero on virheellinen" } })
            {
                numero.Text = tapaus[0];
                Assert.Equal(new[] { tapaus[1] }, Testi.Aja(() => Testi.Klikkaa(ikkuna, "annaUusiLisenssiTallennaBtn_Click")));
            }
            // None of the rejected attempts changed the stored license.
            Assert.Equal("0123456789", Testi.Sql("SELECT Arvo FROM Asetus WHERE AsetusID = 1"));

            // Calling the save method with the number skips the button's checks, which rejected
            // this same number above.
            Assert.Equal(new[] { "Lisenssinumero on tallennettu." }, Testi.Aja(() => Testi.Kutsu(ikkuna, "TallennaAnnettuUusiLisenssinumero", "ZL1ABCDEFG")));
            Assert.Equal("ZL1ABCDEFG", Testi.Sql("SELECT Arvo FROM Asetus WHERE AsetusID = 1"));
            Assert.Equal(DialogResult.OK, ikkuna.DialogResult);
        }
    }
}
