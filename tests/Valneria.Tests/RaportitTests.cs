/*
 * Checks the report grid. For the selected season only, it shows each product's increases,
 * decreases and balance, and it shows an empty-state label when there is no season. Each test gets
 * a new database from the constructor, and Rivit turns each grid row into its cell values joined
 * by "|".
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Valneria.Tests
{
    public class RaportitTests
    {
        public RaportitTests() { Testi.UusiTietokanta(); }

        static string[] Rivit(Raportit raportit)
        {
            var dgv = Testi.Kentta<DataGridView>(raportit, "raporttiDGV");
            // string.Format with "{0}" turns a null cell into an empty string instead of throwing.
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => string.Format("{0}", c.Value)))).ToArray();
        }

        [Fact]
        public void Kauden_tuotteiden_lisaykset_vahennykset_ja_saldo_vain_valitulta_kaudelta()
        {
            int vanha = Testi.Kausi(2024), uusi = Testi.Kausi(2025);
            int ohra = Testi.Tuote("Ohra", 0, "rehu"), kaura = Testi.Tuote("Kaura");
            Testi.Kirjaus(ohra, uusi, 10, false);
            Testi.Kirjaus(ohra, uusi, 2.5m, false);
            Testi.Kirjaus(ohra, uusi, 4, true);
            Testi.Kirjaus(kaura, uusi, 3, false);
            Testi.Kirjaus(kaura, uusi, 5, true);
            Testi.Kirjaus(kaura, vanha, 100, false);
            Raportit raportit = new Raportit();
            raportit.Show();
            try
            {
                // Index 0 shows the 2025 season. Ohra has 10 + 2,5 = 12,5 in and 4 out, leaving
                // 8,5, with its qualifier in parentheses. Kaura has 3 - 5 = -2. The 100 from 2024
                // is not counted. Commas come from the fi-FI culture.
                Assert.Equal(new[] { "Kaura|kg|3|5|-2", "Ohra (rehu)|kg|12,5|4|8,5" }, Rivit(raportit));
                Testi.Kentta<ComboBox>(raportit, "kaudetCB").SelectedIndex = 1;
                // Index 1 is the 2024 season, where Kaura has only its 100 in.
                Assert.Equal(new[] { "Kaura|kg|100|0|100" }, Rivit(raportit));
                Assert.False(Testi.Kentta<Label>(raportit, "tyhjaLabel").Visible);
            }
            finally { raportit.Close(); }
        }

        [Fact]
        public void Ilman_kautta_raportti_aukeaa_tyhjana()
        {
            Raportit raportit = null;
            Assert.Empty(Testi.Aja(() => { raportit = new Raportit(); raportit.Show(); }));
            Assert.Empty(Rivit(raportit));
            // With no season at all, the grid is empty and the label is shown.
            Assert.True(Testi.Kentta<Label>(raportit, "tyhjaLabel").Visible);
            raportit.Close();
        }
    }
}
