/*
 * Calls the static rules in laskentasaannot directly with fixed inputs: license rejection,
 * month-end date strings, day differences from today and short date parsing.
 */
using System;
using Xunit;

namespace Valneria.Tests
{
    public class LaskentasaannotTests
    {
        [Fact]
        public void Tilatunnukseen_sopimaton_lisenssinumero_hylataan()
        {
            // "00" is the result for a license number that does not fit the given farm id.
            Assert.Equal("00", laskentasaannot.lisenssintarkistus("123456789", "PL1ABCDEFG"));
        }

        [Fact]
        public void GetDate_antaa_kuukauden_viimeisen_paivan_ja_tyhjan_virheellisella_kirjaimella()
        {
            Assert.Equal("28.02.2026", laskentasaannot.getDate("PB", 1));
            Assert.Equal("31.12.2026", laskentasaannot.getDate("PL", 1));
            Assert.Equal("", laskentasaannot.getDate("P?", 1));
        }

        [Fact]
        public void Tarkista_onko_aikaa_mennyt_tama_ja_tuleva_paiva()
        {
            DateTime tanaan = DateTime.UtcNow.Date;
            // Dates come from UtcNow, and both d.M.yyyy and dd.MM.yyyy forms are read. Yesterday
            // gives -1, today 0 and ten days ahead 10.
            Assert.Equal(-1, laskentasaannot.Tarkista_onko_aikaa(tanaan.AddDays(-1).ToString("d.M.yyyy")));
            Assert.Equal(0, laskentasaannot.Tarkista_onko_aikaa(tanaan.ToString("d.M.yyyy")));
            Assert.Equal(10, laskentasaannot.Tarkista_onko_aikaa(tanaan.AddDays(10).ToString("dd.MM.yyyy")));
        }

        [Fact]
        public void LyhytPmv_lukee_paivan_kellonajan_kanssa_ja_ilman()
        {
            Assert.Equal(new DateTime(2026, 3, 5), laskentasaannot.LyhytPmv("5.3.2026"));
            // A time part after the date is dropped, leaving midnight of 5 March.
            Assert.Equal(new DateTime(2026, 3, 5), laskentasaannot.LyhytPmv("05.03.2026 12.30.00"));
        }
    }
}
