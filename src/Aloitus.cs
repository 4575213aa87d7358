using System;
using System.Windows.Forms;

namespace Valneria
{
    /// <summary>
    /// Aloitusikkuna, joka näkyy alkutietojen haun ajan ja sulkee itsensä hetken kuluttua
    /// </summary>
    public partial class Aloitus : Form
    {
        public Aloitus()
        {
            InitializeComponent();
            nimiLabel.Text = Application.ProductName;
            versioLabel.Text = "Versio " + Application.ProductVersion;
        }

        private void suljeTimer_Tick(object sender, EventArgs e)
        {
            suljeTimer.Stop();
            Close();
        }
    }
}
