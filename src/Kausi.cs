/*
 * Manages periods (Kausi rows with Alku and Loppu dates) and the products linked to each period,
 * in a Windows Forms window backed by the typed DataSet valneriaDBDataSetCE1. onload_toimenpiteet
 * refills the tables from the database and chooses which buttons to show from the number of
 * periods found. When there is exactly one period, it stores that period's ID as text in the
 * hidden KuluvaKausiID label, which many handlers later parse. Hae_tuotteet then splits
 * Tuote_Kaikki into two grids: products linked to the period through Kausi_Tuote, and all the
 * others. Clicking the last column of a grid, or one of the bulk buttons, adds or removes links
 * through Lisaa_Tuote_Kauteen_Oper and Poista_tuote_kaudesta_Oper. Opening a new year runs
 * Kopio_edellisen_kauden_Tuotteet, which can carry products forward and write opening-balance
 * entries for each storage location.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Valneria
{
    public partial class Kausi : Form
    {
        #region Fields

        /// <summary>
        /// Designer container; Dispose releases it only when it has been created.
        /// </summary>
        private IContainer components = null;

        private Button button7;
        private GroupBox kaudentuotteetGB;
        private Button AvaaKausiBTN;
        private Label label1;
        private Button PoistaKausiBTN;
        private Label label2;
        private Button Lisaa_kaikki_kauteen_BTN;
        private Button Poista_kaikki_kaudesta_BTN;
        private DataGridView dataGridView_ei_kaudessa;
        private DataGridView dataGridView_kaudessa;
        private GroupBox Valittavissa_tuotteet_GB;
        /// <summary>
        /// Hidden, disabled label used as shared state: its Text is the current period's KausiID,
        /// or empty when onload_toimenpiteet did not find exactly one period. Handlers call
        /// int.Parse on it, and Avaa_kausi_event branches on whether it is empty.
        /// </summary>
        public Label KuluvaKausiID;
        private Button AvaaEdVuosiBTN;
        /// <summary>
        /// In-memory copies of the Kausi, Kirjaus, Tuote, Kausi_Tuote, Tuote_Kaikki and
        /// Varastopaikat tables. Most filtering in this form runs against these copies, so they are
        /// only as current as the last onload_toimenpiteet.
        /// </summary>
        private ValneriaDBDataSetCE valneriaDBDataSetCE1;
        /// <summary>
        /// InitializeComponent sets ClearBeforeFill to true on each of these adapters, so every
        /// Fill replaces the table's rows rather than appending to them.
        /// </summary>
        private ValneriaDBDataSetCETableAdapters.KausiTableAdapter kausiTableAdapter1;
        private ValneriaDBDataSetCETableAdapters.Tuote_KaikkiTableAdapter tuote_KaikkiTableAdapter1;
        private ValneriaDBDataSetCETableAdapters.Kausi_TuoteTableAdapter kausi_TuoteTableAdapter1;
        private ValneriaDBDataSetCETableAdapters.KirjausTableAdapter kirjausTableAdapter1;
        private ValneriaDBDataSetCETableAdapters.TuoteTableAdapter tuoteTableAdapter1;
        private ValneriaDBDataSetCETableAdapters.VarastopaikatTableAdapter varastopaikatTableAdapter1;

        #endregion

        #region Constructor

        public Kausi()
        {
            InitializeComponent();
        }

        #endregion

        #region Form events

        /// <summary>
        /// Close button handler.
        /// </summary>
        private void button7_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Double buffering is turned on before anything is drawn. The layout is sized from the
        /// form height before the first data load fills the grids.
        /// </summary>
        private void Kausi_Load(object sender, System.EventArgs e)
        {
            this.DoubleBuffered = true;
            Resize_laskenta();
            onload_toimenpiteet();
        }

        private void CloseIt()
        {
            Close();
        }

        /// <summary>
        /// Handler for the open-period button. It either rolls the single existing period forward
        /// or creates a period for the calendar year of today's date, and then reloads the data and
        /// the grids.
        /// </summary>
        private void Avaa_kausi_event(object sender, System.EventArgs e)
        {
            try
            {
                // KuluvaKausiID is non-empty only when exactly one period exists, so this path
                // builds the new year from that period. An empty ID means no period exists yet.
                if (KuluvaKausiID.Text.Length > 0)
                {
                    Kopio_edellisen_kauden_Tuotteet(KuluvaKausiID.Text);
                }
                else
                {
                    // Without an existing period, a plain period from the first to the last day of
                    // the current year is created, with no products and no opening balances.
                    int nykyinenVuosi = System.DateTime.Now.Year;
                    LuoUusiKausi(
                        new DateTime(nykyinenVuosi, 1, 1, 0, 0, 0),
                        new DateTime(nykyinenVuosi, 12, 31, 0, 0, 0));
                    Hae_tuotteet();
                    onload_toimenpiteet();
                }
                // Runs after both branches so that the grids and KuluvaKausiID reflect the period
                // just created.
                Hae_tuotteet();
                onload_toimenpiteet();
            }
            catch (System.Exception)
            {
                // Any exception from the steps above ends up here, and writes made before it stay
                // in the database.
                System.Windows.Forms.MessageBox.Show("Järjestelmävirhe. Ole hyvä ja ota yhteys asiakastukeen.");
            }
        }

        #endregion

        #region Kausi helpers

        /// <summary>
        /// Returns every Kausi row except the given one, sorted by Loppu descending, so element 0
        /// is the other period with the latest end date. It returns null instead of an empty array
        /// when there is no other period.
        /// </summary>
        private System.Data.DataRow[] HaeEdellinenKausi(string kausiID)
        {
            System.Data.DataRow[] edellisetKaudet = valneriaDBDataSetCE1.Kausi.Select("KausiID <> '" + kausiID + "'", "Loppu desc");
            if (edellisetKaudet.Length != 0)
            {
                return edellisetKaudet;
            }
            return null;
        }

        /// <summary>
        /// Adds a Kausi row with the given dates and writes it to the database. On success it
        /// refills Kausi, shows the new period in label1, hides the open button, sets KuluvaKausiID
        /// and returns the new ID as a string. It returns null after an error message when no row
        /// was written.
        /// </summary>
        private string LuoUusiKausi(System.DateTime alkupvm, System.DateTime loppupvm)
        {
            ValneriaDBDataSetCE.KausiRow newKausiRow = valneriaDBDataSetCE1.Kausi.NewKausiRow();
            newKausiRow.Alku = alkupvm;
            newKausiRow.Loppu = loppupvm;
            valneriaDBDataSetCE1.Kausi.Rows.Add(newKausiRow);
            // Update sends only this row's insert and returns the number of affected rows, so 0
            // means nothing was saved.
            if (kausiTableAdapter1.Update(newKausiRow) > 0)
            {
                newKausiRow.EndEdit();
                kausiTableAdapter1.Dispose();
                // The table is refilled so that the KausiID assigned by the database appears in
                // memory.
                kausiTableAdapter1.Fill(valneriaDBDataSetCE1.Kausi);

                // The row with the highest KausiID is taken to be the one just inserted.
                // KausiID>-1 matches every non-negative ID.
                System.Data.DataRow[] kaudet = valneriaDBDataSetCE1.Kausi.Select("KausiID>-1", "KausiID DESC");
                // Remove(10) keeps only the first ten characters of each DateTime's text, which
                // cuts the time part from the label.
                label1.Text = kaudet[0]["Alku"].ToString().Remove(10) + " - " + kaudet[0]["Loppu"].ToString().Remove(10);
                AvaaKausiBTN.Visible = false;
                KuluvaKausiID.Text = kaudet[0][0].ToString();
                return kaudet[0][0].ToString();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Ongelmia tietokannassa. Kauden tietoja ei tallennettu.");
                return null;
            }
        }

        /// <summary>
        /// Deletes the current period together with its product links, but only when
        /// HaeData.OnkoKirjauksia reports no entries for it, and only after the user confirms.
        /// </summary>
        private void PoistaKausiBTN_Click(object sender, System.EventArgs e)
        {
            if (!HaeData.OnkoKirjauksia(KuluvaKausiID.Text, "", 0, valneriaDBDataSetCE1))
            {
                if (System.Windows.Forms.MessageBox.Show("Haluatko varmasti poistaa kauden " + label1.Text + "?", "Poista kausi?", System.Windows.Forms.MessageBoxButtons.YesNo)
                    == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        // The links are deleted first. The && means the Kausi row is deleted only
                        // if Poista_tuote_kaudesta_Oper returned a positive count, and that method
                        // returns 1 when the period has no links.
                        if ((Poista_tuote_kaudesta_Oper(int.Parse(KuluvaKausiID.Text), "") > 0) && (kausiTableAdapter1.Delete(int.Parse(KuluvaKausiID.Text)) > 0))
                        {
                            System.Windows.Forms.MessageBox.Show("Kausi on poistettu");
                            label1.Text = "Ole hyvä ja avaa uusi kausi";
                            AvaaKausiBTN.Visible = true;
                            PoistaKausiBTN.Visible = false;
                            onload_toimenpiteet();
                        }
                    }
                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Järjestelmävirhe: " + ex.StackTrace + "\n" + ex.Source + "\n" + ex.Message);
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Kautta ei voitu poista, koska kauteen on tallennettu kirjauksia.\n Ole hyvä ja poista kirjaukset ensin.");
            }
        }

        /// <summary>
        /// Rebuilds both grids from the in-memory tables for the period in KuluvaKausiID. The grids
        /// are unbound first so that stale columns and headers do not show while the filters are
        /// built.
        /// </summary>
        private void Hae_tuotteet()
        {
            dataGridView_ei_kaudessa.DataSource = null;
            dataGridView_ei_kaudessa.ColumnHeadersVisible = false;
            dataGridView_kaudessa.DataSource = null;
            dataGridView_kaudessa.ColumnHeadersVisible = false;

            // KausiID is compared as a quoted string inside the DataTable filter expression.
            string kaudessaOlevatTuotteet_FILTER = "KausiID='" + KuluvaKausiID.Text + "'";
            System.Data.DataRow[] tuotteet_kaudessa_FILTER = valneriaDBDataSetCE1.Tables["Kausi_Tuote"].Select(kaudessaOlevatTuotteet_FILTER);
            string kaudessaOlevatTuotteet = "";
            string eiKaudessaOlevatTuotteet = "";
            if (tuotteet_kaudessa_FILTER.Length != 0)
            {
                // The filters are built one TuoteID at a time. With links to 4 and 9, the
                // in-period filter becomes "ID='4' OR ID='9'" and the other becomes "ID<>'4' AND
                // ID<>'9'".
                for (int i = 0; i < tuotteet_kaudessa_FILTER.Length; i++)
                {
                    if (i == 0)
                    {
                        kaudessaOlevatTuotteet = "ID='" + tuotteet_kaudessa_FILTER[i]["TuoteID"].ToString() + "'";
                        eiKaudessaOlevatTuotteet = "ID<>'" + tuotteet_kaudessa_FILTER[i]["TuoteID"].ToString() + "'";
                    }
                    else
                    {
                        kaudessaOlevatTuotteet = kaudessaOlevatTuotteet + " OR ID='" + tuotteet_kaudessa_FILTER[i]["TuoteID"].ToString() + "'";
                        eiKaudessaOlevatTuotteet = eiKaudessaOlevatTuotteet + " AND ID<>'" + tuotteet_kaudessa_FILTER[i]["TuoteID"].ToString() + "'";
                    }
                }
            }
            else
            {
                // With no links, every product with a positive ID counts as available and no
                // product matches the in-period filter.
                eiKaudessaOlevatTuotteet = "ID>0";
                kaudessaOlevatTuotteet = "ID<0";
            }

            System.Data.DataRow[] tuotteet_ei_kaudessa = valneriaDBDataSetCE1.Tuote_Kaikki.Select(eiKaudessaOlevatTuotteet);
            if (tuotteet_ei_kaudessa.Length != 0)
            {
                Lisaa_kaikki_kauteen_BTN.Enabled = true;
                dataGridView_ei_kaudessa.ColumnHeadersVisible = true;

                System.Data.DataTable tuotteet_ei_kaudessa_dataview = new System.Data.DataTable();
                try
                {
                    // CopyToDataTable makes a separate table, so removing Selite and reordering
                    // columns do not change Tuote_Kaikki itself.
                    tuotteet_ei_kaudessa_dataview = System.Data.DataTableExtensions.CopyToDataTable<System.Data.DataRow>(tuotteet_ei_kaudessa);
                    tuotteet_ei_kaudessa_dataview.Columns.Remove("Selite");
                    tuotteet_ei_kaudessa_dataview.Columns["ID"].SetOrdinal(0);
                    tuotteet_ei_kaudessa_dataview.Columns["Nimi"].SetOrdinal(1);
                    tuotteet_ei_kaudessa_dataview.Columns["Tarkenne"].SetOrdinal(2);
                    tuotteet_ei_kaudessa_dataview.Columns["Vaihe"].SetOrdinal(3);
                    tuotteet_ei_kaudessa_dataview.Columns["Tuotekansio"].SetOrdinal(5);
                    System.Type datatype = System.Type.GetType("System.String");
                    // The action column is added last, so its column index is ColumnCount-1, which
                    // is the index LisaaValittuRiviKauteen checks. Every row gets the default text
                    // as its clickable content.
                    System.Data.DataColumn lisaaColumn = new System.Data.DataColumn("Lisää", datatype);
                    lisaaColumn.AutoIncrement = false;
                    lisaaColumn.ReadOnly = true;
                    lisaaColumn.DefaultValue = "Lisää   ";
                    tuotteet_ei_kaudessa_dataview.Columns.Add(lisaaColumn);
                    dataGridView_ei_kaudessa.DataSource = tuotteet_ei_kaudessa_dataview;
                    // DisplayIndex 0 only moves the column visually to the front; its index stays
                    // the last one.
                    dataGridView_ei_kaudessa.Columns["Lisää"].DisplayIndex = 0;
                    dataGridView_ei_kaudessa.Columns["ID"].Width = 35;
                    dataGridView_ei_kaudessa.Columns["Nimi"].Width = 120;
                    dataGridView_ei_kaudessa.Columns["Tarkenne"].Width = 120;
                    dataGridView_ei_kaudessa.Columns["Lyhenne"].Width = 50;
                    dataGridView_ei_kaudessa.Columns["Lyhenne"].HeaderText = "Yks.";
                    dataGridView_ei_kaudessa.Columns["Tuotekansio"].Width = 140;
                    dataGridView_ei_kaudessa.Columns["Lisää"].Width = 50;
                    dataGridView_ei_kaudessa.Columns["Lisää"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    dataGridView_ei_kaudessa.Columns["Lisää"].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                    dataGridView_ei_kaudessa.Columns["Lisää"].DefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;
                    dataGridView_ei_kaudessa.Columns["Vaihe"].Width = 85;
                    dataGridView_ei_kaudessa.Columns["Tila"].HeaderText = "Itse tuotettu";
                    dataGridView_ei_kaudessa.Columns["Tila"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
                    // Replaces the Tila value in each row: a value that parses as true is shown as
                    // "Kyllä", and anything else becomes an empty string.
                    for (int i = 0; i < dataGridView_ei_kaudessa.RowCount; i++)
                    {
                        if (bool.Parse(dataGridView_ei_kaudessa["Tila", i].Value.ToString()))
                        {
                            dataGridView_ei_kaudessa["Tila", i].Value = "Kyllä";
                        }
                        else
                        {
                            dataGridView_ei_kaudessa["Tila", i].Value = "";
                        }
                    }
                }
                catch (System.Exception)
                {
                    // An exception stops the formatting part-way, and the grid keeps whatever had
                    // already been bound to it.
                    tuotteet_ei_kaudessa_dataview = null;
                }
            }
            else
            {
                // With no available products the bulk-add button is disabled. The grid stays
                // unbound from the reset at the start.
                Lisaa_kaikki_kauteen_BTN.Enabled = false;
            }

            // Same steps for the products already linked to the period, but with a Poista column
            // that PoistaValittuRiviKaudesta detects as the last column.
            System.Data.DataRow[] tuotteet_kaudessa_FILTER_data = valneriaDBDataSetCE1.Tuote_Kaikki.Select(kaudessaOlevatTuotteet);
            if (tuotteet_kaudessa_FILTER_data.Length != 0)
            {
                Poista_kaikki_kaudesta_BTN.Enabled = true;
                dataGridView_kaudessa.ColumnHeadersVisible = true;

                System.Data.DataTable tuotteet_kaudessa_dataview = new System.Data.DataTable();
                try
                {
                    tuotteet_kaudessa_dataview = System.Data.DataTableExtensions.CopyToDataTable<System.Data.DataRow>(tuotteet_kaudessa_FILTER_data);
                    tuotteet_kaudessa_dataview.Columns.Remove("Selite");
                    tuotteet_kaudessa_dataview.Columns["ID"].SetOrdinal(0);
                    tuotteet_kaudessa_dataview.Columns["Nimi"].SetOrdinal(1);
                    tuotteet_kaudessa_dataview.Columns["Tarkenne"].SetOrdinal(2);
                    tuotteet_kaudessa_dataview.Columns["Vaihe"].SetOrdinal(3);
                    tuotteet_kaudessa_dataview.Columns["Tuotekansio"].SetOrdinal(5);
                    System.Type datatype2 = System.Type.GetType("System.String");
                    System.Data.DataColumn poistaColumn = new System.Data.DataColumn("Poista", datatype2);
                    poistaColumn.AutoIncrement = false;
                    poistaColumn.ReadOnly = true;
                    poistaColumn.DefaultValue = "Poista   ";
                    tuotteet_kaudessa_dataview.Columns.Add(poistaColumn);
                    dataGridView_kaudessa.DataSource = tuotteet_kaudessa_dataview;
                    dataGridView_kaudessa.Columns["Poista"].DisplayIndex = 0;
                    dataGridView_kaudessa.Columns["ID"].Width = 35;
                    dataGridView_kaudessa.Columns["Nimi"].Width = 120;
                    dataGridView_kaudessa.Columns["Tarkenne"].Width = 120;
                    dataGridView_kaudessa.Columns["Lyhenne"].Width = 50;
                    dataGridView_kaudessa.Columns["Lyhenne"].HeaderText = "Yks.";
                    dataGridView_kaudessa.Columns["Tuotekansio"].Width = 140;
                    dataGridView_kaudessa.Columns["Poista"].Width = 50;
                    dataGridView_kaudessa.Columns["Poista"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    dataGridView_kaudessa.Columns["Poista"].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                    dataGridView_kaudessa.Columns["Poista"].DefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;
                    dataGridView_kaudessa.Columns["Tila"].HeaderText = "Itse tuotettu";
                    dataGridView_kaudessa.Columns["Tila"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
                    for (int i = 0; i < dataGridView_kaudessa.RowCount; i++)
                    {
                        if (bool.Parse(dataGridView_kaudessa["Tila", i].Value.ToString()))
                        {
                            dataGridView_kaudessa["Tila", i].Value = "Kyllä";
                        }
                        else
                        {
                            dataGridView_kaudessa["Tila", i].Value = "";
                        }
                    }
                    dataGridView_kaudessa.Columns["Vaihe"].Width = 85;
                }
                catch (System.Exception)
                {
                    tuotteet_kaudessa_dataview = null;
                }
            }
            else
            {
                // With no linked products the bulk-remove button is disabled.
                Poista_kaikki_kaudesta_BTN.Enabled = false;
            }
        }

        /// <summary>
        /// After confirmation, removes every linked product that has no entries in the current
        /// period and collects the rest into a message.
        /// </summary>
        private void Poista_kaikki_kaudesta_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Haluatko varmasti poistaa kaikki tuotteet kaudesta?", "Poista kaikki kaudesta?", System.Windows.Forms.MessageBoxButtons.YesNo)
                == System.Windows.Forms.DialogResult.Yes)
            {
                int rowCount = 0;
                string keskeytetyt_varastot_text = "";
                bool keskeytetty_varastot = false;
                // The grid is not rebound inside the loop, so row indices stay valid while links
                // are being deleted.
                for (int i = 0; i < dataGridView_kaudessa.Rows.Count; i++)
                {
                    string TuoteID = dataGridView_kaudessa.Rows[i].Cells["ID"].Value.ToString();
                    string tuotteet_kirjauksia_vertailua_FILTER = "KausiID = '" + KuluvaKausiID.Text + "' AND TuoteID='" + TuoteID + "'";
                    // GetData reads Kirjaus from the database again for each row, so the check
                    // does not depend on the in-memory copy.
                    if (kirjausTableAdapter1.GetData().Select(tuotteet_kirjauksia_vertailua_FILTER).Length < 1)
                    {
                        rowCount = rowCount + Poista_tuote_kaudesta_Oper(int.Parse(KuluvaKausiID.Text), TuoteID);
                    }
                    else
                    {
                        keskeytetty_varastot = true;
                        // One line per blocked product, for example "ID7, <Nimi>, <Tarkenne>,
                        // <Vaihe>", or "ID7, <Nimi>, <Vaihe>" when Tarkenne is empty.
                        keskeytetyt_varastot_text = keskeytetyt_varastot_text + "ID" + dataGridView_kaudessa.Rows[i].Cells["ID"].Value.ToString()
                            + ", " + dataGridView_kaudessa.Rows[i].Cells["Nimi"].Value.ToString();
                        if (dataGridView_kaudessa.Rows[i].Cells["Tarkenne"].Value.ToString().Length > 0)
                        {
                            keskeytetyt_varastot_text = keskeytetyt_varastot_text + ", " + dataGridView_kaudessa.Rows[i].Cells["Tarkenne"].Value.ToString()
                                + ", " + dataGridView_kaudessa.Rows[i].Cells["Vaihe"].Value.ToString() + "\r\n";
                        }
                        else
                        {
                            keskeytetyt_varastot_text = keskeytetyt_varastot_text + ", " + dataGridView_kaudessa.Rows[i].Cells["Vaihe"].Value.ToString() + "\r\n";
                        }
                    }
                }
                if (keskeytetty_varastot)
                {
                    string gbOTsikko = "Tuotteita ei voitu poistaa kaudesta";
                    string viestiTeksti = "Seuraavia tuotteita ei voitu poistaa kaudesta, koska niille oli tehty kirjauksia:\n";
                    // Shows the blocked list in the form's own dialog, with a height of 300 and
                    // neither the cancel nor the no option enabled.
                    viestibox(gbOTsikko, viestiTeksti, "OK", "Peruuta", keskeytetyt_varastot_text, 300, false, false);
                    onload_toimenpiteet();
                }
                // When nothing was blocked, the reload runs only if some link was actually
                // removed.
                if (rowCount > 0 && !keskeytetty_varastot)
                {
                    onload_toimenpiteet();
                }
            }
        }

        /// <summary>
        /// After confirmation, links every product listed in the available grid to the current
        /// period. The reload runs only if at least one insert or existing link was counted.
        /// </summary>
        private void Lisaa_kaikki_kauteen_Click(object sender, System.EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Haluatko lisätä kaikki tuotteet kauteen?", "Lisää kaikki kauteen?", System.Windows.Forms.MessageBoxButtons.YesNo)
                == System.Windows.Forms.DialogResult.Yes)
            {
                int rowCount = 0;
                for (int i = 0; i < dataGridView_ei_kaudessa.Rows.Count; i++)
                {
                    int TuoteID = int.Parse(dataGridView_ei_kaudessa.Rows[i].Cells["ID"].Value.ToString());
                    rowCount = rowCount + Lisaa_Tuote_Kauteen_Oper(int.Parse(KuluvaKausiID.Text), TuoteID);
                }
                if (rowCount > 0)
                {
                    onload_toimenpiteet();
                }
            }
        }

        /// <summary>
        /// Cell click handler for the linked-products grid. It removes the clicked product from the
        /// period unless OnkoKirjauksia reports entries for it.
        /// </summary>
        private void PoistaValittuRiviKaudesta(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click. Only clicks in the last column, the Poista
            // column, act.
            if (e.RowIndex >= 0 && e.ColumnIndex == dataGridView_kaudessa.ColumnCount - 1)
            {
                string TuoteID = dataGridView_kaudessa.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                if (HaeData.OnkoKirjauksia(KuluvaKausiID.Text, TuoteID.ToString(), 3, valneriaDBDataSetCE1) == true)
                {
                    System.Windows.Forms.MessageBox.Show("Tuotetta " + dataGridView_kaudessa.Rows[e.RowIndex].Cells["Nimi"].Value.ToString()
                        + " ei voitu poistaa kaudesta.\nTuotteelle on tehty kirjauksia.");
                }
                else
                {
                    Poista_tuote_kaudesta_Oper(int.Parse(KuluvaKausiID.Text), TuoteID);
                }
                // The reload also runs when removal was refused, which redraws both grids.
                onload_toimenpiteet();
            }
        }

        /// <summary>
        /// Cell click handler for the available-products grid. It links the clicked product when
        /// the click lands in the last column, the Lisää column, and the ID parses.
        /// </summary>
        private void LisaaValittuRiviKauteen(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != dataGridView_ei_kaudessa.ColumnCount - 1)
            {
                return;
            }
            int TuoteID;
            if (int.TryParse(dataGridView_ei_kaudessa.Rows[e.RowIndex].Cells["ID"].Value.ToString(), out TuoteID))
            {
                Lisaa_Tuote_Kauteen_Oper(int.Parse(KuluvaKausiID.Text), TuoteID);
                onload_toimenpiteet();
            }
        }

        /// <summary>
        /// Deletes Kausi_Tuote links through the adapter and returns the number of rows deleted. An
        /// empty TuoteID selects every link of the period. The in-memory rows are left in place
        /// until the caller reloads.
        /// </summary>
        private int Poista_tuote_kaudesta_Oper(int KausiID, string TuoteID)
        {
            string filter;
            if (TuoteID.Length > 0)
            {
                filter = "KausiID='" + KausiID + "' AND TuoteID='" + TuoteID + "'";
            }
            else
            {
                filter = "KausiID='" + KausiID + "'";
            }
            int rowCount = 0;
            try
            {
                System.Data.DataRow[] kausituotteet_poistetaan = valneriaDBDataSetCE1.Kausi_Tuote.Select(filter);
                if (kausituotteet_poistetaan.Length != 0)
                {
                    for (int i = 0; i < kausituotteet_poistetaan.Length; i++)
                    {
                        // Columns 0 and 1 of the in-memory row are passed as the key values to the
                        // adapter's Delete.
                        rowCount = rowCount + kausi_TuoteTableAdapter1.Delete(int.Parse(kausituotteet_poistetaan[i][0].ToString()), int.Parse(kausituotteet_poistetaan[i][1].ToString()));
                    }
                }
                else
                {
                    // Finding nothing to delete counts as success, which lets PoistaKausiBTN_Click
                    // go on to delete a period that has no products.
                    rowCount = 1;
                }
            }
            catch (System.Exception)
            {
                // After an exception, the count of rows already deleted is still returned.
                System.Windows.Forms.MessageBox.Show("Ohjelmassa tapahtui virhe. Ole hyvä ja ota yhteytta asiakastukeemme. \n Ilmoittakaa meille virheen tunnus: 103");
            }
            return rowCount;
        }

        /// <summary>
        /// Inserts one Kausi_Tuote link and returns the number of rows written. It returns 1
        /// without inserting when the pair already exists in memory, and 0 after an error message.
        /// </summary>
        private int Lisaa_Tuote_Kauteen_Oper(int KausiID, int TuoteID)
        {
            int rowCount = 0;
            try
            {
                string filter = "KausiID='" + KausiID + "' AND TuoteID='" + TuoteID + "'";
                // The duplicate check looks only at the in-memory table, which is as current as
                // the last Fill.
                if (valneriaDBDataSetCE1.Kausi_Tuote.Select(filter).Length < 1)
                {
                    ValneriaDBDataSetCE.Kausi_TuoteRow kausiTuoteRow_lisataan = valneriaDBDataSetCE1.Kausi_Tuote.NewKausi_TuoteRow();
                    kausiTuoteRow_lisataan.KausiID = KausiID;
                    kausiTuoteRow_lisataan.TuoteID = TuoteID;
                    // Validate commits any pending edit in the focused control before the new row
                    // is saved.
                    this.Validate();
                    valneriaDBDataSetCE1.Kausi_Tuote.Rows.Add(kausiTuoteRow_lisataan);
                    // Update sends only this added row to the database and accepts its changes.
                    rowCount = kausi_TuoteTableAdapter1.Update(kausiTuoteRow_lisataan);
                }
                else
                {
                    rowCount = 1;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Järjestelmävirhe: " + ex.StackTrace + "\n" + ex.Source + "\n" + ex.Message);
            }
            return rowCount;
        }

        /// <summary>
        /// Builds the new year's period from the period whose ID is given. It creates a plain
        /// period when that period has no products; otherwise it asks the user whether to copy the
        /// products and create opening balances.
        /// </summary>
        private void Kopio_edellisen_kauden_Tuotteet(string kausiID)
        {
            string filter = "KausiID='" + kausiID + "'";
            // Filtered on a single KausiID, this holds at most one matching row, so kaudet[0] is
            // that period.
            System.Data.DataRow[] kaudet = valneriaDBDataSetCE1.Kausi.Select(filter, "Loppu desc");
            int rowCount = 0;
            if (kaudet.Length != 0)
            {
                System.Data.DataRow[] tuotteet_ed_kaudessa = valneriaDBDataSetCE1.Kausi_Tuote.Select("KausiID='" + kausiID + "'");
                // With no products to carry forward, only an empty period for the current year is
                // created.
                if (tuotteet_ed_kaudessa.Length < 1)
                {
                    LuoUusiKausi(new DateTime(System.DateTime.Now.Year, 1, 1, 0, 0, 0), new DateTime(System.DateTime.Now.Year, 12, 31, 0, 0, 0));
                    rowCount = 1;
                }
                else
                {
                    // Groups the rows by TuoteID and keeps one row per group, so each product is
                    // linked only once in the new period.
                    tuotteet_ed_kaudessa = (System.Linq.Enumerable.Select(
                        tuotteet_ed_kaudessa.CopyToDataTable<System.Data.DataRow>().AsEnumerable().GroupBy(r => r["TuoteID"]),
                        g => g.OrderBy(r => r["KausiID"]).First()))
                        .CopyToDataTable<System.Data.DataRow>().Select();

                    // The previous period's end year appears in the prompt and later sets the date
                    // of the opening-balance entries to the following year.
                    System.DateTime ed_kausi_loppu = laskentasaannot.LyhytPmv(kaudet[0]["Loppu"].ToString());
                    string teksti = "Haluatko viedä edellisen kauden (" + ed_kausi_loppu.Year + ") tuotteet uuteen kauteen ja luoda alkuvarastot automaattisesti niiden pohjalta?";
                    string otsikko = "Uuden kauden luominen";
                    // The dialog's OK button means creating opening balances and No means creating
                    // the period only. Its height is 220, and both the cancel and the no option
                    // are turned on.
                    System.Windows.Forms.DialogResult vastaus = viestibox(otsikko, teksti, "Kyllä, luo alkuvarastot", "Ei, luo vain kausi",
                        "Huom! Ennen uuden kauden avaamista varmista, että:" + System.Environment.NewLine + System.Environment.NewLine + "1. Olet tehnyt KAIKKI kuluvan kauden kirjaukset " + System.Environment.NewLine + "2. Olet tehnyt varmuuskopion", 220, true, true);
                    bool keskeytetaanko = false;
                    // The negative-balance check runs before the answer is inspected, whatever the
                    // answer. Its rows hold a location name and a TuoteID, both as strings. It takes
                    // kausiID, not kaudet[0]: closing the dialog can reload the Kausi table.
                    System.Data.DataTable keskeytetyt_varastot = Tarkista_kauden_varastopaikat(kausiID);
                    // keskeytetaanko true means no products are copied. OK continues
                    // unless the user stops at the negative-balance list, and No creates an empty
                    // period. Any other result leaves the database untouched.
                    if (vastaus == System.Windows.Forms.DialogResult.OK)
                    {
                        // Builds a numbered list of the blocked products, for example "1. <col0>
                        // (<col1>) / <col2>, Varastossa: <location>". The parenthesised part is
                        // omitted when column 1 is empty, and "<ei varastopaikkaa>" replaces the
                        // location when the name is empty.
                        if (keskeytetyt_varastot.Rows.Count > 0)
                        {
                            int keskeytetyt_varastot_korkeus = 210;
                            string keskeytetyt_varastot_teksti = "\r\n";
                            int index_counter = 0;
                            for (int i = 0; i < keskeytetyt_varastot.Rows.Count; i++)
                            {
                                index_counter = index_counter + 1;
                                // The filter compares ID unquoted, and columns 0, 1 and 2 of the
                                // first matching product row are read by index.
                                System.Data.DataRow[] kausiTuotteet = valneriaDBDataSetCE1.Tuote_Kaikki.Select("ID=" + keskeytetyt_varastot.Rows[i]["TuoteID"].ToString());
                                keskeytetyt_varastot_teksti = keskeytetyt_varastot_teksti + index_counter.ToString() + ". " + kausiTuotteet[0][0].ToString();
                                if (kausiTuotteet[0][1].ToString().Length > 0)
                                {
                                    keskeytetyt_varastot_teksti = keskeytetyt_varastot_teksti + " (" + kausiTuotteet[0][1].ToString() + ")";
                                }
                                if (keskeytetyt_varastot.Rows[i]["VarpaikkaNimi"].ToString().Length > 0)
                                {
                                    keskeytetyt_varastot_teksti = keskeytetyt_varastot_teksti + " / " + kausiTuotteet[0][2].ToString() + ", Varastossa: " + keskeytetyt_varastot.Rows[i]["VarpaikkaNimi"].ToString() + "\r\n";
                                }
                                else
                                {
                                    keskeytetyt_varastot_teksti = keskeytetyt_varastot_teksti + " / " + kausiTuotteet[0][2].ToString() + ", <ei varastopaikkaa>\r\n";
                                }
                            }
                            // A longer list gets a taller window: 12 blocked rows give a height of
                            // 350, and 3 rows give 290, overwriting the initial 210.
                            if (keskeytetyt_varastot.Rows.Count > 10)
                            {
                                keskeytetyt_varastot_korkeus = 350;
                            }
                            else
                            {
                                keskeytetyt_varastot_korkeus = 290;
                            }
                            System.Windows.Forms.DialogResult vastaus_keskeytys = viestibox("Keskeytetäänkö uuden kauden luonti?",
                                "Seuraaville tuotteille ei luoda alkuvarastoa sillä tase on miinuksella oheisen listan mukaisessa varastopaikassa. Jatka kauden luontia (muille tuotteille) tai keskeytä.",
                                "Jatka", "Keskeytä", keskeytetyt_varastot_teksti, keskeytetyt_varastot_korkeus, false, true);
                            // Both No and Cancel stop the copy. Only Jatka lets it proceed.
                            if (vastaus_keskeytys == System.Windows.Forms.DialogResult.No || vastaus_keskeytys == System.Windows.Forms.DialogResult.Cancel)
                            {
                                keskeytetaanko = true;
                            }
                        }
                    }
                    else if (vastaus == System.Windows.Forms.DialogResult.No)
                    {
                        // Creates the period without products, and rowCount 1 makes the completion
                        // message show.
                        LuoUusiKausi(new DateTime(System.DateTime.Now.Year, 1, 1, 0, 0, 0), new DateTime(System.DateTime.Now.Year, 12, 31, 0, 0, 0));
                        rowCount = 1;
                        keskeytetaanko = true;
                    }
                    else
                    {
                        // Closing the first dialog any other way creates nothing.
                        keskeytetaanko = true;
                    }

                    if (vastaus == System.Windows.Forms.DialogResult.OK && !keskeytetaanko)
                    {
                        // LuoUusiKausi also sets KuluvaKausiID to the new ID, and
                        // Hae_alkusaldot_oper writes its entries under that label's value.
                        string uusiKausi = LuoUusiKausi(new DateTime(System.DateTime.Now.Year, 1, 1, 0, 0, 0), new DateTime(System.DateTime.Now.Year, 12, 31, 0, 0, 0));
                        // The counter is restarted so that the completion message depends on the
                        // links added in the loop.
                        rowCount = 0;
                        for (int i = 0; i < tuotteet_ed_kaudessa.Length; i++)
                        {
                            int TuoteID = int.Parse(tuotteet_ed_kaudessa[i]["TuoteID"].ToString());
                            rowCount = rowCount + Lisaa_Tuote_Kauteen_Oper(int.Parse(uusiKausi), TuoteID);
                            // A product in the negative-balance list is still linked to the new
                            // period but gets no opening balance.
                            if (keskeytetyt_varastot.Rows.Count > 0)
                            {
                                if (keskeytetyt_varastot.Select("TuoteID='" + TuoteID.ToString() + "'").Length < 1)
                                {
                                    Hae_alkusaldot_oper(uusiKausi, TuoteID.ToString(), ed_kausi_loppu);
                                }
                            }
                            else
                            {
                                Hae_alkusaldot_oper(uusiKausi, TuoteID.ToString(), ed_kausi_loppu);
                            }
                        }
                    }
                }
                // The message shows only when a period was created or some link was counted, and
                // there is no reload here; the calling handler does it.
                if (rowCount > 0)
                {
                    System.Windows.Forms.MessageBox.Show("Uuden kauden luonti on valmis");
                }
            }
        }

        /// <summary>
        /// Inserts one entry directly through the adapter and returns the number of rows written,
        /// or 0 after an error message. Every argument arrives as a string and is parsed here, so
        /// unparsable text ends in the catch.
        /// </summary>
        private int TallennaUusiKirjausOper(string kuluvakausi, string tuoteID, string maara, string varpaikka, string kausiVuosi, string Selite)
        {
            System.Console.WriteLine("START: TallennaUusiKirjausOper()");
            int rowCount = 0;
            try
            {
                // The row is never added to the Kirjaus table; it only holds the typed values that
                // are passed to Insert.
                ValneriaDBDataSetCE.KirjausRow kirjausRow_kopiotetaan = valneriaDBDataSetCE1.Kirjaus.NewKirjausRow();
                kirjausRow_kopiotetaan.KausiID = int.Parse(kuluvakausi);
                kirjausRow_kopiotetaan.TuoteID = int.Parse(tuoteID);
                kirjausRow_kopiotetaan.Laji = false;
                kirjausRow_kopiotetaan.Maara = decimal.Parse(maara);
                kirjausRow_kopiotetaan.Tosite = "";
                kirjausRow_kopiotetaan.Selite = Selite;
                // The entry is dated the first day of the year given in kausiVuosi.
                kirjausRow_kopiotetaan.Pvm = new DateTime(int.Parse(kausiVuosi), 1, 1);
                kirjausRow_kopiotetaan.KirjausInsert = System.DateTime.Now;
                kirjausRow_kopiotetaan.Elaimet = "";
                kirjausRow_kopiotetaan.VarastopaikkaID = int.Parse(varpaikka);
                // KirjausInsert is passed for two consecutive parameters of Insert, so both
                // receive the same timestamp.
                rowCount = kirjausTableAdapter1.Insert(
                    kirjausRow_kopiotetaan.TuoteID,
                    kirjausRow_kopiotetaan.KausiID,
                    kirjausRow_kopiotetaan.Pvm,
                    kirjausRow_kopiotetaan.Maara,
                    kirjausRow_kopiotetaan.Tosite,
                    kirjausRow_kopiotetaan.Laji,
                    kirjausRow_kopiotetaan.Selite,
                    kirjausRow_kopiotetaan.KirjausInsert,
                    kirjausRow_kopiotetaan.KirjausInsert,
                    kirjausRow_kopiotetaan.Elaimet,
                    kirjausRow_kopiotetaan.VarastopaikkaID);
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("Ongelmia ohjelmassa. Kirjausta ei voitu tallentaa. Ole hyvä ja ota yhteyttä asiakastukeen.");
            }
            System.Console.WriteLine("Stop: TallennaUusiKirjausOper()");
            return rowCount;
        }

        /// <summary>
        /// Writes opening-balance entries in the current period for one product, with one entry per
        /// storage location, each holding the product's signed total at that location in the
        /// previous period.
        /// </summary>
        private void Hae_alkusaldot_oper(string uusiKausiID, string tuoteid, System.DateTime ed_kausi_loppu)
        {
            // The previous period is the other period with the latest Loppu. Since LuoUusiKausi
            // refilled Kausi, the new period exists in memory and is excluded by its ID.
            System.Data.DataRow[] ed_kausi = HaeEdellinenKausi(uusiKausiID);
            string filter = "KausiID = '" + ed_kausi[0][0].ToString() + "' AND TuoteID = '" + tuoteid + "'";
            // Reads entries from the in-memory Kirjaus filled by the last reload, not from the
            // database.
            System.Data.DataRow[] ed_kausi_data = valneriaDBDataSetCE1.Kirjaus.Select(filter);
            if (ed_kausi_data.Length != 0)
            {
                System.Data.DataTable ed_kausi_dataview = System.Data.DataTableExtensions.CopyToDataTable<System.Data.DataRow>(ed_kausi_data);
                // Groups by VarastopaikkaID read as a long, which yields each distinct location
                // once.
                System.Collections.Generic.IEnumerable<long> groups = ed_kausi_dataview.AsEnumerable()
                    .GroupBy(row => System.Data.DataRowExtensions.Field<long>(row, "VarastopaikkaID"))
                    .Select(grp => grp.Key);
                foreach (long varastopaikkaID in groups)
                {
                    decimal tase = 0;
                    string filter2 = "TuoteID ='" + tuoteid.ToString() + "' AND VarastopaikkaID ='" + varastopaikkaID.ToString() + "'";
                    System.Data.DataRow[] ed_kausi_data_summary = ed_kausi_dataview.Select(filter2);
                    if (ed_kausi_data_summary.Length != 0)
                    {
                        for (int i = 0; i < ed_kausi_data_summary.Length; i++)
                        {
                            string plusmiinus;
                            // Column 6 decides the sign: a value equal to false adds the column 4
                            // amount, and anything else subtracts it.
                            if (Equals(ed_kausi_data_summary[i][6], false))
                            {
                                plusmiinus = "";
                            }
                            else
                            {
                                plusmiinus = "-";
                            }
                            string str_varas_maara = plusmiinus + ed_kausi_data_summary[i][4].ToString();
                            // For example, amounts 10 and 5 with false and 3 with true give a
                            // balance of 10 + 5 - 3 = 12.
                            tase = tase + decimal.Parse(str_varas_maara);
                        }
                        // Location 0 is treated specially when the product also has entries at
                        // another location and its total there is zero. In that case an entry is
                        // written only if location 0 had more than one entry, so +4 and -4 produce
                        // an entry of 0 but a single zero entry produces none.
                        if ((varastopaikkaID == 0) && groups.Count() > 1 && tase == 0)
                        {
                            if (ed_kausi_data_summary.Length > 1)
                            {
                                TallennaUusiKirjausOper(KuluvaKausiID.Text, tuoteid.ToString(), tase.ToString(), varastopaikkaID.ToString(), (ed_kausi_loppu.Year + 1).ToString(), "Alkuvarasto");
                            }
                        }
                        else
                        {
                            // Every other location gets an entry, even one whose balance is zero
                            // or negative.
                            TallennaUusiKirjausOper(KuluvaKausiID.Text, tuoteid.ToString(), tase.ToString(), varastopaikkaID.ToString(), (ed_kausi_loppu.Year + 1).ToString(), "Alkuvarasto");
                        }
                    }
                }
            }
        }

        #endregion

        #region Layout / db

        /// <summary>
        /// Each time the window is activated, all tables are refilled and the grids rebuilt, which
        /// resets KuluvaKausiID along the way.
        /// </summary>
        private void Kausi_Activated(object sender, System.EventArgs e)
        {
            onload_toimenpiteet();
        }

        /// <summary>
        /// Full reload: refills every table, resets the buttons and group boxes to defaults, clears
        /// KuluvaKausiID, then sets up the screen according to how many periods HaeData.HaeKausi
        /// returns.
        /// </summary>
        private void onload_toimenpiteet()
        {
            // Each adapter is disposed and then used to Fill again. ClearBeforeFill replaces the
            // previous rows.
            kausiTableAdapter1.Dispose();
            kausiTableAdapter1.Fill(valneriaDBDataSetCE1.Kausi);
            kirjausTableAdapter1.Dispose();
            kirjausTableAdapter1.Fill(valneriaDBDataSetCE1.Kirjaus);
            tuoteTableAdapter1.Dispose();
            tuoteTableAdapter1.FillByFullinfo(valneriaDBDataSetCE1.Tuote);
            kausi_TuoteTableAdapter1.Dispose();
            kausi_TuoteTableAdapter1.Fill(valneriaDBDataSetCE1.Kausi_Tuote);
            tuote_KaikkiTableAdapter1.Dispose();
            tuote_KaikkiTableAdapter1.Fill(valneriaDBDataSetCE1.Tuote_Kaikki);
            varastopaikatTableAdapter1.Dispose();
            varastopaikatTableAdapter1.Fill(valneriaDBDataSetCE1.Varastopaikat);
            AvaaKausiBTN.Visible = false;
            AvaaEdVuosiBTN.Visible = false;
            AvaaKausiBTN.Text = "Avaa " + System.DateTime.Now.Year.ToString();
            AvaaEdVuosiBTN.Text = "Avaa " + (System.DateTime.Now.Year - 1).ToString();
            Valittavissa_tuotteet_GB.Visible = true;
            kaudentuotteetGB.Visible = true;
            // Cleared here so that only the single-period branch below sets it again.
            KuluvaKausiID.Text = "";
            PoistaKausiBTN.Visible = true;
            PoistaKausiBTN.Enabled = true;

            System.Data.DataRow[] kaudet = HaeData.HaeKausi();

            // With no period, only the open buttons are offered and both product areas are hidden.
            if (kaudet.Length < 1)
            {
                AvaaKausiBTN.Visible = true;
                AvaaEdVuosiBTN.Visible = true;
                PoistaKausiBTN.Visible = false;
                label1.Text = "Ei löytynyt. Ole hyvä ja avaa uusi kausi";
                Valittavissa_tuotteet_GB.Visible = false;
                kaudentuotteetGB.Visible = false;
            }
            else if (kaudet.Length == 1)
            {
                // LyhytPmv turns the stored text into a DateTime, and "d" shows it in the short
                // date format of the current culture.
                System.DateTime alku = laskentasaannot.LyhytPmv(kaudet[0]["Alku"].ToString());
                System.DateTime loppu = laskentasaannot.LyhytPmv(kaudet[0]["Loppu"].ToString());
                label1.Text = alku.ToString("d") + " - " + loppu.ToString("d");
                KuluvaKausiID.Text = kaudet[0]["KausiID"].ToString();
                // The delete button stays visible in both cases; it is only disabled when the
                // period has entries.
                if (!HaeData.OnkoKirjauksia(KuluvaKausiID.Text, "", 0, valneriaDBDataSetCE1))
                {
                    PoistaKausiBTN.Visible = true;
                    PoistaKausiBTN.Enabled = true;
                }
                else
                {
                    PoistaKausiBTN.Enabled = false;
                }
                // A period that started before the current year offers the button that rolls into
                // the current year.
                if (alku.Year < System.DateTime.Now.Year)
                {
                    AvaaKausiBTN.Visible = true;
                }
                // Only the single-period case rebuilds the grids.
                Hae_tuotteet();
            }
            else
            {
                // With more than one period, an error is shown, KuluvaKausiID stays empty and the
                // grids are not rebuilt.
                System.Windows.Forms.MessageBox.Show("Järjestelmävirhe!\nLöytyi useampi kausi samalle vuodelle. Ole hyvä ota yhteyttä asiakastukeen.");
            }
        }

        /// <summary>
        /// Creates a period covering the previous calendar year. The button is visible only when no
        /// period exists.
        /// </summary>
        private void AvaaEdVuosiBTN_Click(object sender, System.EventArgs e)
        {
            try
            {
                LuoUusiKausi(new DateTime(System.DateTime.Now.Year - 1, 1, 1, 0, 0, 0), new DateTime(System.DateTime.Now.Year - 1, 12, 31, 0, 0, 0));
                Hae_tuotteet();
                onload_toimenpiteet();
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("Järjestelmävirhe. Ole hyvä ja ota yhteys asiakastukeen.");
            }
        }

        private void Kausi_Resize(object sender, System.EventArgs e)
        {
            Resize_laskenta();
        }

        private void Varpaikka_kirjaukset(string KausiID)
        {
            HaeData.HaeKaudenTuoteID(KausiID);
            valneriaDBDataSetCE1.Varastopaikat.Select("VarastopaikkaID>0", "VarastopaikkaNimi ASC").AsEnumerable().ToList().CopyToDataTable<System.Data.DataRow>();
        }

        /// <summary>
        /// Heights follow the form's height: a form 680 high gives group boxes of 600 and grids of
        /// 550.
        /// </summary>
        private void Resize_laskenta()
        {
            kaudentuotteetGB.Height = this.Height - 80;
            Valittavissa_tuotteet_GB.Height = kaudentuotteetGB.Height;
            dataGridView_kaudessa.Height = kaudentuotteetGB.Height - 50;
            dataGridView_ei_kaudessa.Height = dataGridView_kaudessa.Height;
        }

        /// <summary>
        /// Shows a KausiViestiBox filled with the given texts, height and option flags, and returns
        /// its DialogResult.
        /// </summary>
        private System.Windows.Forms.DialogResult viestibox(string otsikko, string ViestinOtsikko, string PainikeOK, string tekstiEi, string ViestiTeksti, int Ikkunankorkeus, bool naytaPeruuta, bool naytaEi)
        {
            KausiViestiBox kausiBox = new KausiViestiBox();
            kausiBox.otsikko = otsikko;
            kausiBox.ViestinOtsikko = ViestinOtsikko;
            kausiBox.PainikeOK = PainikeOK;
            kausiBox.tekstiEi = tekstiEi;
            kausiBox.ViestiTeksti = ViestiTeksti;
            kausiBox.Ikkunankorkeus = Ikkunankorkeus;
            kausiBox.naytaPeruuta = naytaPeruuta;
            kausiBox.naytaEi = naytaEi;
            // Passing this as owner makes the dialog modal over this form. Activated can fire
            // again when it closes.
            return kausiBox.ShowDialog(this);
        }

        /// <summary>
        /// Collects the negative-balance rows for a period across all storage locations, checking
        /// each location in name order through HaeData.Tarkista_varastopaikka. The result is an
        /// empty two-column table when nothing is found.
        /// </summary>
        private System.Data.DataTable Tarkista_kauden_varastopaikat(string kausi)
        {
            System.Data.DataRow[] varastot = valneriaDBDataSetCE1.Varastopaikat.Select("VarastopaikkaID>-1", "VarastopaikkaNimi ASC");
            System.Data.DataTable keskeytetyt_varastot = new System.Data.DataTable();
            keskeytetyt_varastot.Columns.Add("VarpaikkaNimi", typeof(string));
            keskeytetyt_varastot.Columns.Add("TuoteID", typeof(string));
            for (int i = 0; i < varastot.Length; i++)
            {
                // Column 0 of the location row is parsed as the ID, and column 1 is passed on as
                // text.
                System.Data.DataTable DtValue = HaeData.Tarkista_varastopaikka(int.Parse(varastot[i][0].ToString()), varastot[i][1].ToString(), kausi, valneriaDBDataSetCE1);
                if (DtValue.Rows.Count > 0)
                {
                    // Merge matches columns by name, so only the VarpaikkaNimi and TuoteID columns
                    // of the returned rows match the result table.
                    keskeytetyt_varastot.Merge(DtValue);
                }
            }
            return keskeytetyt_varastot;
        }

        #endregion

        #region Designer (InitializeComponent)

        /// <summary>
        /// Standard designer disposal: releases the component container on an explicit dispose,
        /// then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Besides the layout, it wires the two grids' CellContentClick events to
        /// the add and remove handlers, the buttons to their handlers, and the form's Activated,
        /// Load and Resize events.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.PoistaKausiBTN = new System.Windows.Forms.Button();
            this.AvaaKausiBTN = new System.Windows.Forms.Button();
            this.KuluvaKausiID = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.kaudentuotteetGB = new System.Windows.Forms.GroupBox();
            this.dataGridView_kaudessa = new System.Windows.Forms.DataGridView();
            this.Poista_kaikki_kaudesta_BTN = new System.Windows.Forms.Button();
            this.dataGridView_ei_kaudessa = new System.Windows.Forms.DataGridView();
            this.Lisaa_kaikki_kauteen_BTN = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.Valittavissa_tuotteet_GB = new System.Windows.Forms.GroupBox();
            this.AvaaEdVuosiBTN = new System.Windows.Forms.Button();
            this.valneriaDBDataSetCE1 = new Valneria.ValneriaDBDataSetCE();
            this.kausiTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.KausiTableAdapter();
            this.tuote_KaikkiTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.Tuote_KaikkiTableAdapter();
            this.kausi_TuoteTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.Kausi_TuoteTableAdapter();
            this.kirjausTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.KirjausTableAdapter();
            this.tuoteTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.TuoteTableAdapter();
            this.varastopaikatTableAdapter1 = new Valneria.ValneriaDBDataSetCETableAdapters.VarastopaikatTableAdapter();
            this.kaudentuotteetGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_kaudessa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ei_kaudessa)).BeginInit();
            this.Valittavissa_tuotteet_GB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).BeginInit();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(78, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(190, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Ei löytynyt. Ole hyvä ja avaa uusi kausi";
            //
            // PoistaKausiBTN
            //
            this.PoistaKausiBTN.Location = new System.Drawing.Point(239, 8);
            this.PoistaKausiBTN.Name = "PoistaKausiBTN";
            this.PoistaKausiBTN.Size = new System.Drawing.Size(85, 23);
            this.PoistaKausiBTN.TabIndex = 0;
            this.PoistaKausiBTN.Text = "Poista kausi";
            this.PoistaKausiBTN.UseVisualStyleBackColor = true;
            this.PoistaKausiBTN.Click += new System.EventHandler(this.PoistaKausiBTN_Click);
            //
            // AvaaKausiBTN
            //
            this.AvaaKausiBTN.Location = new System.Drawing.Point(425, 9);
            this.AvaaKausiBTN.Name = "AvaaKausiBTN";
            this.AvaaKausiBTN.Size = new System.Drawing.Size(75, 23);
            this.AvaaKausiBTN.TabIndex = 1;
            this.AvaaKausiBTN.Text = "Avaa";
            this.AvaaKausiBTN.UseVisualStyleBackColor = true;
            this.AvaaKausiBTN.Click += new System.EventHandler(this.Avaa_kausi_event);
            //
            // KuluvaKausiID
            //
            this.KuluvaKausiID.AutoSize = true;
            this.KuluvaKausiID.Enabled = false;
            this.KuluvaKausiID.Location = new System.Drawing.Point(454, 171);
            this.KuluvaKausiID.Name = "KuluvaKausiID";
            this.KuluvaKausiID.Size = new System.Drawing.Size(0, 13);
            this.KuluvaKausiID.TabIndex = 12;
            this.KuluvaKausiID.Visible = false;
            //
            // button7
            //
            this.button7.Location = new System.Drawing.Point(1029, 8);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(75, 23);
            this.button7.TabIndex = 3;
            this.button7.Text = "Sulje ikkuna";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            //
            // kaudentuotteetGB
            //
            this.kaudentuotteetGB.Controls.Add(this.dataGridView_kaudessa);
            this.kaudentuotteetGB.Controls.Add(this.Poista_kaikki_kaudesta_BTN);
            this.kaudentuotteetGB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.kaudentuotteetGB.Location = new System.Drawing.Point(6, 38);
            this.kaudentuotteetGB.Name = "kaudentuotteetGB";
            this.kaudentuotteetGB.Size = new System.Drawing.Size(549, 600);
            this.kaudentuotteetGB.TabIndex = 3;
            this.kaudentuotteetGB.TabStop = false;
            this.kaudentuotteetGB.Text = "Kauteen liitetyt tuotteet:";
            //
            // dataGridView_kaudessa
            //
            this.dataGridView_kaudessa.AllowUserToAddRows = false;
            this.dataGridView_kaudessa.AllowUserToDeleteRows = false;
            this.dataGridView_kaudessa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_kaudessa.Location = new System.Drawing.Point(4, 45);
            this.dataGridView_kaudessa.Name = "dataGridView_kaudessa";
            this.dataGridView_kaudessa.ReadOnly = true;
            this.dataGridView_kaudessa.RowHeadersVisible = false;
            this.dataGridView_kaudessa.Size = new System.Drawing.Size(541, 546);
            this.dataGridView_kaudessa.TabIndex = 5;
            this.dataGridView_kaudessa.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PoistaValittuRiviKaudesta);
            //
            // Poista_kaikki_kaudesta_BTN
            //
            this.Poista_kaikki_kaudesta_BTN.Location = new System.Drawing.Point(6, 15);
            this.Poista_kaikki_kaudesta_BTN.Name = "Poista_kaikki_kaudesta_BTN";
            this.Poista_kaikki_kaudesta_BTN.Size = new System.Drawing.Size(127, 23);
            this.Poista_kaikki_kaudesta_BTN.TabIndex = 0;
            this.Poista_kaikki_kaudesta_BTN.Text = "Poista kaikki kaudesta";
            this.Poista_kaikki_kaudesta_BTN.UseVisualStyleBackColor = true;
            this.Poista_kaikki_kaudesta_BTN.Click += new System.EventHandler(this.Poista_kaikki_kaudesta_Click);
            //
            // dataGridView_ei_kaudessa
            //
            this.dataGridView_ei_kaudessa.AllowUserToAddRows = false;
            this.dataGridView_ei_kaudessa.AllowUserToDeleteRows = false;
            this.dataGridView_ei_kaudessa.AllowUserToResizeRows = false;
            this.dataGridView_ei_kaudessa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_ei_kaudessa.Location = new System.Drawing.Point(3, 45);
            this.dataGridView_ei_kaudessa.Name = "dataGridView_ei_kaudessa";
            this.dataGridView_ei_kaudessa.ReadOnly = true;
            this.dataGridView_ei_kaudessa.RowHeadersVisible = false;
            this.dataGridView_ei_kaudessa.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_ei_kaudessa.Size = new System.Drawing.Size(541, 546);
            this.dataGridView_ei_kaudessa.TabIndex = 5;
            this.dataGridView_ei_kaudessa.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.LisaaValittuRiviKauteen);
            //
            // Lisaa_kaikki_kauteen_BTN
            //
            this.Lisaa_kaikki_kauteen_BTN.Location = new System.Drawing.Point(6, 15);
            this.Lisaa_kaikki_kauteen_BTN.Name = "Lisaa_kaikki_kauteen_BTN";
            this.Lisaa_kaikki_kauteen_BTN.Size = new System.Drawing.Size(121, 23);
            this.Lisaa_kaikki_kauteen_BTN.TabIndex = 0;
            this.Lisaa_kaikki_kauteen_BTN.Text = "Lisää kaikki kauteen";
            this.Lisaa_kaikki_kauteen_BTN.UseVisualStyleBackColor = true;
            this.Lisaa_kaikki_kauteen_BTN.Click += new System.EventHandler(this.Lisaa_kaikki_kauteen_Click);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Kuluva kausi:";
            //
            // Valittavissa_tuotteet_GB
            //
            this.Valittavissa_tuotteet_GB.Controls.Add(this.dataGridView_ei_kaudessa);
            this.Valittavissa_tuotteet_GB.Controls.Add(this.Lisaa_kaikki_kauteen_BTN);
            this.Valittavissa_tuotteet_GB.Controls.Add(this.KuluvaKausiID);
            this.Valittavissa_tuotteet_GB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Valittavissa_tuotteet_GB.Location = new System.Drawing.Point(562, 38);
            this.Valittavissa_tuotteet_GB.Name = "Valittavissa_tuotteet_GB";
            this.Valittavissa_tuotteet_GB.Size = new System.Drawing.Size(549, 600);
            this.Valittavissa_tuotteet_GB.TabIndex = 14;
            this.Valittavissa_tuotteet_GB.TabStop = false;
            this.Valittavissa_tuotteet_GB.Text = "Valittavissa olevat tuotteet:";
            //
            // AvaaEdVuosiBTN
            //
            this.AvaaEdVuosiBTN.Location = new System.Drawing.Point(506, 9);
            this.AvaaEdVuosiBTN.Name = "AvaaEdVuosiBTN";
            this.AvaaEdVuosiBTN.Size = new System.Drawing.Size(75, 23);
            this.AvaaEdVuosiBTN.TabIndex = 2;
            this.AvaaEdVuosiBTN.Text = "Avaa ed";
            this.AvaaEdVuosiBTN.UseVisualStyleBackColor = true;
            this.AvaaEdVuosiBTN.Click += new System.EventHandler(this.AvaaEdVuosiBTN_Click);
            //
            // valneriaDBDataSetCE1
            //
            this.valneriaDBDataSetCE1.DataSetName = "ValneriaDBDataSetCE";
            this.valneriaDBDataSetCE1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            //
            // kausiTableAdapter1
            //
            this.kausiTableAdapter1.ClearBeforeFill = true;
            //
            // tuote_KaikkiTableAdapter1
            //
            this.tuote_KaikkiTableAdapter1.ClearBeforeFill = true;
            //
            // kausi_TuoteTableAdapter1
            //
            this.kausi_TuoteTableAdapter1.ClearBeforeFill = true;
            //
            // kirjausTableAdapter1
            //
            this.kirjausTableAdapter1.ClearBeforeFill = true;
            //
            // tuoteTableAdapter1
            //
            this.tuoteTableAdapter1.ClearBeforeFill = true;
            //
            // varastopaikatTableAdapter1
            //
            this.varastopaikatTableAdapter1.ClearBeforeFill = true;
            //
            // Kausi
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1115, 625);
            this.Controls.Add(this.Valittavissa_tuotteet_GB);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.AvaaKausiBTN);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PoistaKausiBTN);
            this.Controls.Add(this.kaudentuotteetGB);
            this.Controls.Add(this.AvaaEdVuosiBTN);
            this.Name = "Kausi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Hallinnoi kuluvaa kautta";
            this.Activated += new System.EventHandler(this.Kausi_Activated);
            this.Load += new System.EventHandler(this.Kausi_Load);
            this.Resize += new System.EventHandler(this.Kausi_Resize);
            this.kaudentuotteetGB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_kaudessa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ei_kaudessa)).EndInit();
            this.Valittavissa_tuotteet_GB.ResumeLayout(false);
            this.Valittavissa_tuotteet_GB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valneriaDBDataSetCE1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
