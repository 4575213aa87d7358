/*
 * A dialog for entering one new product: on load it fills the dataset tables and builds the
 * folder, unit and phase lists, each with a placeholder row at index 0. Saving checks the required
 * fields, adds a Tuote row, writes it to the database and shows what was saved in the lower group
 * box. If linking is checked, it reloads Tuote and attaches the newest product ID to the current
 * period as a Kausi_Tuote row. varKausiID must hold an integer string before Load runs, because
 * resetoi parses it. After a save the form either closes with OK or reloads for the next entry.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace Valneria
{
    public partial class TuotteetUusi : Form
    {

        /// <summary>
        /// Backing field for varKausiID; Int32.Parse in resetoi throws if this is null or not
        /// numeric when the form loads.
        /// </summary>
        string strKausiID;

        //muuttuja mihin kirjataan tämän ikkunan ohjelmakoodissa kuluva kausi, jotta se välitetään Tuotteet ikkunaan ja sielä päivitetään sen muuttuja
        public string varKausiID
        {
            get { return strKausiID; }
            set { strKausiID = value; }
        }

        public TuotteetUusi()
        {
            InitializeComponent();
         }
        private void TallennaBtn_Click(object sender, EventArgs e)
        {
            // Index 0 of every combo is the "Valitse" placeholder, so SelectedIndex > 0 means a
            // real choice; in the folder list index 1 is "Päätaso" with KansioID 0, which is
            // accepted.
            if (!String.IsNullOrWhiteSpace(AddNimitextBox1.Text) && TuotekansiotCB.SelectedIndex > 0 && AddVaihecomboBox2.SelectedIndex > 0 && UusiYksikotCB.SelectedIndex > 0)
            {
                try
                {
                    ValneriaDBDataSetCE.TuoteRow NewRow = valneriaDBDataSetCE1.Tuote.NewTuoteRow();
                    NewRow["Nimi"] = AddNimitextBox1.Text;
                    NewRow["Vaihe"] = AddVaihecomboBox2.Text;
                    NewRow["YksikkoID"] = UusiYksikotCB.SelectedValue;

                    NewRow["Tila"] = true;
                    NewRow["Tarkenne"] = AddTarkennetextBox3.Text;
                    NewRow["Tila"] = itseTuotettuCB.Checked;
                    // SelectedValue is the KansioID column, so choosing "Päätaso" stores 0 here.
                    NewRow.KansioID = Int32.Parse(TuotekansiotCB.SelectedValue.ToString());
                    valneriaDBDataSetCE1.Tuote.AddTuoteRow(NewRow);

                    // Labels are reset to their bare prefixes before appending, so the panel shows
                    // only the latest saved product.
                    resetEdellinentuote();

                    // Texts over 30 characters are cut to 27 plus "...": a 40-character name shows
                    // as 30 characters, and the tooltip below carries the full text.
                    edNimi.Text = edNimi.Text + ((AddNimitextBox1.TextLength > 30) ? AddNimitextBox1.Text.Substring(0, 27) + "..." : AddNimitextBox1.Text);
                    edVaihe.Text = edVaihe.Text + AddVaihecomboBox2.Text;
                    edItseTuotettu.Text = edItseTuotettu.Text + ((itseTuotettuCB.Checked) ? "Kyllä" : "Ei");
                    edKansio.Text = edKansio.Text + TuotekansiotCB.Text;
                    edKausi.Text = edKausi.Text + ((liitakauteenCB.Checked) ? "Kyllä" : "Ei");
                    edTarkenne.Text = edTarkenne.Text + ((AddTarkennetextBox3.TextLength > 30) ? AddTarkennetextBox3.Text.Substring(0, 27) + "..." : AddTarkennetextBox3.Text);
                    edYksikko.Text = edYksikko.Text + UusiYksikotCB.Text;

                    if (AddNimitextBox1.TextLength > 30)
                    {
                        toolTip1.SetToolTip(edNimi, AddNimitextBox1.Text);
                    }
                    if (AddTarkennetextBox3.TextLength > 30)
                    {
                        toolTip2.SetToolTip(edTarkenne, AddTarkennetextBox3.Text);
                    }


                    // Update returns the number of rows written; 0 means the insert did not reach
                    // the database and the fields are left filled.
                    if (tuoteTableAdapter1.Update(NewRow) > 0)
                    {

                        AddNimitextBox1.Text = "";
                        itseTuotettuCB.Checked = false;
                        AddVaihecomboBox2.SelectedValue = 0;
                        UusiYksikotCB.SelectedValue = 0;
                        AddTarkennetextBox3.Text = "";

                        // The new row's database ID is found by reloading Tuote and taking the
                        // largest TuoteID, which assumes the just-saved product has the highest
                        // ID.
                        if (liitakauteenCB.Checked)
                        {
                            tuoteTableAdapter1.Dispose();
                            tuoteTableAdapter1.Fill(valneriaDBDataSetCE1.Tuote);

                            // Sorting descending puts the largest ID first: with IDs 5, 9 and 12,
                            // Rows[0] holds 12, read from column 0.
                            DataTable tmpdtTuote = valneriaDBDataSetCE1.Tuote.Select("TuoteID > -1", "TuoteID DESC").CopyToDataTable<DataRow>();

                            // label7 is hidden and only carries the ID as text into the parse
                            // below.
                            label7.Text = tmpdtTuote.Rows[0][0].ToString();
                            label7.Enabled = false;
                            // kuluvakausiID.Text was copied from varKausiID in resetoi, which
                            // happens only when the period is above 0, the same case that enables
                            // this checkbox.
                            Lisaa_Tuote_Kauteen_Oper(Int32.Parse(kuluvakausiID.Text), Int32.Parse(label7.Text));
                            liitakauteenCB.Checked = false;
                        }
                        // To keep entering, any open Tuotteet window is activated and sent behind
                        // this one, then this form reloads with the previous-product panel shown.
                        if (cbLisaaUusi.Checked)
                        {
                            foreach (Form fTuotteet in Application.OpenForms)
                            {
                                //jos löytyy tuoteluettelo -Form
                                if (fTuotteet.GetType() == typeof(Tuotteet))
                                {
                                    fTuotteet.Activate();
                                    fTuotteet.SendToBack();
                                }
                            }

                            onload_toimenpiteet(true);
                        }
                        else
                        {
                            //merkitään tuoteikkunan tallennus onnistuneeksi (OK) ja palataan siihen.
                            DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Ongelmia ohjelmassa. Tuotetta ei voitu tallentaa. Ole hyvä ja ota yhteyttä asiakastukeen.");
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Järjestelmävirhe! Ole hyvä ja ota yhteyttä asiakastukeen.");
                }
            }
            else
            {
                MessageBox.Show("Ole hyvä ja täytä kaikki pakolliset kentät.");
            }
        }

        /// <summary>
        /// Adapters are disposed and all five tables refilled before ValintaCBt, because the combo
        /// lists are built from the freshly filled Tuotekansiot and Yksikot tables.
        /// </summary>
        void onload_toimenpiteet(bool NaytaEdellinen = false)
        {
            tuoteTableAdapter1.Dispose();
            tuotekansiotTableAdapter1.Dispose();
            kausi_TuoteTableAdapter1.Dispose();
            yksikotTableAdapter1.Dispose();
            kausi_TuoteTableAdapter1.Dispose();
            kausiTableAdapter1.Dispose();

            tuoteTableAdapter1.Fill(valneriaDBDataSetCE1.Tuote);
            tuotekansiotTableAdapter1.Fill(valneriaDBDataSetCE1.Tuotekansiot);
            kausi_TuoteTableAdapter1.Fill(valneriaDBDataSetCE1.Kausi_Tuote);
            yksikotTableAdapter1.Fill(valneriaDBDataSetCE1.Yksikot);
            kausiTableAdapter1.Fill(valneriaDBDataSetCE1.Kausi);


            ValintaCBt();
            resetoi(NaytaEdellinen);
        }

        void ValintaCBt()
        {
            // Rows with KansioID 0 or below are left out; two synthetic rows are then inserted by
            // column position (ID, name, third column): "Valitse" with -2 at index 0 and "Päätaso"
            // with 0 at index 1.
            DataRow[] tmpTuotekansiot = valneriaDBDataSetCE1.Tuotekansiot.Select("KansioID>0", "KansioNimi ASC");
            DataTable tmpdt = tmpTuotekansiot.CopyToDataTable<DataRow>();

            {
                DataRow newRow = tmpdt.NewRow();
                newRow[0] = "-2";
                newRow[1] = "Valitse";
                newRow[2] = "0";
                tmpdt.Rows.InsertAt(newRow, 0);
            }

            {
                DataRow newRow = tmpdt.NewRow();
                newRow[0] = "0";
                newRow[1] = "Päätaso";
                newRow[2] = "0";
                tmpdt.Rows.InsertAt(newRow, 1);
            }

            TuotekansiotCB.DataSource = tmpdt.Select().CopyToDataTable<DataRow>();
            TuotekansiotCB.DisplayMember = "KansioNimi";
            TuotekansiotCB.ValueMember = "KansioID";

            // The unit placeholder gets ID -1 and is appended last; sorting by YksikkoID ascending
            // moves it to index 0 ahead of the real IDs, which are all above 0 from the first
            // filter.
            DataTable tmpYksikot = valneriaDBDataSetCE1.Yksikot.Select("YksikkoID>0").CopyToDataTable<DataRow>();
            tmpYksikot.Rows.Add(new[] { "-1", "Valitse", "Valitse" });
            UusiYksikotCB.DataSource = tmpYksikot.Select("YksikkoID>-2", "YksikkoID ASC").CopyToDataTable<DataRow>();
            UusiYksikotCB.DisplayMember = "Selite";
            UusiYksikotCB.ValueMember = "YksikkoID";

            // Phases are a fixed list; the save reads the combo's Text, so the displayed string is
            // what gets stored.
            DataTable tmpVaihe = new DataTable();
            tmpVaihe.Columns.Add("Display");
            tmpVaihe.Columns.Add("Value");
            tmpVaihe.Rows.Add(new[] { "Valitse", "Valitse" });
            tmpVaihe.Rows.Add(new[] { "luomu", "luomu" });
            tmpVaihe.Rows.Add(new[] { "siirtymävaihe 1", "siirtymävaihe 1" });
            tmpVaihe.Rows.Add(new[] { "siirtymävaihe 2", "siirtymävaihe 2" });
            tmpVaihe.Rows.Add(new[] { "tavanomainen", "tavanomainen" });

            AddVaihecomboBox2.DataSource = tmpVaihe.Select().CopyToDataTable<DataRow>();
            AddVaihecomboBox2.DisplayMember = "Display";
            AddVaihecomboBox2.ValueMember = "Value";

            // Selecting index 0 after binding shows the placeholder, so the user must pick a value
            // to pass validation.
            AddVaihecomboBox2.SelectedIndex = 0;
            UusiYksikotCB.SelectedIndex = 0;

            tmpdt.Dispose();
            tmpYksikot.Dispose();
            tmpVaihe.Dispose();
        }

        //resetoidaan ohjelman lähtötilanne... checkbox pois
        void resetoi(bool NaytaEdellinen = false)
        {
            
            this.Height = 367;
            edellinenGB.Visible = false;

            AddVaihecomboBox2.SelectedIndex = 0;
            UusiYksikotCB.SelectedIndex = 0;

                // With a period above 0, linking is enabled and pre-checked; the previous-product
                // panel appears only in this case, so without an open period it stays hidden even
                // after a save.
                if (Int32.Parse(varKausiID)>0)
                {
                    liitakauteenCB.Enabled = true;
                    liitakauteenCB.Checked = true;
                    kuluvakausiID.Text = varKausiID;

                    if (NaytaEdellinen) {
                        this.Height = 493;
                        edellinenGB.Visible = true;   }
                    else
                    {   resetEdellinentuote(); }
                    
                }
                else
                {
                    liitakauteenCB.Enabled = false;
                    liitakauteenCB.Checked = false;
                    liitakauteenCB.Text = "Kuluvaa kautta ei ole avattu";
                }

        }

        /// <summary>
        /// Restores the label prefixes that TallennaBtn_Click appends values to.
        /// </summary>
        void resetEdellinentuote()
        {
                    edNimi.Text = "Tuote: ";
                    edVaihe.Text = "Vaihe: ";
                    edItseTuotettu.Text = "Itse tuotettu: ";
                    edKansio.Text = "Tuotekansio: ";
                    edKausi.Text = "Kuluvasssa kaudessa: ";
                    edTarkenne.Text = "Tarkenne: ";
                    edYksikko.Text = "Yksikkö: ";
        }
        /// <summary>
        /// Adds one Kausi_Tuote row and writes it at once; returns the rows written, or 0 after
        /// showing the exception details.
        /// </summary>
        int Lisaa_Tuote_Kauteen_Oper(int KausiID, int TuoteID)
        {
            int tulos = 0;
            try
            {
                ValneriaDBDataSetCE.Kausi_TuoteRow newrow = valneriaDBDataSetCE1.Kausi_Tuote.NewKausi_TuoteRow();

                newrow.KausiID = KausiID;
                newrow.TuoteID = TuoteID;

                this.Validate();
                valneriaDBDataSetCE1.Kausi_Tuote.Rows.Add(newrow);
                tulos = kausi_TuoteTableAdapter1.Update(newrow);

            }
            catch (Exception oper)
            {
                MessageBox.Show("Järjestelmävirhe: " + oper.StackTrace + "\n" + oper.Source + "\n" + oper.Message);
            }

            return tulos;
        }

        /// <summary>
        /// First load fills everything with the previous-product panel hidden.
        /// </summary>
        private void TuotteetUusi_Load(object sender, EventArgs e)
        {
            onload_toimenpiteet();
        }

        private void PeruutaBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
