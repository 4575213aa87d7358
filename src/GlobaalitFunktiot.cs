/*
 * Validates a license number against a farm identifier and keeps the outcome in process-wide
 * static settings, alongside small read-only row classes for list binding. lisenssintarkistus
 * splits the number into a two-letter date code and a trial character, and rebuilds the expected
 * number with luolisenssinro, which takes an MD5 hash over those parts, the identifier and a fixed
 * string. On a match it decodes the date with getDate through the LisenssiVuosi and
 * LisenssiKuukausi letter tables and writes the number, expiry date and trial flag into Vakiot.
 * Tarkista_onko_aikaa later turns such a d.M.yyyy string, parsed by LyhytPmv, into days remaining
 * against today's UTC date. luo_table, luo_kirjaukset and selitteetCB expose Display and Value for
 * ComboBox binding, as luoSelitteetCB shows, and the konsoliin flag gates all console tracing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Globalization;





namespace Valneria
{
    public static class laskentasaannot
    {
            /// <summary>
            /// Returns "1" plus the dd.MM.yyyy expiry date for a matching number, "22" when the
            /// number matches but its date code can't be decoded, and "00" on a mismatch.
            /// lisenssinro needs at least three characters, or Substring throws; for example
            /// "NB5..." gives v "NB" and t "5".
            /// </summary>
            public static string lisenssintarkistus(string tila, string lisenssinro)
            {
                string palaute = "00";
                string v = lisenssinro.Substring(0, 2).ToUpper();
                string t = lisenssinro.Substring(2, 1).ToUpper();

                // getDate is called here only for tracing; the date is decoded again after the
                // number matches.
                if (konsoliin)
                    Console.WriteLine("päiväys " + getDate(v, 1));

                string mylisenssinro = luolisenssinro(tila, v, t);
               
                // Trial is set before any check, so a mismatch or an undecodable date leaves trial
                // mode on while Lisenssinumero and ViimeinenVoimassaolo keep their earlier values.
                Vakiot.Trial = true;
              
                // v and t were uppercased before hashing and the hash part is uppercased too, so a
                // lowercase entry validates the same as its uppercase form.
                if (mylisenssinro.ToUpper() == lisenssinro.ToUpper())
                {
                    string voimpvm = getDate(v, 1);

                    if (voimpvm.Length > 0)
                    {
                        if (konsoliin)
                            Console.WriteLine("voimpvm:" + voimpvm);

                        palaute = "1" + voimpvm;
                        //uusi lisenssivuosi on syötetty
                        Vakiot.Lisenssinumero = lisenssinro;
                        Vakiot.ViimeinenVoimassaolo = voimpvm;
                        int viimlukuja;
                        // A digit in the third position marks a trial license; any other
                        // character, such as a letter, clears Trial.
                        if (int.TryParse(t, out viimlukuja))
                            Vakiot.Trial = true;
                        else
                            Vakiot.Trial = false;
                    }
                    else
                    {
                        // Reached when the hash part matches but getDate fails, for example a year
                        // letter missing from LisenssiVuosi such as "W", or a month letter after
                        // "L".
                        palaute = "22";


                    }
                }
                else
                {
                    if (konsoliin)
                        Console.WriteLine("Lisenssinumero tilatunnuksesta " + mylisenssinro);
                }
                if (konsoliin)
                    Console.WriteLine("tulos on " + palaute);
                return palaute;
            }

            /// <summary>
            /// Builds the expected number as the date code, the trial character and the first seven
            /// uppercase hex digits of the MD5 of voimpv+trial_yes+tila+versio, which is ten
            /// characters for a two-letter code. Changing tila or versio changes the hash, so
            /// numbers built with other values stop matching.
            /// </summary>
            public static string luolisenssinro(string tila, string voimpv, string trial_yes)
            {
                string versio = "0.0.0.1";
                string hash = getMd5Hash(voimpv + trial_yes + tila + versio);
                if (konsoliin)
                    Console.WriteLine("myhash " + hash);
                string mylis = voimpv + trial_yes + hash.Substring(0, 7).ToUpper();
                if (konsoliin)
                    Console.WriteLine("mylis " + mylis);
                return mylis;

            }
            /// <summary>
            /// Returns the MD5 of input as 32 lowercase hex digits; the bytes hashed, and so the
            /// result for non-ASCII text such as "ä", follow the running platform's
            /// Encoding.Default.
            /// </summary>
            public static string getMd5Hash(string input)
            {
                //create new instance of md5
                MD5 md5 = System.Security.Cryptography.MD5.Create();

                //convert the input text to array of bytes
                byte[] hashData = md5.ComputeHash(Encoding.Default.GetBytes(input));

                //create new instance of StringBuilder to save hashed data
                StringBuilder returnValue = new StringBuilder();

                //loop foe each byte and add it to StringBuilder
                for (int i = 0; i < hashData.Length; i++)
                {
                    // "x2" writes each byte as two lowercase hex digits, zero-padded, so 10
                    // becomes "0a".
                    returnValue.Append(hashData[i].ToString("x2"));
                }

                // return hexadecimal string
                return returnValue.ToString();
            }
            /// <summary>
            /// Decodes a two-letter code into the last day of the encoded month, formatted
            /// dd.MM.yyyy; any format other than 1 returns "". Example "NB": N gives 2024 and B
            /// gives 02, and 1.3.2024 minus one day gives 29.02.2024. An unknown letter or an input
            /// shorter than two characters throws inside the try and yields "".
            /// </summary>
            public static string getDate(string lisenssinro, int format)
            {
                string muotoiltupvm = "";
                lisenssinro = lisenssinro.ToUpper();
                if (format == 1)
                {
                    try
                    {
                        string voimpv = lisenssinro.Substring(0, 1);
                        string voimkk = lisenssinro.Substring(1, 1);
                        LisenssiVuosi vuosi = new LisenssiVuosi();
                        // The indexer throws for a key not in the table, and the catch below
                        // handles it; the TryParse result is not checked because every table value
                        // is numeric.
                        string govuodeksi = vuosi[voimpv];
                        int vuodeksi = 0;
                        int.TryParse(govuodeksi, out vuodeksi);

                        LisenssiKuukausi kk = new LisenssiKuukausi();
                        int kukdeksi;
                        int.TryParse(kk[voimkk], out kukdeksi);
                        // December needs its own branch because month 13 can't be constructed.
                        // Example "NL": 1.1.2025 minus one day gives 31.12.2024.
                        if (kukdeksi != 12)
                        {
                            CultureInfo ci = new CultureInfo("fi-FI");
                            DateTime dt = new DateTime(vuodeksi, kukdeksi + 1, 1, 0, 0, 0, 0);
                            dt = dt.AddDays(-1);
                            // The format always yields ten characters, so Substring leaves the
                            // string unchanged.
                            muotoiltupvm = dt.ToString("dd.MM.yyyy", ci).Substring(0, 10);
                        }
                        else
                        {
                            CultureInfo ci = new CultureInfo("fi-FI");
                            DateTime dt = new DateTime(vuodeksi + 1, 1, 1, 0, 0, 0, 0);
                            dt = dt.AddDays(-1);
                            muotoiltupvm = dt.ToString("dd.MM.yyyy", ci).Substring(0, 10);

                        }

                    }
                    catch (Exception e)
                    {
                        if (konsoliin)
                            Console.WriteLine("getDate:virheellinen voimpv\n" + e);
                        muotoiltupvm = "";
                    }
                }
                return muotoiltupvm;
            }

            /// <summary>
            /// Returns -1 once the expiry date has passed, 0 on the expiry day itself, and
            /// otherwise the whole days left. Example: expiry 31.12.2024 and today 29.12.2024 give
            /// 2.
            /// </summary>
            public static int Tarkista_onko_aikaa(string pvmStr)
            {
                DateTime voimassapaattyy;
                voimassapaattyy=new DateTime();
                try
                {
                    // On a bad string LyhytPmv shows its own message and returns the current local
                    // time, so the result then becomes 0 unless the local and UTC dates differ.
                    voimassapaattyy = laskentasaannot.LyhytPmv(pvmStr);

                }
                catch (Exception te)
                {
                    System.Windows.Forms.MessageBox.Show("Lisenssinumero on virheellinen.");
                    if (konsoliin)
                        Console.WriteLine("virheellinen voimpv\n" + te);

                }
                try
                {

                    DateTime dt = DateTime.UtcNow;
                    // Both dates are cut to midnight so that only calendar days are compared;
                    // today is taken in UTC, while the expiry date is used exactly as written.
                    DateTime nykypvm = new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0, 0);

                    DateTime voimastrict;
                    voimastrict = new DateTime();
                    voimastrict = new DateTime(voimassapaattyy.Year, voimassapaattyy.Month, voimassapaattyy.Day, 0, 0, 0, 0);

                    if (voimastrict < nykypvm)
                        return -1;
                    else if (voimastrict == nykypvm)
                        return 0;
                    else
                    {
                        // Both values are at midnight, so Days is an exact count; the trip through
                        // a string and int.Parse keeps the same value.
                        string erotus = ((voimastrict-nykypvm).Days).ToString();

                        return int.Parse(erotus);
                    }

                }
                catch (Exception te)
                {
                    System.Windows.Forms.MessageBox.Show("Lisenssinumero on virheellinen.");
                    if (konsoliin)
                        Console.WriteLine("virheellinen voimpv\n" + te);
                    return -1;
                }

            }

            /// <summary>
            /// Drops everything from the first space, so "31.12.2024 0:00:00" becomes "31.12.2024",
            /// and then parses with d.M.yyyy. That pattern accepts both "1.3.2024" and
            /// "01.03.2024". On any failure, null included, it shows a message and returns
            /// DateTime.Now with its time of day.
            /// </summary>
            public static DateTime LyhytPmv(string pvm)
            {
                try
                {
                    if (pvm.IndexOf(" ") != -1)
                    {
                        pvm = pvm.Substring(0, pvm.IndexOf(" "));
                    }
                    return DateTime.ParseExact(pvm, "d.M.yyyy", System.Globalization.CultureInfo.GetCultureInfo("fi-FI"));
                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show("Päivämäärän tarkistus ei onnistunut, ole hyvä ja ota yhteyttä asiakastukeen.");
                    return DateTime.Now;
                }
            }

            /// <summary>
            /// Gates every console trace in this class; while true, the expected license number and
            /// its hash are written to standard output.
            /// </summary>
            public static bool konsoliin = true;


            /// <summary>
            /// Binds the ComboBox to a fixed list of entry types. DisplayMember and ValueMember
            /// must match selitteetCB property names exactly, because binding resolves them by
            /// name. They are set before DataSource, and the "1" or "0" third argument goes to
            /// Type, which is not bound.
            /// </summary>
            public static void luoSelitteetCB(System.Windows.Forms.ComboBox CB)
            {
                List<selitteetCB> l = new List<selitteetCB>();
                l.Add(new selitteetCB("Osto", "Osto", "1"));
                l.Add(new selitteetCB("Myynti", "Myynti", "0"));
                l.Add(new selitteetCB("Ruokinta", "Ruokinta", "0"));
                l.Add(new selitteetCB("Käyttö", "Käyttö", "0"));
                l.Add(new selitteetCB("Sato", "Sato", "1"));
                l.Add(new selitteetCB("Kuukauden ruokinta", "Kuukauden ruokinta", "0"));
                l.Add(new selitteetCB("Kuukauden käyttö", "Kuukauden käyttö", "0"));
                l.Add(new selitteetCB("Varaston täydennys", "Varaston täydennys", "1"));
                l.Add(new selitteetCB("Varaston siirto toiseen", "Varaston siirto toiseen", "0"));
                l.Add(new selitteetCB("Hävikki", "Hävikki", "0"));
                l.Add(new selitteetCB("Käytön lopetus", "Käytön lopetus", "0"));
                l.Add(new selitteetCB("Alkuvarasto", "Alkuvarasto", "1"));
                CB.DisplayMember = "Display";
                CB.ValueMember = "Value";
                CB.DataSource = l;
            }
            

          

    }
   


    /// <summary>
    /// A read-only row whose nine strings are set once in the constructor. Display and Value serve
    /// list binding, while Data1 to Data7 carry whatever extra columns the caller passes, in
    /// constructor order.
    /// </summary>
    public class luo_table
    {
        private string myDisplay;
        private string myValue;
        private string myData1;
        private string myData2;
        private string myData3;
        private string myData4;
        private string myData5;
        private string myData6;
        private string myData7;



        public luo_table( string strDisplay, string strValue, string strData1, string strData2, string strData3, string strData4, string strData5, string strData6, string strData7)
        {
            myDisplay = strDisplay;
            myValue = strValue;
            myData1 = strData1;
            myData2 = strData2;
            myData3 = strData3;
            myData4 = strData4;
            myData5 = strData5;
            myData6 = strData6;
            myData7 = strData7;

        }

        public string Display
        {
            get
            {
                return myDisplay;
            }
        }

        public string Value
        {
            get
            {
                return myValue;
            }
        }

        public string Data1
        {
            get
            {
                return myData1;
            }

        }

        public string Data2
        {
            get
            {
                return myData2;
            }

        }
        public string Data3
        {
            get
            {
                return myData3;
            }

        }

        public string Data4
        {
            get
            {
                return myData4;
            }

        }
        public string Data5
        {
            get
            {
                return myData5;
            }

        }
        public string Data6
        {
            get
            {
                return myData6;
            }

        }

        public string Data7
        {
            get
            {
                return myData7;
            }

        }

    }

    /// <summary>
    /// Follows the same read-only pattern as luo_table, with two more extra columns, Data8 and
    /// Data9, filled in constructor order.
    /// </summary>
    public class luo_kirjaukset
    {
        private string myDisplay;
        private string myValue;
        private string myData1;
        private string myData2;
        private string myData3;
        private string myData4;
        private string myData5;
        private string myData6;
        private string myData7;
        private string myData8;
        private string myData9;



        public luo_kirjaukset(string strDisplay, string strValue, string strData1, string strData2, string strData3, string strData4, string strData5, string strData6, string strData7, string strData8, string strData9)
        {
            myDisplay = strDisplay;
            myValue = strValue;
            myData1 = strData1;
            myData2 = strData2;
            myData3 = strData3;
            myData4 = strData4;
            myData5 = strData5;
            myData6 = strData6;
            myData7 = strData7;
            myData8 = strData8;
            myData9 = strData9;

        }

        public string Display
        {
            get
            {
                return myDisplay;
            }
        }

        public string Value
        {
            get
            {
                return myValue;
            }
        }

        public string Data1
        {
            get
            {
                return myData1;
            }

        }

        public string Data2
        {
            get
            {
                return myData2;
            }

        }
        public string Data3
        {
            get
            {
                return myData3;
            }

        }

        public string Data4
        {
            get
            {
                return myData4;
            }

        }
        public string Data5
        {
            get
            {
                return myData5;
            }

        }
        public string Data6
        {
            get
            {
                return myData6;
            }

        }

        public string Data7
        {
            get
            {
                return myData7;
            }

        }

        public string Data8
        {
            get
            {
                return myData8;
            }

        }

        public string Data9
        {
            get
            {
                return myData9;
            }

        }
    }

    /// <summary>
    /// Process-wide static state for the current license and farm details. lisenssintarkistus
    /// writes Lisenssinumero, ViimeinenVoimassaolo and Trial; the other properties are plain
    /// storage, so any code in the process sees the last value written.
    /// </summary>
    public static class Vakiot
    {
        //tietokantamuuttujat
        private static string _vakioLisnro;
        /// <summary>
        /// Trial stays false until lisenssintarkistus first runs, which sets it to true before
        /// checking.
        /// </summary>
        private static bool _vakioTrial;
        /// <summary>
        /// Holds the dd.MM.yyyy string that getDate produces, a format LyhytPmv can parse back for
        /// Tarkista_onko_aikaa.
        /// </summary>
        private static string _vakioViimpv;
        private static string _vakioEtunimi;
        private static string _vakioSukunimi;
        private static string _vakioTilatunnus;
        private static string _vakioLuomurekisterinro;
        private static string _vakioTuotantosuunta;
        private static string _vakioVoimmassaolo_muotoiltu;

       
        //tietokantakäsittelyssä olevat muuttujat
        public static string Lisenssinumero
        {
            get { return _vakioLisnro; }
            set { _vakioLisnro = value; }
        }
        public static bool Trial
        {
            get { return _vakioTrial; }
            set { _vakioTrial = value; }
        }
           public static string ViimeinenVoimassaolo
        {
            get { return _vakioViimpv; }
            set { _vakioViimpv = value; }
        }
        public static string Etunimi
        {
            get { return _vakioEtunimi; }
            set { _vakioEtunimi = value; }
        }

       public static string Sukunimi
        {
            get { return _vakioSukunimi; }
            set { _vakioSukunimi = value; }
        }
        public static string Tilatunnus
        {
            get { return _vakioTilatunnus; }
            set { _vakioTilatunnus = value; }
        }
        public static string Luomurekisterinro
        {
            get { return _vakioLuomurekisterinro; }
            set { _vakioLuomurekisterinro = value; }
        }
        public static string Tuotantosuunta
        {
            get { return _vakioTuotantosuunta; }
            set { _vakioTuotantosuunta = value; }
        }
        public static string Voimmassaolo_muotoiltu
        {
            get { return _vakioVoimmassaolo_muotoiltu; }
            set { _vakioVoimmassaolo_muotoiltu = value; }
        }
    }
   
    /// <summary>
    /// Maps an uppercase year letter to a year, with keys A to Z but no "W", so X follows V (2032)
    /// as 2033. getDate uppercases its input before the lookup.
    /// </summary>
    internal class LisenssiVuosi
    {
        private Dictionary<string, string> data = new Dictionary<string, string>();

        public LisenssiVuosi()
        {
            data.Add("A", "2011");
            data.Add("B", "2012");
            data.Add("C", "2013");
            data.Add("D", "2014");
            data.Add("E", "2015");
            data.Add("F", "2016");

            data.Add("G", "2017");
            data.Add("H", "2018");
            data.Add("I", "2019");
            data.Add("J", "2020");
            data.Add("K", "2021");
            data.Add("L", "2022");

            data.Add("M", "2023");
            data.Add("N", "2024");
            data.Add("O", "2025");
            data.Add("P", "2026");
            data.Add("Q", "2027");
            data.Add("R", "2028");

            data.Add("S", "2029");
            data.Add("T", "2030");
            data.Add("U", "2031");
            data.Add("V", "2032");
            data.Add("X", "2033");
            data.Add("Y", "2034");
            data.Add("Z", "2035");

        }

        public string this[string index]
        {
            // Throws KeyNotFoundException for a missing letter, and getDate relies on its own
            // catch to turn that into "".
            get { return data[index]; }
        }
    }

    /// <summary>
    /// Maps the letters A to L to the months 01 to 12; any other letter throws in the indexer.
    /// </summary>
    internal class LisenssiKuukausi
    {
        private Dictionary<string, string> data = new Dictionary<string, string>();

        public LisenssiKuukausi()
        {
            data.Add("A", "01");
            data.Add("B", "02");
            data.Add("C", "03");
            data.Add("D", "04");
            data.Add("E", "05");
            data.Add("F", "06");

            data.Add("G", "07");
            data.Add("H", "08");
            data.Add("I", "09");
            data.Add("J", "10");
            data.Add("K", "11");
            data.Add("L", "12");

        }

        public string this[string index]
        {
            get { return data[index]; }
        }

    }

    /// <summary>
    /// A ComboBox item holding Display, Value and Type; the parameterless constructor leaves all
    /// three null.
    /// </summary>
    public  class selitteetCB
    {
        private string myDisplay;
        private string myValue;
        private string myType;

        public selitteetCB(string strDisplay, string strValue, string strType)
        {
            myDisplay = strDisplay;
            myValue = strValue;
            myType = strType;



        }
        public selitteetCB()
        {

        }

        public string Display
        {
            get
            {
                return myDisplay;
            }
        }

        public string Value
        {
            get
            {
                return myValue;
            }
        }
        /// <summary>
        /// In luoSelitteetCB, Type is "1" for Osto, Sato, Varaston täydennys and Alkuvarasto, and
        /// "0" for every other entry.
        /// </summary>
        public string Type
        {
            get { return myType; }
        }
        
    }
   
}
