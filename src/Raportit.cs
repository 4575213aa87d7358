/*
 * Shows farm details from Vakiot, fills the season list and draws the report for the selected
 * season. Each change of season rebuilds the report. Entries are grouped by product into
 * additions, deductions and balance, with the name and unit taken from the product table.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Valneria
{
    /// <summary>
    /// Raportit: tilan tiedot ja valitun kauden tuotevirrat tuotteittain (lisäykset, vähennykset ja saldo)
    /// </summary>
    public partial class Raportit : Form
    {
        public Raportit()
        {
            InitializeComponent();
        }

        private void Raportit_Load(object sender, EventArgs e)
        {
            nimiLabel.Text = Vakiot.Etunimi + " " + Vakiot.Sukunimi;
            tilaLabel.Text = "Tilatunnus: " + Vakiot.Tilatunnus;
            luomuLabel.Text = "Luomurekisterinumero: " + Vakiot.Luomurekisterinro;
            suuntaLabel.Text = "Tuotantosuunta: " + Vakiot.Tuotantosuunta;

            DataTable kaudet = new DataTable();
            kaudet.Columns.Add("KausiID", typeof(int));
            kaudet.Columns.Add("Kausi", typeof(string));
            // Each season's display text is its start and end dates in dd.MM.yyyy form, joined by
            // a dash.
            foreach (DataRow kausi in HaeData.HaeKaudet())
                kaudet.Rows.Add(kausi["KausiID"], ((DateTime)kausi["Alku"]).ToString("dd.MM.yyyy") + " - " + ((DateTime)kausi["Loppu"]).ToString("dd.MM.yyyy"));
            kaudetCB.DisplayMember = "Kausi";
            kaudetCB.ValueMember = "KausiID";
            kaudetCB.DataSource = kaudet;
            // The handler is attached only after binding so that setting DataSource does not
            // trigger an extra rebuild. The report is then drawn once here.
            kaudetCB.SelectedIndexChanged += kaudetCB_SelectedIndexChanged;
            NaytaRaportti();
        }

        private void kaudetCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            NaytaRaportti();
        }

        // Kauden kirjaukset tuotteittain: Laji false lisää, true vähentää
        private void NaytaRaportti()
        {
            DataTable raportti = new DataTable();
            raportti.Columns.Add("Tuote", typeof(string));
            raportti.Columns.Add("Yksikkö", typeof(string));
            raportti.Columns.Add("Lisäykset", typeof(decimal));
            raportti.Columns.Add("Vähennykset", typeof(decimal));
            raportti.Columns.Add("Saldo", typeof(decimal));

            // SelectedValue is null when there are no seasons. The table then stays empty and the
            // empty notice is shown.
            if (kaudetCB.SelectedValue != null)
            {
                DataRow[] kirjaukset = kirjausTableAdapter1.Kirjaus_raporttiin().Select("KausiID=" + kaudetCB.SelectedValue);
                ValneriaDBDataSetCE tuotteet = new ValneriaDBDataSetCE();
                tuote_KaikkiTableAdapter1.Fill(tuotteet.Tuote_Kaikki);
                foreach (var tuote in kirjaukset.GroupBy(r => (int)r["TuoteID"]))
                {
                    decimal lisays = 0, vahennys = 0;
                    foreach (DataRow kirjaus in tuote)
                    {
                        // Entries are read by column position: 6 is the kind flag and 4 the
                        // quantity. For example, entries adding 10 and 5 and one deducting 3 give
                        // 15, 3 and a balance of 12.
                        if (kirjaus[6].Equals(false))
                            lisays += (decimal)kirjaus[4];
                        else
                            vahennys += (decimal)kirjaus[4];
                    }
                    // The product ID must exist in Tuote_Kaikki. Tarkenne is added in parentheses
                    // only when it is non-empty.
                    DataRow[] tiedot = tuotteet.Tuote_Kaikki.Select("ID=" + tuote.Key);
                    string nimi = tiedot[0]["Nimi"].ToString();
                    if (tiedot[0]["Tarkenne"].ToString().Length > 0)
                        nimi += " (" + tiedot[0]["Tarkenne"] + ")";
                    raportti.Rows.Add(nimi, tiedot[0]["Lyhenne"], lisays, vahennys, lisays - vahennys);
                }
            }
            // Sorting the default view changes only the order the grid shows, not the order of the
            // table rows.
            raportti.DefaultView.Sort = "Tuote ASC";
            raporttiDGV.DataSource = raportti;
            tyhjaLabel.Visible = raportti.Rows.Count == 0;
        }

        private void suljeBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
