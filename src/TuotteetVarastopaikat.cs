/*
 * A form for maintaining Varastopaikat rows. It loads them into the typed dataset, shows them in a
 * grid with an added "Muokkaa" column, and lets the user add, rename or delete a row.
 * On_loadtoiminnallisuus is the reset path: a successful save, a cancel or a delete all call it to
 * refill the data and return the controls to "add new" mode. Clicking a Muokkaa cell copies that
 * row into the text boxes and the hidden VarpaikkaID label. The update and delete handlers then
 * parse that label's text as the shared selected ID. Renaming is refused when the location has
 * Kirjaus records outside the active period, and deleting is refused when it has any Kirjaus
 * records at all.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace Valneria
{
    public partial class TuotteetVarastopaikat : Form
    {
        public TuotteetVarastopaikat()
        {
            InitializeComponent();
        }

        private void TuotteetVarastopaikat_Load(object sender, EventArgs e)
        {
            On_loadtoiminnallisuus();
        }

        /// <summary>
        /// Rebuilds the whole view. Only tallennaBtn stays visible and the fields are emptied, so
        /// any edit in progress is discarded. The grid is then bound to a filtered, sorted copy of
        /// the cached table rather than to the table itself.
        /// </summary>
        private void On_loadtoiminnallisuus()
        {
            this.varastopaikatTableAdapter1.Dispose();
            // ClearBeforeFill is set in the designer, so repeated reloads replace the cached rows
            // instead of appending duplicates. muokkaaBtn_Click looks rows up in this table, so it
            // has to be refilled after every insert, update or delete.
            this.varastopaikatTableAdapter1.Fill(this.valneriaDBDataSetCE1.Varastopaikat);
            this.kirjausTableAdapter1.Dispose();
            // Unbinding first means that, if the copy below throws, the grid is left empty rather
            // than showing stale rows.
            dataGridView1.DataSource = null;

            varpaikkaKuvausTB.Text = "";
            VarpaikkaNimiTB.Text = "";
            VarpaikkaNimiTB.Enabled = true;
            VarpaikkaID.Text = "";
            muokkaaBtn.Visible = false;
            tallennaBtn.Visible = true;
            PeruutamuoksBtn.Visible = false;
            PoistaBtn.Visible = false;
            label3.Visible = false;
            DataTable taulu = new DataTable();
            try
            {
                // Keeps rows with ID above 0, sorted by name descending. CopyToDataTable throws
                // when no rows match, which jumps to the catch and leaves the grid unbound.
                taulu = valneriaDBDataSetCE1.Varastopaikat.Select("VarastopaikkaID>0", "VarastopaikkaNimi DESC").CopyToDataTable();
                dataGridView1.DataSource = null;
                // Tehdään lisäsarake

                Type strType = System.Type.GetType("System.String");
                // This extra column exists only in the copied table, never in the database. Each
                // cell shows the same text, so the column works as a clickable edit link for
                // dataGridView1_CellContentClick.
                DataColumn muokkaa = new DataColumn("Muokkaa", strType);
                muokkaa.AutoIncrement = false;
                muokkaa.ReadOnly = true;
                // A column with a default value that is added to a table already holding rows
                // fills each existing row with that value.
                muokkaa.DefaultValue = "Muokkaa     ";
                taulu.Columns.Add(muokkaa);

                dataGridView1.ColumnHeadersVisible = true;
                dataGridView1.DataSource = taulu;

                // Moves the edit column to the far right without changing its position in the
                // underlying table.
                dataGridView1.Columns["Muokkaa"].DisplayIndex = dataGridView1.Columns.Count - 1;
                dataGridView1.Columns["Muokkaa"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dataGridView1.Columns["Muokkaa"].DefaultCellStyle.ForeColor = Color.Blue;
                dataGridView1.Columns["Muokkaa"].DefaultCellStyle.BackColor = Color.LightYellow;
                dataGridView1.Columns["Muokkaa"].Visible = true;

                // The column is hidden but stays bound, because the edit handler reads the
                // description from it.
                dataGridView1.Columns["VarastopaikkaKuvaus"].Visible = false;

                dataGridView1.Columns["VarastopaikkaNimi"].HeaderText = "Nimi";
                dataGridView1.Columns["VarastopaikkaNimi"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                dataGridView1.Columns["VarastopaikkaID"].HeaderText = "ID";
                // Hidden as well, yet the edit handler and the rename uniqueness check both read
                // the ID from these cells.
                dataGridView1.Columns["VarastopaikkaID"].Visible = false;

                dataGridView1.Enabled = true;
                dataGridView1.EndEdit();
                dataGridView1.Refresh();
            }
            catch (Exception)
            {
                // Failure here (for example, no rows) only leaves the grid empty; no message is
                // shown.
                taulu = null;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for header clicks; clicks on any column other than Muokkaa are
            // ignored too.
            if (e.RowIndex < 0 || e.ColumnIndex != dataGridView1.Columns["Muokkaa"].Index)
            {
                return;
            }
            // Syötetään tiedot tekstiboksiin ja muokataan sitä
            VarpaikkaID.Text = dataGridView1["VarastopaikkaID", e.RowIndex].Value.ToString();
            VarpaikkaNimiTB.Text = dataGridView1["VarastopaikkaNimi", e.RowIndex].Value.ToString();
            // The hidden description box carries the current description through, so
            // muokkaaBtn_Click writes it back unchanged.
            varpaikkaKuvausTB.Text = dataGridView1["VarastopaikkaKuvaus", e.RowIndex].Value.ToString();

            tallennaBtn.Visible = false;
            // Puts the update button where the insert button was, so the user sees a single
            // "Tallenna" button in the same place.
            muokkaaBtn.Location = tallennaBtn.Location;
            muokkaaBtn.Visible = true;
            muokkaaBtn.Enabled = true;
            PeruutamuoksBtn.Visible = true;

            // Ei muokkausta eri kausilla, joten tässä tarkistetaan onko kausia aktiivisena.
            bool sallimuokkaus = false;
            DataRow[] kausi = HaeData.HaeKausi();
            // The value FillBy returns for the selected ID is parsed as the number of Kirjaus
            // records for that location. It decides both rules below.
            int getcount = int.Parse(this.kirjausTableAdapter1.FillBy(long.Parse(VarpaikkaID.Text)).ToString());
            // A non-empty result from HaeData.HaeKausi is treated as an active period, and its
            // first row supplies the KausiID.
            if (kausi.Length > 0) // Kausi on aktiivisena
            {
                var aktKausiID = kausi[0]["KausiID"].ToString();
                if (getcount > 0) // Onko kirjauksia tietokannassa
                {
                    // Onko kirjauksia nykyisessä kaudessa
                    var onkoAktiivisellaKaudella = this.kirjausTableAdapter1.GetData().Select("KausiID=" + aktKausiID + " AND VarastopaikkaID=" + long.Parse(VarpaikkaID.Text)).Count();

                    // Renaming is allowed only when every record lies in the active period. For
                    // example, with 5 records of which all 5 are in the period it is allowed; with
                    // only 3 of the 5 there it is refused.
                    if (onkoAktiivisellaKaudella == getcount) // Jos kirjauksia vain nykyisessä kaudessa
                    {
                        sallimuokkaus = true;
                    }
                    else
                    {
                        sallimuokkaus = false;
                    }
                }
                else // Jos ei kirjauksia
                {
                    sallimuokkaus = true;
                }
            }
            else
            {
                // With no active period there is nothing to compare against, so renaming is
                // allowed.
                sallimuokkaus = true;
            }

            if (!sallimuokkaus)
            {
                PoistaBtn.Enabled = false;
                PoistaBtn.Visible = false;
                VarpaikkaNimiTB.Enabled = false;
                label3.Text = "Ei voi muokata, koska sisältää kirjauksia aiemmissa kausissa";
                label3.Visible = true;
                muokkaaBtn.Enabled = false;
            }
            else
            {
                PoistaBtn.Enabled = true;
                PoistaBtn.Visible = true;
                // Delete stays visible but is disabled whenever any record exists, even when
                // renaming is permitted.
                if (getcount > 0)
                {
                    // Johtuu siitä että foreign constraint ei salli jos varastopaikan id on viitattu tauluun
                    PoistaBtn.Enabled = false;
                    label3.Text = "Ei voi poistaa, koska sisältää kirjauksia";
                }
                VarpaikkaNimiTB.Enabled = true;
                // label3 only shows when the "cannot delete" text above has just been set.
                label3.Visible = getcount > 0;
            }
        }

        private void PeruutamuoksBtn_Click(object sender, EventArgs e)
        {
            On_loadtoiminnallisuus();
        }

        private void tallennaBtn_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(VarpaikkaNimiTB.Text))
            {
                int rivi = -1;
                try
                {
                    // A case-insensitive duplicate search over the grid rows. When nothing
                    // matches, First throws and the catch sets -1, meaning the name is free; an
                    // empty, unbound grid also ends up there.
                    rivi = dataGridView1.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["VarastopaikkaNimi"].Value.ToString().ToLower().Equals(VarpaikkaNimiTB.Text.ToLower())).First().Index;
                }
                catch (Exception)
                {
                    rivi = -1;
                }
                if (rivi < 0)
                {
                    Console.WriteLine("START: Tallennauusivarpaikka operation");
                    try
                    {
                        // Insert returns the number of rows affected. Anything above 0 reloads the
                        // view; 0 shows an error and closes the form.
                        if (this.varastopaikatTableAdapter1.Insert(VarpaikkaNimiTB.Text, varpaikkaKuvausTB.Text) > 0)
                        {
                            On_loadtoiminnallisuus();
                        }
                        else
                        {
                            MessageBox.Show("Ongelmia tietokannassa. Tietoja ei voitu tallentaa. ");
                            this.Close();
                        }
                    }
                    catch (Exception)
                    {
                        // After an exception the form stays open with the typed name kept.
                        MessageBox.Show("Ongelmia ohjelmassa. Tietoja ei voitu tallentaa. Ole hyvä ja ota yhteyttä asiakastukeen.");
                    }
                    Console.WriteLine("Stop: Tallennauusivarpaikka operation");
                }
                else
                {
                    MessageBox.Show("Varastopaikan nimi on jo käytössä");
                    return;
                }
            }
            else
            {
                VarpaikkaNimiTB.Text = "";
                MessageBox.Show("Varastopaikan nimi ei voi olla tyhjä tai sisältää pelkkiä välilyöntejä");
                return;
            }
        }

        private void muokkaaBtn_Click(object sender, EventArgs e)
        {
            if (VarpaikkaNimiTB.Text.Length > 0 && !string.IsNullOrWhiteSpace(VarpaikkaNimiTB.Text))
            {
                // Onko sama niminen jo olemassa
                int rivi = -1;
                // A match on the row's own ID still leaves rivi at -1. So a change of case only,
                // such as "Hylly A" to "hylly a", is accepted, while a match on another ID sets
                // rivi to 0 and refuses the name.
                foreach (DataGridViewRow dgrv in dataGridView1.Rows)
                {
                    if (dgrv.Cells["VarastopaikkaNimi"].Value.ToString().ToLower().Equals(VarpaikkaNimiTB.Text.ToLower())) 
                    {
                        if (dgrv.Cells["VarastopaikkaID"].Value.ToString() != VarpaikkaID.Text)
                        {
                            rivi = 0;
                        }
                        break;
                    }
                }
                if (rivi < 0)
                {
                    try
                    {
                        // The row is found in the cached table that On_loadtoiminnallisuus filled,
                        // and the new values are set on it before the adapter writes it back.
                        ValneriaDBDataSetCE.VarastopaikatRow varrow = valneriaDBDataSetCE1.Varastopaikat.FindByVarastopaikkaID(long.Parse(VarpaikkaID.Text));
                        varrow.VarastopaikkaNimi = VarpaikkaNimiTB.Text;
                        varrow.VarastopaikkaKuvaus = varpaikkaKuvausTB.Text;
                        this.Validate();
                        // Update sends only this changed row. A result of 0 affected rows is
                        // treated as a database failure and closes the form.
                        if (this.varastopaikatTableAdapter1.Update(varrow) > 0)
                        {
                            On_loadtoiminnallisuus();
                        }
                        else
                        {
                            MessageBox.Show("Ongelmia tietokannassa. Tietoja ei voitu tallentaa. ");
                            this.Close();
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Järjestelmävirhe! Ole hyvä ja ota yhteyttä asiakastukeen");
                        this.Close();
                    }
                }
                else
                {
                    MessageBox.Show("Varastopaikan nimi on jo käytössä");
                    return;
                }
            }
            else
            {
                VarpaikkaNimiTB.Text = "";
                MessageBox.Show("Varastopaikan nimi ei voi olla tyhjä tai sisältää pelkkiä välilyöntejä");
                return;
            }
        }

        private void PoistaBtn_Click(object sender, EventArgs e)
        {
            // Ei voi poistaa jos varastopaikalla on kirjauksia
            int getcount = int.Parse(this.kirjausTableAdapter1.FillBy(long.Parse(VarpaikkaID.Text)).ToString());
            // The Kirjaus count is checked again here, independent of whether the button is
            // enabled.
            if (getcount > 0) // ON kirjauksia varastopaikassa
            {
                MessageBox.Show("Löytyi kirjauksia, ei voi poistaa");
                return;
            }
            else
            {
                try
                {
                    int delid = Int32.Parse(VarpaikkaID.Text);
                    this.varastopaikatTableAdapter1.Delete(delid);
                }
                catch (Exception)
                {
                    MessageBox.Show("Järjestelmävirhe: varastopaikkaa ei voitu poistaa. Ole hyvä ja ota yhteys asiakastukeen");
                }
                // Runs after both success and failure, so the grid always reflects the database
                // afterwards and the form returns to "add new" mode.
                On_loadtoiminnallisuus();
            }
        }
    }
}
