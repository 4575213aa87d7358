/*
 * Lets the user replace the stored license number. Load fills the Asetus table. The save button
 * checks the entered text's length, runs a period check on its first five characters and a
 * validation call, and only then writes the value into the Asetus row with ID 1 and into
 * Vakiot.Lisenssinumero. Cancel and the hidden OK button only close the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.Windows.Forms;


namespace Valneria
{
    public partial class MainUusilisenssi : Form
    {
        public MainUusilisenssi()
        {
            InitializeComponent();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void annaUusiLisenssiTallennaBtn_Click(object sender, EventArgs e)
        {
            // Exactly 10 characters are required. An empty box and any other length each show
            // their own message and stop, so 12 characters gives the 'pitkä' message with the
            // count 12, and 7 gives 'lyhyt'.
            if (annaUusiLisenssiTB.Text.Length != 10)
            {
                if (annaUusiLisenssiTB.Text.Length < 1)
                {
                    MessageBox.Show("Lisenssinumero-kenttä on tyhjä");

                    return;
                }
                else
                {
                    string pitkalyhyt = "lyhyt";
                    if (annaUusiLisenssiTB.Text.Length > 10)
                    {
                        pitkalyhyt = "pitkä";
                    }
                    MessageBox.Show("Antamasi lisenssinumero on liian " + pitkalyhyt + " (" +
                                                annaUusiLisenssiTB.Text.Length +
                                                " merkkiä). Lisenssinumero on 10 merkkiä pitkä.");
                    return;
                }
            }

            // Only the first five characters, uppercased, go to getDate with 1, and the text is
            // checked further only when Tarkista_onko_aikaa returns a value above zero.
            if (laskentasaannot.Tarkista_onko_aikaa(
                        laskentasaannot.getDate(annaUusiLisenssiTB.Text.Remove(5).ToUpper(), 1)) >
                    0)
            {
                string lisenssiNroJaPvm = laskentasaannot.lisenssintarkistus(Vakiot.Tilatunnus,
                                                                             annaUusiLisenssiTB.Text);

                // Only the first character of the returned string decides the outcome: "1" and "3"
                // both save the entered text, and anything else is rejected.
                string nro = lisenssiNroJaPvm.Remove(1);
                if (nro == "1")
                {
                    TallennaAnnettuUusiLisenssinumero(annaUusiLisenssiTB.Text);
                }
                else if (nro == "3")
                {
                    TallennaAnnettuUusiLisenssinumero(annaUusiLisenssiTB.Text);
                }
                else
                {
                    MessageBox.Show("Lisenssinumero on virheellinen");
                }
            }
            else
            {
                MessageBox.Show("Lisenssinumerolla ei ole käyttöaikaa");
            }
        }
        private void TallennaAnnettuUusiLisenssinumero(string annaUusiLisenssi)
        {
            try
            {
                int id = 1;
                // Relies on Load having filled the Asetus table. If no row with ID 1 is found, the
                // null row throws on the next line and the catch shows it as a system error.
                ValneriaDBDataSetCE.AsetusRow asetusRow = valneriaDBDataSetCE1.Asetus.FindByAsetusID(id);
                asetusRow.Arvo = annaUusiLisenssi;
                Validate();

                // Update returns the number of rows written. Only a positive count updates
                // Vakiot.Lisenssinumero and closes the form with DialogResult.OK, so a caller can
                // tell a saved number from a cancel.
                if (asetusTableAdapter1.Update(asetusRow) > 0)
                {
                    MessageBox.Show("Lisenssinumero on tallennettu.");
                    Vakiot.Lisenssinumero = annaUusiLisenssi;
                    this.DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageBox.Show("Ongelmia tietokannassa. Tietoja ei voitu tallentaa.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Järjestelmävirhe: " + ex.Message);
            }
        }

        private void MainUusilisenssi_Load(object sender, EventArgs e)
        {
            annaUusiLisenssiTB.Text = "";

            asetusTableAdapter1.Dispose();
            asetusTableAdapter1.Fill(valneriaDBDataSetCE1.Asetus);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
