/*
 * Starts Main the way the program does, on a new home, and checks what startup does. A database
 * with no valid license leaves the main functions disabled and opens Perustiedot. An older
 * database layout is upgraded in place. The help menu shows license details and the windows menu
 * lists open reports. Kaynnista is shared with PerustiedotTests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Valneria.Tests
{
    public class MainTests
    {
        // Main as Program starts it, on a database made from the schema in Mono's LocalApplicationData
        // (and then changed by muuta).
        public static Main Kaynnista(out System.Collections.Generic.List<string> viestit, Action muuta = null)
        {
            Testi.UusiKoti();
            if (muuta != null) muuta();
            Main main = null;
            // DoEvents inside Aja lets load-time work and its boxes run while the timer can still
            // answer them.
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
                // On a fresh database with no valid license, the entry, season and product buttons
                // and the backup menu are disabled, while reports stay enabled.
                Assert.False(Testi.Kentta<Button>(main, "button1").Enabled);
                Assert.False(Testi.Kentta<Button>(main, "KausiMainBtn").Enabled);
                Assert.False(Testi.Kentta<Button>(main, "TuotteetMainBtn").Enabled);
                Assert.False(Testi.Kentta<ToolStripMenuItem>(main, "varmuuskopiointiToolStripMenuItem").Enabled);
                Assert.True(Testi.Kentta<Button>(main, "raportitMainBtn").Enabled);
                // Startup opened exactly one Perustiedot MDI child, in mode 0.
                Assert.Equal(0, main.MdiChildren.OfType<Perustiedot>().Single().varMoodi);
            }
            finally { main.Close(); }
        }

        [Fact]
        public void Kaynnistys_korjaa_vanhan_tietokannan()
        {
            var viestit = new System.Collections.Generic.List<string>();
            int tuote = 0;
            Main main = Kaynnista(out viestit, () =>
            {
                // Rebuilds Tuote with Tarkenne at 100 characters and adds a product that uses it,
                // removes unit 8 and renames folder Taimet. Startup must widen the column to 250
                // and keep the data, bring back unit 8 as "hl", and restore the folder name.
                Testi.Sql("DROP TABLE Tuote");
                Testi.Sql("CREATE TABLE Tuote (TuoteID int IDENTITY (1,1) NOT NULL PRIMARY KEY, Nimi nvarchar(100) NOT NULL, YksikkoID int NOT NULL, Vaihe nvarchar(50), Tila bit NOT NULL, Tarkenne nvarchar(100), KansioID int NOT NULL DEFAULT 0)");
                tuote = Testi.Tuote("Ohra", 0, "kevät");
                Testi.Sql("DELETE FROM Yksikot WHERE YksikkoID = 8");
                Testi.Sql("UPDATE Tuotekansiot SET KansioNimi = N'Taimenet' WHERE KansioNimi = N'Taimet'");
            });
            main.Close();

            Assert.Empty(viestit);
            Assert.Equal(250, Testi.Sql("SELECT character_maximum_length FROM information_schema.columns WHERE (table_name = 'Tuote') AND (column_name = 'Tarkenne')"));
            Assert.Equal("kevät", Testi.Sql("SELECT Tarkenne FROM Tuote WHERE TuoteID = @p0", tuote));
            Assert.Equal("hl", Testi.Sql("SELECT Lyhenne FROM Yksikot WHERE YksikkoID = 8"));
            // A count of exactly 1 shows the folder was renamed back and not added a second time.
            Assert.Equal(1, Convert.ToInt32(Testi.Sql("SELECT COUNT(*) FROM Tuotekansiot WHERE KansioNimi = N'Taimet'")));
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
                // The license info box starts with the stored number.
                Assert.StartsWith("Lisenssinumero: 0123456789", Assert.Single(viestit));
                // The new-license dialog is closed with Cancel, and it is the only modal window
                // recorded.
                viestit = Testi.Aja(() => asiakastuki.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Anna uusi lisenssinumero").PerformClick(),
                    (ikkuna, teksti) => DialogResult.Cancel);
                Assert.Equal(new[] { "Tallenna uusi lisenssinumero" }, viestit);

                var ikkunat = Testi.Kentta<ToolStripMenuItem>(main, "ikkunatToolStripMenuItem1");
                var raportit = Testi.Kentta<ToolStripMenuItem>(main, "raportitToolStripMenuItem");
                // button6_Click opens Raportit. While it and AboutBox are open, the reports item
                // in the windows menu is visible with the drop-down open; once both are closed, it
                // is hidden.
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
