/*
 * Reads settings, farm details, seasons, products and entry rows from the local database through
 * generated table adapters, and hands the results back as row arrays, a table or flags. Most
 * methods create their own fresh data set and fill only the one table they need, so no state is
 * shared between calls. HaeInitalData copies the first farm and setting rows into static Vakiot
 * fields and must run before anything reads them. OnkoKirjauksia fills the Kirjaus table of the
 * caller's data set, and Tarkista_varastopaikka then reads from that table, so its caller must
 * have filled Kirjaus beforehand. Row filters are built by joining the given ids into
 * DataTable.Select expressions.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Valneria
{
    /// <summary>
    /// Haetaan tietokannasta tietoa
    /// </summary>
    class HaeData
    {
        /// <summary>
        /// Hakee perustetiedot
        /// </summary>
        public static void HaeInitalData()
        {
            // A new local data set is used, so nothing loaded here outlives this call except the
            // values copied into Vakiot.
            ValneriaDBDataSetCE TvDBDataSetCE = new ValneriaDBDataSetCE();
            ValneriaDBDataSetCETableAdapters.AsetusTableAdapter AsetustaHakeva = new ValneriaDBDataSetCETableAdapters.AsetusTableAdapter();
            try
            {
                // Loading the setting table is the first database access; if it throws, the
                // program shows error code 101 and ends instead of running without settings.
                AsetustaHakeva.Fill(TvDBDataSetCE.Asetus);
            }
            catch (Exception)
            {
                if (MessageBox.Show("Ohjelmaa ei voitu käynnistää järjestelmävirheen vuoksi.\nOle hyvä ja ota yhteytta asiakastukeemme.\nIlmoittakaa meille virheen tunnus: 101", "", MessageBoxButtons.OK) == System.Windows.Forms.DialogResult.OK)
                {
                    //sulkee ohjelman
                    Application.Exit();
                    // Application.Exit only asks the message loops to close, so Environment.Exit
                    // ends the process at once with exit code 0.
                    System.Environment.Exit(0);
                }
            }

            ValneriaDBDataSetCETableAdapters.PerustiedotTableAdapter PerustietojaHakeva = new ValneriaDBDataSetCETableAdapters.PerustiedotTableAdapter();
            PerustietojaHakeva.Fill(TvDBDataSetCE.Perustiedot);
            // Only the row with id 1 is read from each table, so a database holding several farm
            // or setting rows still yields a single set of startup values.
            DataRow[] sekvenssiNro = TvDBDataSetCE.Perustiedot.Select("PerustiedotID = '1'");
            DataRow[] Asetus = TvDBDataSetCE.Asetus.Select("AsetusID = '1'");

            if (sekvenssiNro.Length > 0)
            {
                // The setting value is read from Asetus[0] inside this branch, so it is only read
                // when a farm row exists.
                Vakiot.Etunimi = sekvenssiNro[0]["Etunimi"].ToString();
                Vakiot.Sukunimi = sekvenssiNro[0]["Sukunimi"].ToString();
                Vakiot.Luomurekisterinro = sekvenssiNro[0]["Luomurekisterinumero"].ToString();
                Vakiot.Tilatunnus = sekvenssiNro[0]["Tila"].ToString();
                //tähän asetusID lisenssinumero viittaustunnus
                Vakiot.Lisenssinumero = Asetus[0]["Arvo"].ToString();
                // Column 9 of the farm row is read by position and turned into a boolean: false
                // gives "Luomu" and true gives "Tavanomainen".
                if (!Convert.ToBoolean(sekvenssiNro[0][9].ToString()))
                    Vakiot.Tuotantosuunta = "Luomu";
                else
                    Vakiot.Tuotantosuunta = "Tavanomainen";
            }
            else
            {
                // With no farm row the name and id fields are cleared, the license number gets a
                // fixed string, and Tuotantosuunta keeps whatever value it had before.
                Vakiot.Etunimi = string.Empty;
                Vakiot.Sukunimi = string.Empty;
                Vakiot.Luomurekisterinro = string.Empty;
                Vakiot.Tilatunnus = string.Empty;
                Vakiot.Lisenssinumero = "0123456789";
            }
        }

        /// <summary>
        /// Hakee käytetyn viimeisen kauden
        /// </summary>
        public static DataRow[] HaeKausi()
        {
            ValneriaDBDataSetCE TvDBDataSet = new ValneriaDBDataSetCE();
            ValneriaDBDataSetCETableAdapters.KausiTableAdapter KausiBasedOnYearHakeva = new ValneriaDBDataSetCETableAdapters.KausiTableAdapter();

            //Haetaan käyttäjän senhetkinen vuosi ja pyydetään uusimmat arvot
            string Vuosi = "1000";
            try
            {
                // The year is formatted with the invariant culture so that Int32.Parse below gets
                // plain digits; if formatting fails the preset "1000" is used instead.
                Vuosi = DateTime.Now.ToString("yyyy", CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                MessageBox.Show("Järjestelmävirhe, ole hyvä ja ota yhteyttä tukeen.");
            }

            // The query takes January 1 at 00:00 of the current year as the season start to look
            // for.
            KausiBasedOnYearHakeva.KausiByAlku(TvDBDataSet.Kausi, new DateTime(Int32.Parse(Vuosi), 1, 1, 0, 0, 0, 0));
            DataRow[] Data = TvDBDataSet.Kausi.Select();

            //Jos kuluvalta vuodelta ei löydy kautta, otetaan edellisen vuoden kausi
            if (Data.Length < 1)
            {
                // If year Y has no season, the query is run again for January 1 of year Y-1; if
                // that is empty too, an empty array is returned.
                KausiBasedOnYearHakeva.KausiByAlku(TvDBDataSet.Kausi, new DateTime(Int32.Parse(Vuosi) - 1, 1, 1, 0, 0, 0, 0));
                Data = TvDBDataSet.Kausi.Select();
            }
            return Data;
        }
        /// <summary>
        ///Hakee kaikki vuodet jolloin olet merkinnyt dataa
        /// </summary>
        /// <param name="kausi">0 = kaikki</param>
        public static DataRow[] HaeKaudet(int kausi = 0)
        {
            ValneriaDBDataSetCE TvDBDataSetCE = new ValneriaDBDataSetCE();
            ValneriaDBDataSetCETableAdapters.KausiTableAdapter KausiHakeva = new ValneriaDBDataSetCETableAdapters.KausiTableAdapter();

            KausiHakeva.Fill(TvDBDataSetCE.Kausi);

            // kausi 0 gives the filter "KausiID>0", which matches every season with a positive id;
            // kausi 5 gives "KausiID=5".
            string haku = kausi == 0 ? "KausiID>0" : "KausiID=" + kausi;

            // Newest seasons come first because rows are sorted by the Alku column in descending
            // order.
            DataRow[] Kaudet = TvDBDataSetCE.Kausi.Select(haku, "Alku DESC");
            return Kaudet;
        }
        /// <summary>
        /// Hakee tiedon löytyykö valittuja rivejä olevasta taulusta tai taulusta tuotteen id mukaan
        /// 0 = haetaan kaudenID:llä
        /// 1 = haetaan tuotteenID:llä
        /// 2 = haetaan kaudenID ja tuotteenID:llä
        /// </summary>
        public static bool OnkoKirjauksia(string KausiID, string TuoteID, int moodi, ValneriaDBDataSetCE TvDBDataSetCE)
        {
            bool palautus = false;
            ValneriaDBDataSetCETableAdapters.KirjausTableAdapter KirjausHakeva = new ValneriaDBDataSetCETableAdapters.KirjausTableAdapter();
            // Filling the caller's Kirjaus table is a side effect that later code relies on; the
            // counts below come from a separate GetData query.
            KirjausHakeva.Fill(TvDBDataSetCE.Kirjaus);

            int lkm;
            if (moodi == 0)
            {
                string haku = "KausiID = '" + KausiID + "'";
                // Mode 0 counts entries for the season, mode 1 for the product, and any other mode
                // value for both together.
                lkm = KirjausHakeva.GetData().Select(haku).Length;
            }
            else if (moodi == 1)
            {
                lkm = KirjausHakeva.GetData().Select("TuoteID='" + TuoteID + "'").Length;
            }
            else
            {
                string haku = "KausiID = '" + KausiID + "' AND TuoteID='" + TuoteID + "'";
                lkm = KirjausHakeva.GetData().Select(haku).Length;
            }

            // The result is true as soon as one matching entry exists.
            if (lkm > 0)
                palautus = true;

            return palautus;
        }

        public static DataRow[] HaeKaudenTuoteID(string kausiID)
        {
            ValneriaDBDataSetCE TvDBDataSetCE = new ValneriaDBDataSetCE();
            ValneriaDBDataSetCETableAdapters.Kausi_TuoteTableAdapter Kausi_TuoteHakeva = new ValneriaDBDataSetCETableAdapters.Kausi_TuoteTableAdapter();

            // The whole Kausi_Tuote table is loaded and then filtered in memory by season id.
            Kausi_TuoteHakeva.Fill(TvDBDataSetCE.Kausi_Tuote);

            string haku = "KausiID='" + kausiID + "'";
            DataRow[] Tulos = TvDBDataSetCE.Kausi_Tuote.Select(haku);

            return Tulos;
        }

        /// <summary>
        /// Hakee tuotteet
        /// </summary>
        public static DataRow[] HaeTuotteet(string tuotteetHakuehto, bool sortByName)
        {
            ValneriaDBDataSetCE TvDBDataSetCE = new ValneriaDBDataSetCE();
            ValneriaDBDataSetCETableAdapters.Tuote_KaikkiTableAdapter TuoteHakeva = new ValneriaDBDataSetCETableAdapters.Tuote_KaikkiTableAdapter();

            TuoteHakeva.Fill(TvDBDataSetCE.Tuote_Kaikki);

            //Haetaan tuotteet tuotteetHakuehto mukaan
            //sortByName kertoo onko järjestys suhteessa tuotteen nimeen
            DataRow[] Tuotteet;
            if (sortByName)
            {
                // When sorting by name the caller's filter is used as it is, with names in
                // descending order.
                Tuotteet = TvDBDataSetCE.Tuote_Kaikki.Select(tuotteetHakuehto, "Nimi DESC");
            }
            else
            {
                // Without sorting, the caller's filter is joined after "ID>0 AND", so it must be a
                // complete expression of its own, and rows come back unsorted.
                Tuotteet = TvDBDataSetCE.Tuote_Kaikki.Select("ID>0 AND " + tuotteetHakuehto);
            }

            return Tuotteet;
        }
        public static int[] TuotteenKirjaustenLkm(string KausiID, string TuoteID)
        {
            ValneriaDBDataSetCETableAdapters.KirjausTableAdapter KirjausHakeva = new ValneriaDBDataSetCETableAdapters.KirjausTableAdapter();

            string haku = "TuoteID='" + TuoteID + "'";
            // Each GetData call runs its own query, so the two counts come from two separate
            // reads.
            int LkmTuotteella = KirjausHakeva.GetData().Select(haku).Length;

            haku = "KausiID = '" + KausiID + "' AND TuoteID='" + TuoteID + "'";
            int LkmTuotteellaJaAikavälillä = KirjausHakeva.GetData().Select(haku).Length;

            // The array holds the count for the season and product at index 0 and the count for
            // the product over all seasons at index 1.
            int[] Tulos = { LkmTuotteellaJaAikavälillä, LkmTuotteella };

            return Tulos;
        }
        public static DataTable Tarkista_varastopaikka(Int32 VarpaikkaID, String VarpaikkaNimi, String KausiID, ValneriaDBDataSetCE TvDBDataSet)
        {
            DataTable tulos = new DataTable();
            tulos.Columns.Add("VarpaikkaNimi", typeof(String));
            tulos.Columns.Add("TuoteID", typeof(String));

            // The filter reads the caller's Kirjaus table, which must already be filled, and keeps
            // entries of the given season and storage place whose product id compares greater than
            // '-1'.
            string haku = "KausiID = '" + KausiID + "' AND " + "TuoteID > '-1' AND " + "VarastopaikkaID ='" + VarpaikkaID + "'";

            DataRow[] foundRows = TvDBDataSet.Kirjaus.Select(haku);
            // The guard is needed because CopyToDataTable throws when given no rows.
            if (foundRows.Length > 0)
            {
                //This method make datatable grouped by tuoteID and VarastpaikkaID and search and collec all the amounts
                //1 Make single rows out of foundRows
                DataTable products = foundRows.CopyToDataTable();
                //2 Group this data by column names we need to group
                var productGroups = from row in products.AsEnumerable()
                         group row by row.Field<int>("TuoteID") into grp
                         select new
                         {
                             // Grouping by TuoteID yields each product id once, and each is then
                             // summed on its own.
                             TuoteID = grp.Key,

                         };
                //3 Make datarows from this output searching with group tuoteID
                foreach (var productGroup in productGroups)
                {
                    // The rows of one product are picked again from the copied table by its id.
                    DataRow[] productRows = products.Select("TuoteID ='" + productGroup.TuoteID.ToString() + "'");

                    Decimal tuloSumma = 0;
                    for (int i = 0; i < productRows.Count(); i++)
                    {
                        String etuliite;
                        // Column 6 gives the direction of an entry: when it is false, the amount
                        // in column 4 is added, otherwise it is subtracted.
                        if (productRows[i][6].Equals(false))
                        {
                            etuliite = "";
                        }
                        else
                        {
                            etuliite = "-";
                        }
                        String summaString = etuliite + productRows[i][4].ToString();
                        // For example, amounts 10 with column 6 false and 15 with column 6 true
                        // give 10 - 15 = -5.
                        tuloSumma = tuloSumma + Decimal.Parse(summaString);
                    }

                    // Only products whose total is below zero get a row with the storage place
                    // name and product id, so an empty table means no product there went negative.
                    if (tuloSumma < 0)
                    {
                        tulos.Rows.Add(VarpaikkaNimi, productGroup.TuoteID.ToString());
                    }

                }
            }

            return tulos;
        }
    }
}
