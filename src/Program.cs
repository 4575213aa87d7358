using System;
using System.Windows.Forms;

namespace Valneria
{
    static class Program
    {
        /// <summary>
        /// Ohjelman käynnistys. Main asettaa tietohakemiston ja korjaa tietokannan ennen tietojen hakua.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }
    }
}
