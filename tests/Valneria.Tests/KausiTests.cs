using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Valneria.Tests
{
    public class KausiTests
    {
        public KausiTests() { Testi.UusiTietokanta(); }

        static Kausi Avaa()
        {
            Kausi kausi = new Kausi();
            kausi.Show();
            return kausi;
        }

        [Fact]
        public void Uusi_kausi_kysyy_ja_kopioi_edellisen_kauden_tuotteet_alkuvarastoineen()
        {
            int vanha = Testi.Kausi(DateTime.Now.Year - 1);
            int tuote = Testi.Tuote("Ohra");
            Testi.Sql("INSERT INTO Kausi_Tuote (KausiID, TuoteID) VALUES (@p0, @p1)", vanha, tuote);
            Testi.Kirjaus(tuote, vanha, 10, false);
            Testi.Kirjaus(tuote, vanha, 3.5m, true);
            Kausi ikkuna = Avaa();
            var viestit = Testi.Aja(() => Testi.Klikkaa(ikkuna, "Avaa_kausi_event"));
            ikkuna.Close();

            Assert.Equal(new[] { "Uuden kauden luominen", "Uuden kauden luonti on valmis" }, viestit);
            int uusi = Convert.ToInt32(Testi.Sql("SELECT MAX(KausiID) FROM Kausi"));
            Assert.NotEqual(vanha, uusi);
            Assert.Equal(1, Convert.ToInt32(Testi.Sql("SELECT COUNT(*) FROM Kausi_Tuote WHERE KausiID = @p0 AND TuoteID = @p1", uusi, tuote)));
            Assert.Equal(6.5m, Convert.ToDecimal(Testi.Sql("SELECT Maara FROM Kirjaus WHERE KausiID = @p0 AND Selite = 'Alkuvarasto'", uusi)));
        }
    }
}
