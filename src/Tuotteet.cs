/*
 * Shows products in a grid, filtered by the folder chosen in kansiotCB, and opens the
 * TuotteetUusi, TuotteetMuokkaa, TuotteetTuotekansiot and TuotteetVarastopaikat windows under the
 * same MDI parent. Lataa reads the current season, rebuilds the folder list and then calls
 * NaytaTuotteet, which queries products through HaeData and rebinds the grid. Lataa runs on load,
 * on every activation and whenever a window opened through Avaa closes. kuluvaKausi is refreshed
 * in each Lataa and handed to the new and edit windows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Valneria
{
    /// <summary>
    /// Tuotteet: tuotelista kansiosuodattimella, uusi tuote, tuotteen muokkaus, tuotekansiot ja varastopaikat
    /// </summary>
    public partial class Tuotteet : Form
    {
        // Kuluvan kauden ID, "0" kun kautta ei ole avattu
        private string kuluvaKausi = "0";

        public Tuotteet()
        {
            InitializeComponent();
        }

        private void Tuotteet_Load(object sender, EventArgs e)
        {
            Lataa();
        }

        private void Tuotteet_Activated(object sender, EventArgs e)
        {
            // Activated fires each time the form regains focus, so changes made in other windows
            // show up without a manual refresh.
            Lataa();
        }

        // Hakee kuluvan kauden, kansiot ja tuotteet; kansiovalinta säilyy
        public void Lataa()
        {
            DataRow[] kausi = HaeData.HaeKausi();
            // Only the first returned row's KausiID is used; an empty result leaves "0".
            kuluvaKausi = kausi.Length > 0 ? kausi[0]["KausiID"].ToString() : "0";

            // Read before rebinding, because assigning a new DataSource moves the selection to the
            // first item.
            object valittu = kansiotCB.SelectedValue;
            ValneriaDBDataSetCE kansiot = new ValneriaDBDataSetCE();
            tuotekansiotTableAdapter1.Fill(kansiot.Tuotekansiot);
            // Kaksi ensimmäistä riviä ovat suodattimia, sitten Päätaso (0) ja kansiot
            DataTable kansiotDT = kansiot.Tuotekansiot.Clone();
            kansiotDT.Rows.Add(-2, "Kaikki", 0);
            kansiotDT.Rows.Add(-1, "Itse tuotetut", 0);
            kansiotDT.Rows.Add(0, "Päätaso", 0);
            // Stored folders are added only when KansioID is above 0, sorted by name, so none
            // collides with the three pseudo rows in the cloned key column.
            foreach (DataRow rivi in kansiot.Tuotekansiot.Select("KansioID>0", "KansioNimi ASC"))
                kansiotDT.ImportRow(rivi);
            // Detached during rebinding so the intermediate selection changes don't each query
            // products; NaytaTuotteet runs once at the end instead.
            kansiotCB.SelectedIndexChanged -= kansiotCB_SelectedIndexChanged;
            kansiotCB.DataSource = kansiotDT;
            kansiotCB.DisplayMember = "KansioNimi";
            kansiotCB.ValueMember = "KansioID";
            // The old choice is restored only if that ID still exists; if folder 5 was deleted,
            // the list stays on its first row, Kaikki (-2), which shows all products.
            if (valittu != null && kansiotDT.Select("KansioID=" + valittu).Length > 0)
                kansiotCB.SelectedValue = valittu;
            kansiotCB.SelectedIndexChanged += kansiotCB_SelectedIndexChanged;
            NaytaTuotteet();
        }

        private void NaytaTuotteet()
        {
            string hakuehto = "ID>0";
            // A null value, as before any binding, is treated as -2 and keeps the filter ID>0.
            int kansio = Convert.ToInt32(kansiotCB.SelectedValue ?? -2);
            // -1 matches Tila stored as the text "True"; 0 and up filter on the displayed folder
            // name with quotes doubled, so Farm's becomes 'Farm''s'.
            if (kansio == -1)
                hakuehto = "Tila='True'";
            else if (kansio >= 0)
                hakuehto = "Tuotekansio='" + kansiotCB.Text.Replace("'", "''") + "'";

            DataRow[] rivit = HaeData.HaeTuotteet(hakuehto, false);
            // CopyToDataTable throws on an empty sequence, so when nothing matches, an empty
            // Tuote_Kaikki clone is bound instead.
            DataTable tuotteet = rivit.Length > 0 ? rivit.CopyToDataTable() : new ValneriaDBDataSetCE().Tuote_Kaikki.Clone();
            foreach (DataRow rivi in tuotteet.Rows)
                rivi["Tila"] = rivi["Tila"].ToString() == "True" ? "Kyllä" : "";
            tuotteet.DefaultView.Sort = "Nimi ASC";
            tuotteetDGV.DataSource = tuotteet;

            tuotteetDGV.Columns["ID"].Visible = false;
            tuotteetDGV.Columns["Lyhenne"].Visible = false;
            tuotteetDGV.Columns["Selite"].HeaderText = "Yksikkö";
            tuotteetDGV.Columns["Tila"].HeaderText = "Itse tuotettu";
            lkmLabel.Text = "Tuotteita: " + tuotteet.Rows.Count;
        }

        private void kansiotCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            NaytaTuotteet();
        }

        // Avaa ikkunan Tuotteet-ikkunan rinnalle ja päivittää listan, kun se suljetaan
        private void Avaa(Form ikkuna)
        {
            ikkuna.MdiParent = MdiParent;
            // The IsDisposed check skips the reload when this form was closed before the child
            // window.
            ikkuna.FormClosed += (s, e) => { if (!IsDisposed) Lataa(); };
            ikkuna.Show();
        }

        private void uusiTuoteBtn_Click(object sender, EventArgs e)
        {
            TuotteetUusi uusi = new TuotteetUusi();
            uusi.varKausiID = kuluvaKausi;
            Avaa(uusi);
        }

        private void tuotteetDGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) and clicks outside the column named Muokkaa are ignored.
            if (e.RowIndex < 0 || tuotteetDGV.Columns[e.ColumnIndex].Name != "Muokkaa")
                return;
            DataRowView rivi = (DataRowView)tuotteetDGV.Rows[e.RowIndex].DataBoundItem;
            TuotteetMuokkaa muokkaa = new TuotteetMuokkaa();
            muokkaa.varTuoteID = (int)rivi["ID"];
            muokkaa.varTuoteNimi = rivi["Nimi"].ToString();
            muokkaa.varTarkenne = rivi["Tarkenne"].ToString();
            muokkaa.varVaihe = rivi["Vaihe"].ToString();
            muokkaa.varItseTuotettu = rivi["Tila"].ToString() == "Kyllä";
            muokkaa.varYksikko = rivi["Selite"].ToString();
            muokkaa.varTuoteKansio = rivi["Tuotekansio"].ToString();
            muokkaa.varKuluvakausi = kuluvaKausi;
            muokkaa.varKansiot = kansiotCB;
            Avaa(muokkaa);
        }

        private void tuotekansiotBtn_Click(object sender, EventArgs e)
        {
            Avaa(new TuotteetTuotekansiot());
        }

        private void varastopaikatBtn_Click(object sender, EventArgs e)
        {
            Avaa(new TuotteetVarastopaikat());
        }

        private void suljeBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
