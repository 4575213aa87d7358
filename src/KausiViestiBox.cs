/*
 * Shows a message dialog that the caller sets up through its public fields after construction and
 * before showing. The Load handler copies those fields onto the controls once, so later changes
 * are not shown. The caller's answer is the DialogResult of the button pressed: OK, No or Cancel,
 * as set on each button in the designer.
 */
using System;
using System.Windows.Forms;

namespace Valneria
{
    /// <summary>
    /// Kauden viesti-ikkuna: otsikko, kysymys, viesti ja painikkeet OK, Ei (No) ja Peruuta (Cancel)
    /// </summary>
    public partial class KausiViestiBox : Form
    {
        public string otsikko = "";
        public string ViestinOtsikko = "";
        public string PainikeOK = "OK";
        public string tekstiEi = "Ei";
        public string ViestiTeksti = "";
        public int Ikkunankorkeus = 220;
        public bool naytaPeruuta = true;
        public bool naytaEi = true;

        public KausiViestiBox()
        {
            InitializeComponent();
        }

        private void KausiViestiBox_Load(object sender, EventArgs e)
        {
            Text = otsikko;
            viestinOtsikkoLabel.Text = ViestinOtsikko;
            viestiTextBox.Text = ViestiTeksti;
            okButton.Text = PainikeOK;
            eiButton.Text = tekstiEi;
            eiButton.Visible = naytaEi;
            peruutaButton.Visible = naytaPeruuta;
            // Height is the outer window height, so the default 220 replaces the designed client
            // height of 171 plus borders.
            Height = Ikkunankorkeus;
        }
    }
}
