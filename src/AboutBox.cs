using System;
using System.Reflection;
using System.Windows.Forms;

namespace Valneria
{
    /// <summary>
    /// Tietoa ohjelmasta: nimi, versio, tekijänoikeus ja kuvaus ohjelman tiedoista
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            Assembly ohjelma = Assembly.GetExecutingAssembly();
            Text = "Tietoa ohjelmasta " + Application.ProductName;
            tuoteLabel.Text = Application.ProductName;
            versioLabel.Text = "Versio " + Application.ProductVersion;
            copyrightLabel.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(ohjelma, typeof(AssemblyCopyrightAttribute))).Copyright;
            kuvausTextBox.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(ohjelma, typeof(AssemblyDescriptionAttribute))).Description;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
