using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Valneria.Tests
{
    public class MainTests
    {
        // Main as Program starts it, on a database made from the schema in Mono's LocalApplicationData.
        public static Main Kaynnista(out System.Collections.Generic.List<string> viestit)
        {
            Testi.UusiKoti();
            Main main = null;
            viestit = Testi.Aja(() => { main = new Main(); main.Show(); Application.DoEvents(); });
            return main;
        }

        [Fact]
        public void Kaynnistys_ilman_lisenssia_sulkee_toiminnot_ja_avaa_perustiedot_ensikertaa_varten()
        {
            var viestit = new System.Collections.Generic.List<string>();
            Main main = Kaynnista(out viestit);
            try
            {
                Assert.Empty(viestit);
                Assert.False(Testi.Kentta<Button>(main, "button1").Enabled);
                Assert.False(Testi.Kentta<Button>(main, "KausiMainBtn").Enabled);
                Assert.False(Testi.Kentta<Button>(main, "TuotteetMainBtn").Enabled);
                Assert.False(Testi.Kentta<ToolStripMenuItem>(main, "varmuuskopiointiToolStripMenuItem").Enabled);
                Assert.True(Testi.Kentta<Button>(main, "raportitMainBtn").Enabled);
                Assert.Equal(0, main.MdiChildren.OfType<Perustiedot>().Single().varMoodi);
            }
            finally { main.Close(); }
        }

        [Fact]
        public void Valikko_avaa_tietoa_ohjelmasta_ja_lisenssin_kohdat_ja_nayttaa_avoimet_raportit()
        {
            var viestit = new System.Collections.Generic.List<string>();
            Main main = Kaynnista(out viestit);
            try
            {
                var asiakastuki = Testi.Kentta<ToolStripMenuItem>(main, "apuaToolStripMenuItem");

                viestit = Testi.Aja(() => asiakastuki.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Näytä lisenssin tiedot").PerformClick());
                Assert.StartsWith("Lisenssinumero: 0123456789", Assert.Single(viestit));
                viestit = Testi.Aja(() => asiakastuki.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Anna uusi lisenssinumero").PerformClick(),
                    (ikkuna, teksti) => DialogResult.Cancel);
                Assert.Equal(new[] { "Tallenna uusi lisenssinumero" }, viestit);

                var ikkunat = Testi.Kentta<ToolStripMenuItem>(main, "ikkunatToolStripMenuItem1");
                var raportit = Testi.Kentta<ToolStripMenuItem>(main, "raportitToolStripMenuItem");
                Testi.Klikkaa(main, "button6_Click");
                asiakastuki.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Tietoa ohjelmasta").PerformClick();
                ikkunat.ShowDropDown();
                Assert.True(raportit.Visible);
                ikkunat.HideDropDown();
                Application.OpenForms.OfType<AboutBox>().Single().Close();
                Application.OpenForms.OfType<Raportit>().Single().Close();
                ikkunat.ShowDropDown();
                Assert.False(raportit.Visible);
                ikkunat.HideDropDown();
            }
            finally { main.Close(); }
        }
    }
}
