/*
 * Holds the shared helpers. UusiTietokanta and UusiKoti build a new SQL CE database from the
 * shipped script and point DataDirectory at it. Sql, Kausi, Tuote and Kirjaus put data into that
 * database. Kutsu, Klikkaa and Kentta reach private handlers and controls by reflection. Aja
 * answers modal windows from a timer. Test parallelism is off for the assembly because these
 * helpers change process-wide state: DataDirectory, an environment variable, the thread culture
 * and Vakiot.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Valneria.Tests
{
    // Test helpers: a new database from the shipped schema, reflection into the windows, answers to modal boxes.
    public static class Testi
    {
        /// <summary>
        /// Flags that find public and non-public, instance and static members.
        /// </summary>
        const BindingFlags Kaikki = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        // A new DataDirectory with a database made from src/ValneriaDB40.sql, the culture as Main sets it.
        public static string UusiTietokanta(string dir = null)
        {
            // Each call without a folder gets a unique temp folder from a Guid.
            dir = dir ?? Path.Combine(Path.GetTempPath(), "valneria-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string tiedosto = Path.Combine(dir, "ValneriaDB40.sdf");
            File.WriteAllBytes(tiedosto, new byte[0]);
            // Whole-line "--" comments are dropped before the script is split on ';'.
            string sql = string.Join("\n", File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ValneriaDB40.sql")).Where(r => !r.StartsWith("--")));
            using (var yhteys = new SqlCeConnection("Data Source=" + tiedosto))
            {
                yhteys.Open();
                // Pieces that hold only whitespace, such as the text after the last ';', are
                // skipped.
                foreach (string lause in sql.Split(';').Where(l => l.Trim().Length > 0))
                    new SqlCeCommand(lause, yhteys).ExecuteNonQuery();
            }
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            // A clone of fi-FI without user overrides, with the date format fixed so dates print
            // as 05.03.2026.
            CultureInfo kulttuuri = (CultureInfo)new CultureInfo("fi-FI", false).Clone();
            kulttuuri.DateTimeFormat.DateSeparator = ".";
            kulttuuri.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
            Thread.CurrentThread.CurrentCulture = kulttuuri;
            Vakiot.Tilatunnus = "123456789";
            return dir;
        }

        // A new home for the program: Mono's LocalApplicationData (XDG_DATA_HOME) with the database in its folder.
        public static string UusiKoti()
        {
            string koti = Path.Combine(Path.GetTempPath(), "valneria-koti-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", koti);
            // The database goes into the program's folder under the new data home, and that folder
            // is returned.
            UusiTietokanta(Path.Combine(koti, "Valneria Tuotevirtakirjanpito"));
            return Path.Combine(koti, "Valneria Tuotevirtakirjanpito");
        }

        public static object Sql(string sql, params object[] arvot)
        {
            using (var yhteys = new SqlCeConnection(@"Data Source=|DataDirectory|\ValneriaDB40.sdf"))
            {
                yhteys.Open();
                var komento = new SqlCeCommand(sql, yhteys);
                for (int i = 0; i < arvot.Length; i++) komento.Parameters.AddWithValue("@p" + i, arvot[i]);
                // Parameters are bound by position as @p0, @p1 and so on. Text that starts with
                // "SELECT" (case-sensitive) returns the first column of the first row. Anything
                // else returns the affected row count.
                return sql.StartsWith("SELECT") ? komento.ExecuteScalar() : komento.ExecuteNonQuery();
            }
        }

        public static int Kausi(int vuosi)
        {
            Sql("INSERT INTO Kausi (Alku, Loppu) VALUES (@p0, @p1)", new DateTime(vuosi, 1, 1), new DateTime(vuosi, 12, 31));
            // Each test inserts rows one at a time, so MAX(KausiID) is the id of the row just
            // added.
            return Convert.ToInt32(Sql("SELECT MAX(KausiID) FROM Kausi"));
        }

        public static int Tuote(string nimi, int kansio = 0, string tarkenne = "")
        {
            // Every product gets unit 1, phase 'luomu' and Tila 0, and folder 0 unless another is
            // given.
            Sql("INSERT INTO Tuote (Nimi, YksikkoID, Vaihe, Tila, Tarkenne, KansioID) VALUES (@p0, 1, 'luomu', 0, @p1, @p2)", nimi, tarkenne, kansio);
            return Convert.ToInt32(Sql("SELECT MAX(TuoteID) FROM Tuote"));
        }

        public static void Kirjaus(int tuote, int kausi, decimal maara, bool vahennys, long varastopaikka = 0, string selite = "Osto")
        {
            // Entries are dated 1 January of the current year, and vahennys true stores a
            // decrease.
            new ValneriaDBDataSetCETableAdapters.KirjausTableAdapter().Insert(tuote, kausi, new DateTime(DateTime.Now.Year, 1, 1), maara, "", vahennys, selite,
                DateTime.Now, DateTime.Now, "", varastopaikka);
        }

        public static object Kutsu(object olio, string nimi, params object[] args)
        {
            Type tyyppi = olio as Type ?? olio.GetType();
            // Takes the first method matching the name and the argument count, so overloads with
            // equal counts are not told apart. A Type argument calls a static method with a null
            // target.
            return tyyppi.GetMethods(Kaikki).First(m => m.Name == nimi && m.GetParameters().Length == args.Length).Invoke(olio is Type ? null : olio, args);
        }

        /// <summary>
        /// The form itself is passed as sender, with empty event args.
        /// </summary>
        public static void Klikkaa(object olio, string nimi) { Kutsu(olio, nimi, olio, EventArgs.Empty); }

        /// <summary>
        /// Reads a field, such as a designer control, by its exact name.
        /// </summary>
        public static T Kentta<T>(object olio, string nimi) { return (T)olio.GetType().GetField(nimi, Kaikki).GetValue(olio); }

        // Runs toiminto; each modal window (MessageBox, dialog) opened meanwhile is recorded by its text and
        // closed with the answer of vastaus (OK when none).
        public static List<string> Aja(Action toiminto, Func<Form, string, DialogResult> vastaus = null)
        {
            var viestit = new List<string>();
            var kasitellyt = new HashSet<Form>();
            // A Windows Forms timer ticks through the message loop, which keeps running inside
            // ShowDialog and MessageBox, so it fires while toiminto is blocked on a modal window.
            var ajastin = new System.Windows.Forms.Timer { Interval = 30 };
            ajastin.Tick += (s, e) =>
            {
                foreach (Form ikkuna in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only visible modal windows are handled, Aloitus is skipped, and each window
                    // is handled once even though it stays in OpenForms until it closes.
                    if (!ikkuna.Modal || !ikkuna.Visible || ikkuna is Aloitus || kasitellyt.Contains(ikkuna)) continue;
                    kasitellyt.Add(ikkuna);
                    FieldInfo teksti = ikkuna.GetType().GetField("msgbox_text", Kaikki);
                    // A form with a msgbox_text field is recorded by that text, and any other by
                    // its caption.
                    string viesti = teksti != null ? (string)teksti.GetValue(ikkuna) : ikkuna.Text;
                    viestit.Add(viesti);
                    // Setting DialogResult on a modal form closes it and ends its ShowDialog.
                    ikkuna.DialogResult = vastaus == null ? DialogResult.OK : vastaus(ikkuna, viesti);
                }
            };
            ajastin.Start();
            try { toiminto(); }
            finally { ajastin.Stop(); ajastin.Dispose(); }
            return viestit;
        }
    }
}
