/*
 * Defines an in-memory typed DataSet that mirrors the tables of a SQL Server Compact database,
 * plus one table adapter per table that reads and writes them. ValneriaDataTable builds each table
 * from name/type pairs, optionally makes its first column a negative auto-increment key, sets a
 * primary key and creates typed rows through a delegate. ValneriaTableAdapter builds SELECT,
 * INSERT, UPDATE and DELETE text from a table name, key columns and written columns. Subclasses
 * expose Fill, Insert, Update and Delete methods that call its helpers with positional @p1, @p2
 * ... values or row-bound parameters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;

namespace Valneria
{
    /// <summary>
    /// Tietokannan (ValneriaDB40.sdf) taulut tyypitettyinä, sarakkeet tietokannan järjestyksessä
    /// </summary>
    public partial class ValneriaDBDataSetCE : DataSet
    {
        public ValneriaDBDataSetCE()
        {
            DataSetName = "ValneriaDBDataSetCE";
            // Tables are added once, in this order; the typed properties below look them up by
            // TableName, so each table's name must match the property that casts it.
            Tables.AddRange(new DataTable[] { new AsetusDataTable(), new PerustiedotDataTable(), new KausiDataTable(), new Kausi_TuoteDataTable(),
                new KirjausDataTable(), new TuoteDataTable(), new Tuote_KaikkiDataTable(), new TuotekansiotDataTable(), new VarastopaikatDataTable(), new YksikotDataTable() });
        }

        /// <summary>
        /// Each property casts the table found by name; a name missing from the constructor list
        /// makes the lookup return null.
        /// </summary>
        public AsetusDataTable Asetus { get { return (AsetusDataTable)Tables["Asetus"]; } }
        public PerustiedotDataTable Perustiedot { get { return (PerustiedotDataTable)Tables["Perustiedot"]; } }
        public KausiDataTable Kausi { get { return (KausiDataTable)Tables["Kausi"]; } }
        public Kausi_TuoteDataTable Kausi_Tuote { get { return (Kausi_TuoteDataTable)Tables["Kausi_Tuote"]; } }
        public KirjausDataTable Kirjaus { get { return (KirjausDataTable)Tables["Kirjaus"]; } }
        public TuoteDataTable Tuote { get { return (TuoteDataTable)Tables["Tuote"]; } }
        public Tuote_KaikkiDataTable Tuote_Kaikki { get { return (Tuote_KaikkiDataTable)Tables["Tuote_Kaikki"]; } }
        public TuotekansiotDataTable Tuotekansiot { get { return (TuotekansiotDataTable)Tables["Tuotekansiot"]; } }
        public VarastopaikatDataTable Varastopaikat { get { return (VarastopaikatDataTable)Tables["Varastopaikat"]; } }
        public YksikotDataTable Yksikot { get { return (YksikotDataTable)Tables["Yksikot"]; } }

        /// <summary>
        /// Taulun yhteinen pohja: sarakkeet, avain (identity-avain numeroi uudet rivit -1, -2, ...) ja tyypitetyt rivit
        /// </summary>
        public abstract class ValneriaDataTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
        {
            /// <summary>
            /// Called by NewRowFromBuilder, so every row the table creates, including rows made by
            /// Fill and NewRow, is of type TRow.
            /// </summary>
            readonly Func<DataRowBuilder, TRow> luoRivi;

            /// <summary>
            /// sarakkeet alternates a column name and its Type, e.g. "KausiID", typeof(int),
            /// "Alku", typeof(DateTime) gives two columns, so its length must be even; identity
            /// marks the first column as auto-increment and avaimia takes that many leading columns
            /// as the primary key.
            /// </summary>
            protected ValneriaDataTable(string nimi, Func<DataRowBuilder, TRow> luoRivi, bool identity, int avaimia, params object[] sarakkeet)
            {
                TableName = nimi;
                this.luoRivi = luoRivi;
                // Columns are added in the order given, so column 0 is the first name, which both
                // identity and avaimia treat as a key.
                for (int i = 0; i < sarakkeet.Length; i += 2)
                    Columns.Add((string)sarakkeet[i], (Type)sarakkeet[i + 1]);
                if (identity)
                {
                    // The identity column is left out of each adapter's INSERT column list, so
                    // these negative numbers live only in memory and never reach the database.
                    Columns[0].AutoIncrement = true;
                    Columns[0].AutoIncrementSeed = -1;
                    Columns[0].AutoIncrementStep = -1;
                }
                if (avaimia > 0)
                    PrimaryKey = Columns.Cast<DataColumn>().Take(avaimia).ToArray();
            }

            /// <summary>
            /// Typed indexer by position; an index outside 0..Rows.Count-1 throws.
            /// </summary>
            public TRow this[int index] { get { return (TRow)Rows[index]; } }
            /// <summary>
            /// Returns null when no row has this key; values must be given in key column order.
            /// </summary>
            protected TRow Etsi(params object[] avain) { return (TRow)Rows.Find(avain); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return luoRivi(builder); }
            protected override Type GetRowType() { return typeof(TRow); }
        }

        public class AsetusDataTable : ValneriaDataTable<AsetusRow>
        {
            /// <summary>
            /// AsetusID is an identity key; only Arvo has a typed accessor, so other columns are
            /// read by name.
            /// </summary>
            public AsetusDataTable() : base("Asetus", b => new AsetusRow(b), true, 1,
                "AsetusID", typeof(int), "Nimi", typeof(string), "Arvo", typeof(string), "Tyyppi", typeof(string), "Oletus", typeof(string)) { }
            public AsetusRow FindByAsetusID(int AsetusID) { return Etsi(AsetusID); }
        }

        public class AsetusRow : DataRow
        {
            internal AsetusRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// The cast throws on a DBNull value, as does every typed accessor in these row
            /// classes.
            /// </summary>
            public string Arvo { get { return (string)this["Arvo"]; } set { this["Arvo"] = value; } }
        }

        public class PerustiedotDataTable : ValneriaDataTable<PerustiedotRow>
        {
            public PerustiedotDataTable() : base("Perustiedot", b => new PerustiedotRow(b), true, 1,
                "PerustiedotID", typeof(int), "Etunimi", typeof(string), "Sukunimi", typeof(string), "Katuosoite1", typeof(string), "Katuosoite2", typeof(string),
                "Postinumero", typeof(string), "Postitoimipaikka", typeof(string), "Tila", typeof(string), "Luomurekisterinumero", typeof(string), "Tuotantosuunta", typeof(bool)) { }
            /// <summary>
            /// Returns a detached row whose identity column already holds the next negative number.
            /// </summary>
            public PerustiedotRow NewPerustiedotRow() { return (PerustiedotRow)NewRow(); }
        }

        public class PerustiedotRow : DataRow
        {
            internal PerustiedotRow(DataRowBuilder rb) : base(rb) { }
            public string Etunimi { get { return (string)this["Etunimi"]; } set { this["Etunimi"] = value; } }
            public string Sukunimi { get { return (string)this["Sukunimi"]; } set { this["Sukunimi"] = value; } }
            public string Katuosoite1 { get { return (string)this["Katuosoite1"]; } set { this["Katuosoite1"] = value; } }
            public string Katuosoite2 { get { return (string)this["Katuosoite2"]; } set { this["Katuosoite2"] = value; } }
            public string Postinumero { get { return (string)this["Postinumero"]; } set { this["Postinumero"] = value; } }
            public string Postitoimipaikka { get { return (string)this["Postitoimipaikka"]; } set { this["Postitoimipaikka"] = value; } }
            public string Tila { get { return (string)this["Tila"]; } set { this["Tila"] = value; } }
            public string Luomurekisterinumero { get { return (string)this["Luomurekisterinumero"]; } set { this["Luomurekisterinumero"] = value; } }
            public bool Tuotantosuunta { get { return (bool)this["Tuotantosuunta"]; } set { this["Tuotantosuunta"] = value; } }
        }

        public class KausiDataTable : ValneriaDataTable<KausiRow>
        {
            public KausiDataTable() : base("Kausi", b => new KausiRow(b), true, 1,
                "KausiID", typeof(int), "Alku", typeof(DateTime), "Loppu", typeof(DateTime)) { }
            public KausiRow NewKausiRow() { return (KausiRow)NewRow(); }
        }

        public class KausiRow : DataRow
        {
            internal KausiRow(DataRowBuilder rb) : base(rb) { }
            public DateTime Alku { get { return (DateTime)this["Alku"]; } set { this["Alku"] = value; } }
            public DateTime Loppu { get { return (DateTime)this["Loppu"]; } set { this["Loppu"] = value; } }
        }

        public class Kausi_TuoteDataTable : ValneriaDataTable<Kausi_TuoteRow>
        {
            /// <summary>
            /// No identity: both IDs are supplied by the caller and together form the primary key,
            /// so a pair can occur only once in the table.
            /// </summary>
            public Kausi_TuoteDataTable() : base("Kausi_Tuote", b => new Kausi_TuoteRow(b), false, 2,
                "KausiID", typeof(int), "TuoteID", typeof(int)) { }
            public Kausi_TuoteRow NewKausi_TuoteRow() { return (Kausi_TuoteRow)NewRow(); }
        }

        public class Kausi_TuoteRow : DataRow
        {
            internal Kausi_TuoteRow(DataRowBuilder rb) : base(rb) { }
            public int KausiID { get { return (int)this["KausiID"]; } set { this["KausiID"] = value; } }
            public int TuoteID { get { return (int)this["TuoteID"]; } set { this["TuoteID"] = value; } }
        }

        public class KirjausDataTable : ValneriaDataTable<KirjausRow>
        {
            public KirjausDataTable() : base("Kirjaus", b => new KirjausRow(b), true, 1,
                "KirjausID", typeof(int), "TuoteID", typeof(int), "KausiID", typeof(int), "Pvm", typeof(DateTime), "Maara", typeof(decimal), "Tosite", typeof(string),
                "Laji", typeof(bool), "Selite", typeof(string), "KirjausInsert", typeof(DateTime), "KirjausUpdate", typeof(DateTime), "Elaimet", typeof(string), "VarastopaikkaID", typeof(long)) { }
            public KirjausRow NewKirjausRow() { return (KirjausRow)NewRow(); }
            public KirjausRow FindByKirjausID(int KirjausID) { return Etsi(KirjausID); }
        }

        public class KirjausRow : DataRow
        {
            internal KirjausRow(DataRowBuilder rb) : base(rb) { }
            public int TuoteID { get { return (int)this["TuoteID"]; } set { this["TuoteID"] = value; } }
            public int KausiID { get { return (int)this["KausiID"]; } set { this["KausiID"] = value; } }
            public DateTime Pvm { get { return (DateTime)this["Pvm"]; } set { this["Pvm"] = value; } }
            public decimal Maara { get { return (decimal)this["Maara"]; } set { this["Maara"] = value; } }
            public string Tosite { get { return (string)this["Tosite"]; } set { this["Tosite"] = value; } }
            public bool Laji { get { return (bool)this["Laji"]; } set { this["Laji"] = value; } }
            public string Selite { get { return (string)this["Selite"]; } set { this["Selite"] = value; } }
            public DateTime KirjausInsert { get { return (DateTime)this["KirjausInsert"]; } set { this["KirjausInsert"] = value; } }
            public DateTime KirjausUpdate { get { return (DateTime)this["KirjausUpdate"]; } set { this["KirjausUpdate"] = value; } }
            public string Elaimet { get { return (string)this["Elaimet"]; } set { this["Elaimet"] = value; } }
            public long VarastopaikkaID { get { return (long)this["VarastopaikkaID"]; } set { this["VarastopaikkaID"] = value; } }
        }

        public class TuoteDataTable : ValneriaDataTable<TuoteRow>
        {
            /// <summary>
            /// KansioID links a product to a Tuotekansiot row and YksikkoID to a Yksikot row, as
            /// the Tuote_Kaikki join shows.
            /// </summary>
            public TuoteDataTable() : base("Tuote", b => new TuoteRow(b), true, 1,
                "TuoteID", typeof(int), "Nimi", typeof(string), "YksikkoID", typeof(int), "Vaihe", typeof(string), "Tila", typeof(bool), "Tarkenne", typeof(string), "KansioID", typeof(int)) { }
            public TuoteRow NewTuoteRow() { return (TuoteRow)NewRow(); }
            /// <summary>
            /// Adding sets RowState to Added, which makes UpdateRows send the row through the
            /// INSERT command.
            /// </summary>
            public void AddTuoteRow(TuoteRow row) { Rows.Add(row); }
            public TuoteRow FindByTuoteID(int TuoteID) { return Etsi(TuoteID); }
        }

        public class TuoteRow : DataRow
        {
            internal TuoteRow(DataRowBuilder rb) : base(rb) { }
            public string Nimi { get { return (string)this["Nimi"]; } set { this["Nimi"] = value; } }
            public int YksikkoID { get { return (int)this["YksikkoID"]; } set { this["YksikkoID"] = value; } }
            public string Vaihe { get { return (string)this["Vaihe"]; } set { this["Vaihe"] = value; } }
            /// <summary>
            /// Tila is bool here, whereas the joined Tuote_Kaikki table holds it as text.
            /// </summary>
            public bool Tila { get { return (bool)this["Tila"]; } set { this["Tila"] = value; } }
            public string Tarkenne { get { return (string)this["Tarkenne"]; } set { this["Tarkenne"] = value; } }
            public int KansioID { get { return (int)this["KansioID"]; } set { this["KansioID"] = value; } }
        }

        /// <summary>
        /// Tuotteet yksikön ja tuotekansion nimillä; Tila on teksti "True"/"False", johon taulukot kirjoittavat "Kyllä"
        /// </summary>
        public class Tuote_KaikkiDataTable : ValneriaDataTable<Tuote_KaikkiRow>
        {
            /// <summary>
            /// No key and no identity: the rows come from a join and are only read; ID holds
            /// Tuote.TuoteID.
            /// </summary>
            public Tuote_KaikkiDataTable() : base("Tuote_Kaikki", b => new Tuote_KaikkiRow(b), false, 0,
                "Nimi", typeof(string), "Tarkenne", typeof(string), "Vaihe", typeof(string), "Selite", typeof(string), "Lyhenne", typeof(string),
                "Tuotekansio", typeof(string), "ID", typeof(int), "Tila", typeof(string)) { }
        }

        public class Tuote_KaikkiRow : DataRow
        {
            /// <summary>
            /// No typed accessors; columns are read by name.
            /// </summary>
            internal Tuote_KaikkiRow(DataRowBuilder rb) : base(rb) { }
        }

        public class TuotekansiotDataTable : ValneriaDataTable<TuotekansiotRow>
        {
            public TuotekansiotDataTable() : base("Tuotekansiot", b => new TuotekansiotRow(b), true, 1,
                "KansioID", typeof(int), "KansioNimi", typeof(string), "KansioParent", typeof(int)) { }
            /// <summary>
            /// Looks up a folder through the single-column KansioID key; null when absent.
            /// </summary>
            public TuotekansiotRow FindByKansioID(int KansioID) { return Etsi(KansioID); }
            public TuotekansiotRow AddTuotekansiotRow(string KansioNimi, int KansioParent)
            {
                // Passing null for the auto-increment KansioID lets the table assign the next
                // negative number; the row is added with RowState Added.
                return (TuotekansiotRow)Rows.Add(null, KansioNimi, KansioParent);
            }
        }

        public class TuotekansiotRow : DataRow
        {
            internal TuotekansiotRow(DataRowBuilder rb) : base(rb) { }
            public string KansioNimi { get { return (string)this["KansioNimi"]; } set { this["KansioNimi"] = value; } }
            /// <summary>
            /// KansioParent is an int folder ID; Tuotteet gives its pseudo rows 0 here.
            /// </summary>
            public int KansioParent { get { return (int)this["KansioParent"]; } set { this["KansioParent"] = value; } }
        }

        public class VarastopaikatDataTable : ValneriaDataTable<VarastopaikatRow>
        {
            public VarastopaikatDataTable() : base("Varastopaikat", b => new VarastopaikatRow(b), true, 1,
                "VarastopaikkaID", typeof(long), "VarastopaikkaNimi", typeof(string), "VarastopaikkaKuvaus", typeof(string)) { }
            public VarastopaikatRow FindByVarastopaikkaID(long VarastopaikkaID) { return Etsi(VarastopaikkaID); }
        }

        public class VarastopaikatRow : DataRow
        {
            internal VarastopaikatRow(DataRowBuilder rb) : base(rb) { }
            public string VarastopaikkaNimi { get { return (string)this["VarastopaikkaNimi"]; } set { this["VarastopaikkaNimi"] = value; } }
            public string VarastopaikkaKuvaus { get { return (string)this["VarastopaikkaKuvaus"]; } set { this["VarastopaikkaKuvaus"] = value; } }
        }

        public class YksikotDataTable : ValneriaDataTable<YksikotRow>
        {
            /// <summary>
            /// Yksikot supplies the Selite and Lyhenne shown beside each product in Tuote_Kaikki.
            /// </summary>
            public YksikotDataTable() : base("Yksikot", b => new YksikotRow(b), true, 1,
                "YksikkoID", typeof(int), "Selite", typeof(string), "Lyhenne", typeof(string)) { }
        }

        public class YksikotRow : DataRow
        {
            internal YksikotRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace Valneria.ValneriaDBDataSetCETableAdapters
{
    /// <summary>
    /// Taulun lukeminen ja päivittäminen tietokantaan. Dispose jättää sovittimen käyttökuntoon:
    /// yhteys avataan ja suljetaan jokaisessa kutsussa.
    /// </summary>
    public abstract class ValneriaTableAdapter : Component
    {
        public const string ConnectionString = @"Data Source=|DataDirectory|\ValneriaDB40.sdf;Password=DB_PASSWORD_PLACEHOLDER";

        /// <summary>
        /// taulu, avaimet and sarakkeet are fixed per subclass and feed every generated SQL string.
        /// </summary>
        readonly string taulu;
        readonly string[] avaimet;
        readonly string[] sarakkeet;
        SqlCeConnection _connection;

        // avaimet: avainsarakkeet; sarakkeet: sarakkeet, jotka lisäys ja päivitys kirjoittavat (ei identity-avainta)
        protected ValneriaTableAdapter(string taulu, string[] avaimet, params string[] sarakkeet)
        {
            this.taulu = taulu;
            this.avaimet = avaimet;
            this.sarakkeet = sarakkeet;
            // Fill empties the target table first unless a caller turns this off to append.
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        public SqlCeConnection Connection
        {
            // Created on first use and reused by every later command of this adapter; a connection
            // assigned through the setter replaces it.
            get { return _connection ?? (_connection = new SqlCeConnection(ConnectionString)); }
            set { _connection = value; }
        }

        protected string SelectSql
        {
            // Union drops duplicates, so a column that is both key and written appears once:
            // Kausi_Tuote gives SELECT [KausiID], [TuoteID] FROM [Kausi_Tuote].
            get { return "SELECT " + string.Join(", ", avaimet.Union(sarakkeet).Select(s => "[" + s + "]")) + " FROM [" + taulu + "]"; }
        }

        SqlCeCommand Komento(string sql, params object[] arvot)
        {
            SqlCeCommand komento = new SqlCeCommand(sql, Connection);
            for (int i = 0; i < arvot.Length; i++)
                komento.Parameters.AddWithValue("@p" + (i + 1), arvot[i] ?? DBNull.Value);
            return komento;
        }

        protected int FillTable(DataTable dataTable, string sql, params object[] arvot)
        {
            // The data adapter opens and closes the connection itself when it finds it closed.
            SqlCeDataAdapter adapter = new SqlCeDataAdapter();
            adapter.SelectCommand = Komento(sql, arvot);
            // Clearing also discards any unsaved changes in the table.
            if (ClearBeforeFill)
                dataTable.Clear();
            // Returns the number of rows added or refreshed.
            return adapter.Fill(dataTable);
        }

        protected T GetTable<T>(T dataTable, string sql, params object[] arvot) where T : DataTable
        {
            // Returning the table lets GetData create and fill a new one in a single expression.
            FillTable(dataTable, sql, arvot);
            return dataTable;
        }

        protected object Scalar(string sql, params object[] arvot)
        {
            SqlCeCommand komento = Komento(sql, arvot);
            // Opened explicitly because a command, unlike the data adapter, needs an open
            // connection; finally closes it even when the command throws.
            Connection.Open();
            try { return komento.ExecuteScalar(); }
            finally { Connection.Close(); }
        }

        protected int Execute(string sql, params object[] arvot)
        {
            SqlCeCommand komento = Komento(sql, arvot);
            Connection.Open();
            try { return komento.ExecuteNonQuery(); }
            finally { Connection.Close(); }
        }

        // Lisää, muuttaa ja poistaa rivit niiden tilan mukaan
        protected int UpdateRows(params DataRow[] rivit)
        {
            // The commands are rebuilt on each call from the same column lists.
            SqlCeDataAdapter adapter = new SqlCeDataAdapter();
            // For Tuote, sarakkeet without the identity TuoteID gives INSERT INTO [Tuote] ([Nimi],
            // [YksikkoID], [Vaihe], [Tila], [Tarkenne], [KansioID]) VALUES (@Nimi, @YksikkoID,
            // @Vaihe, @Tila, @Tarkenne, @KansioID).
            adapter.InsertCommand = new SqlCeCommand("INSERT INTO [" + taulu + "] (" + string.Join(", ", sarakkeet.Select(s => "[" + s + "]"))
                + ") VALUES (" + string.Join(", ", sarakkeet.Select(s => "@" + s)) + ")", Connection);
            // Keys are matched on their Original version, e.g. WHERE [TuoteID] =
            // @Original_TuoteID, so a row whose key was edited is still found by the key it was
            // loaded with.
            adapter.UpdateCommand = new SqlCeCommand("UPDATE [" + taulu + "] SET " + string.Join(", ", sarakkeet.Select(s => "[" + s + "] = @" + s))
                + " WHERE " + string.Join(" AND ", avaimet.Select(s => "[" + s + "] = @Original_" + s)), Connection);
            adapter.DeleteCommand = new SqlCeCommand("DELETE FROM [" + taulu + "] WHERE " + string.Join(" AND ", avaimet.Select(s => "[" + s + "] = @Original_" + s)), Connection);
            foreach (string s in sarakkeet)
            {
                // Each parameter takes its value from the row's column of the same name, current
                // version by default.
                adapter.InsertCommand.Parameters.Add(new SqlCeParameter { ParameterName = "@" + s, SourceColumn = s });
                adapter.UpdateCommand.Parameters.Add(new SqlCeParameter { ParameterName = "@" + s, SourceColumn = s });
            }
            foreach (string s in avaimet)
            {
                adapter.UpdateCommand.Parameters.Add(new SqlCeParameter { ParameterName = "@Original_" + s, SourceColumn = s, SourceVersion = DataRowVersion.Original });
                adapter.DeleteCommand.Parameters.Add(new SqlCeParameter { ParameterName = "@Original_" + s, SourceColumn = s, SourceVersion = DataRowVersion.Original });
            }
            // The adapter runs INSERT, UPDATE or DELETE for each row by its RowState, skips
            // unchanged rows, accepts the changes it writes and returns how many rows were
            // written; a command that affects no rows raises DBConcurrencyException.
            return adapter.Update(rivit);
        }

        protected int InsertValues(params object[] arvot)
        {
            // arvot must follow the order of sarakkeet, one value per column:
            // KausiTableAdapter.Insert(Alku, Loppu) becomes INSERT INTO [Kausi] ([Alku], [Loppu])
            // VALUES (@p1, @p2).
            return Execute("INSERT INTO [" + taulu + "] (" + string.Join(", ", sarakkeet.Select(s => "[" + s + "]")) + ") VALUES ("
                + string.Join(", ", arvot.Select((a, i) => "@p" + (i + 1))) + ")", arvot);
        }

        protected int DeleteByKey(params object[] avain)
        {
            // Key values are given in avaimet order: Kausi_Tuote's Delete(3, 7) runs DELETE FROM
            // [Kausi_Tuote] WHERE [KausiID] = @p1 AND [TuoteID] = @p2 with 3 and 7.
            return Execute("DELETE FROM [" + taulu + "] WHERE " + string.Join(" AND ", avaimet.Select((s, i) => "[" + s + "] = @p" + (i + 1))), avain);
        }
    }

    public class AsetusTableAdapter : ValneriaTableAdapter
    {
        /// <summary>
        /// Asetus rows are filled sorted by AsetusID.
        /// </summary>
        public AsetusTableAdapter() : base("Asetus", new[] { "AsetusID" }, "Nimi", "Arvo", "Tyyppi", "Oletus") { }
        public int Fill(ValneriaDBDataSetCE.AsetusDataTable dataTable) { return FillTable(dataTable, SelectSql + " ORDER BY AsetusID"); }
        public int Update(ValneriaDBDataSetCE.AsetusRow row) { return UpdateRows(row); }
    }

    public class PerustiedotTableAdapter : ValneriaTableAdapter
    {
        public PerustiedotTableAdapter() : base("Perustiedot", new[] { "PerustiedotID" }, "Etunimi", "Sukunimi", "Katuosoite1", "Katuosoite2",
            "Postinumero", "Postitoimipaikka", "Tila", "Luomurekisterinumero", "Tuotantosuunta") { }
        public int Fill(ValneriaDBDataSetCE.PerustiedotDataTable dataTable) { return FillTable(dataTable, SelectSql); }
        public int Update(ValneriaDBDataSetCE.PerustiedotRow row) { return UpdateRows(row); }
        public int Update(ValneriaDBDataSetCE.PerustiedotDataTable dataTable) { return UpdateRows(dataTable.Select()); }
    }

    public class KausiTableAdapter : ValneriaTableAdapter
    {
        public KausiTableAdapter() : base("Kausi", new[] { "KausiID" }, "Alku", "Loppu") { }
        public int Fill(ValneriaDBDataSetCE.KausiDataTable dataTable) { return FillTable(dataTable, SelectSql); }
        /// <summary>
        /// Fills only seasons whose Alku equals the given value exactly, time part included.
        /// </summary>
        public int KausiByAlku(ValneriaDBDataSetCE.KausiDataTable dataTable, DateTime Alku) { return FillTable(dataTable, SelectSql + " WHERE (Alku = @p1)", Alku); }
        public int Update(ValneriaDBDataSetCE.KausiRow row) { return UpdateRows(row); }
        public int Insert(DateTime Alku, DateTime Loppu) { return InsertValues(Alku, Loppu); }
        public int Delete(int Original_KausiID) { return DeleteByKey(Original_KausiID); }
    }

    public class Kausi_TuoteTableAdapter : ValneriaTableAdapter
    {
        /// <summary>
        /// Both key columns are also written columns, so UpdateRows sets them and matches on their
        /// Original values.
        /// </summary>
        public Kausi_TuoteTableAdapter() : base("Kausi_Tuote", new[] { "KausiID", "TuoteID" }, "KausiID", "TuoteID") { }
        public int Fill(ValneriaDBDataSetCE.Kausi_TuoteDataTable dataTable) { return FillTable(dataTable, SelectSql); }
        public int Update(ValneriaDBDataSetCE.Kausi_TuoteRow row) { return UpdateRows(row); }
        /// <summary>
        /// Unlike the identity tables, both IDs are inserted, because sarakkeet lists them.
        /// </summary>
        public int Insert(int KausiID, int TuoteID) { return InsertValues(KausiID, TuoteID); }
        public int Delete(int Original_KausiID, int Original_TuoteID) { return DeleteByKey(Original_KausiID, Original_TuoteID); }
    }

    public class KirjausTableAdapter : ValneriaTableAdapter
    {
        public KirjausTableAdapter() : base("Kirjaus", new[] { "KirjausID" }, "TuoteID", "KausiID", "Pvm", "Maara", "Tosite", "Laji", "Selite",
            "KirjausInsert", "KirjausUpdate", "Elaimet", "VarastopaikkaID") { }
        public int Fill(ValneriaDBDataSetCE.KirjausDataTable dataTable) { return FillTable(dataTable, SelectSql); }
        public ValneriaDBDataSetCE.KirjausDataTable GetData() { return GetTable(new ValneriaDBDataSetCE.KirjausDataTable(), SelectSql); }

        // Kirjaukset ja niiden varastopaikan nimi sarakkeessa 12 (Varastopaikka), '' paikalle 0
        public DataTable Kirjaus_raporttiin()
        {
            // The inner join returns a Kirjaus row only when its VarastopaikkaID matches a
            // Varastopaikat row; the result is an untyped table named Kirjaus.
            return GetTable(new DataTable("Kirjaus"), "SELECT Kirjaus.KirjausID, Kirjaus.TuoteID, Kirjaus.KausiID, Kirjaus.Pvm, Kirjaus.Maara, Kirjaus.Tosite, Kirjaus.Laji, "
                + "Kirjaus.Selite, Kirjaus.KirjausInsert, Kirjaus.KirjausUpdate, Kirjaus.Elaimet, Kirjaus.VarastopaikkaID, Varastopaikat.VarastopaikkaNimi AS Varastopaikka "
                + "FROM Kirjaus INNER JOIN Varastopaikat ON Kirjaus.VarastopaikkaID = Varastopaikat.VarastopaikkaID");
        }

        // Varastopaikan kirjausten lukumäärä kaikilta kausilta
        public object FillBy(long VarastopaikkaID) { return Scalar("SELECT COUNT(*) FROM Kirjaus WHERE (VarastopaikkaID = @p1)", VarastopaikkaID); }

        public int Insert(int TuoteID, int KausiID, DateTime Pvm, decimal Maara, string Tosite, bool Laji, string Selite, DateTime KirjausInsert,
            DateTime KirjausUpdate, string Elaimet, long VarastopaikkaID)
        {
            // The argument order equals the sarakkeet order in the constructor, which InsertValues
            // relies on.
            return InsertValues(TuoteID, KausiID, Pvm, Maara, Tosite, Laji, Selite, KirjausInsert, KirjausUpdate, Elaimet, VarastopaikkaID);
        }

        public int Update(ValneriaDBDataSetCE.KirjausRow row) { return UpdateRows(row); }
        public int Delete(int Original_KirjausID) { return DeleteByKey(Original_KirjausID); }
    }

    public class TuoteTableAdapter : ValneriaTableAdapter
    {
        public TuoteTableAdapter() : base("Tuote", new[] { "TuoteID" }, "Nimi", "YksikkoID", "Vaihe", "Tila", "Tarkenne", "KansioID") { }
        public int Fill(ValneriaDBDataSetCE.TuoteDataTable dataTable) { return FillTable(dataTable, SelectSql); }
        /// <summary>
        /// Same columns as Fill, sorted by product name.
        /// </summary>
        public int FillByFullinfo(ValneriaDBDataSetCE.TuoteDataTable dataTable) { return FillTable(dataTable, SelectSql + " ORDER BY Nimi"); }
        public ValneriaDBDataSetCE.TuoteDataTable GetData() { return GetTable(new ValneriaDBDataSetCE.TuoteDataTable(), SelectSql); }
        public int Update(ValneriaDBDataSetCE.TuoteRow row) { return UpdateRows(row); }
        public int Insert(string Nimi, int YksikkoID, string Vaihe, bool Tila, string Tarkenne, int KansioID) { return InsertValues(Nimi, YksikkoID, Vaihe, Tila, Tarkenne, KansioID); }
        public int Delete(int Original_TuoteID) { return DeleteByKey(Original_TuoteID); }
    }

    public class Tuote_KaikkiTableAdapter : ValneriaTableAdapter
    {
        /// <summary>
        /// No key and no written columns: this adapter only reads through its own join query.
        /// </summary>
        public Tuote_KaikkiTableAdapter() : base("Tuote", new string[0]) { }
        public int Fill(ValneriaDBDataSetCE.Tuote_KaikkiDataTable dataTable)
        {
            // Left joins keep products that have no unit or folder, leaving Selite, Lyhenne or
            // Tuotekansio as DBNull.
            return FillTable(dataTable, "SELECT Tuote.Nimi, Tuote.Tarkenne, Tuote.Vaihe, Yksikot.Selite, Yksikot.Lyhenne, Tuotekansiot.KansioNimi AS Tuotekansio, "
                + "Tuote.TuoteID AS ID, Tuote.Tila FROM Tuote LEFT OUTER JOIN Yksikot ON Tuote.YksikkoID = Yksikot.YksikkoID "
                + "LEFT OUTER JOIN Tuotekansiot ON Tuote.KansioID = Tuotekansiot.KansioID");
        }
    }

    public class TuotekansiotTableAdapter : ValneriaTableAdapter
    {
        public TuotekansiotTableAdapter() : base("Tuotekansiot", new[] { "KansioID" }, "KansioNimi", "KansioParent") { }
        public int Fill(ValneriaDBDataSetCE.TuotekansiotDataTable dataTable) { return FillTable(dataTable, SelectSql); }
        public ValneriaDBDataSetCE.TuotekansiotDataTable GetData() { return GetTable(new ValneriaDBDataSetCE.TuotekansiotDataTable(), SelectSql); }
        public int Update(ValneriaDBDataSetCE.TuotekansiotRow row) { return UpdateRows(row); }
        public int Insert(string KansioNimi, int KansioParent) { return InsertValues(KansioNimi, KansioParent); }
        public int Delete(int Original_KansioID) { return DeleteByKey(Original_KansioID); }
    }

    public class VarastopaikatTableAdapter : ValneriaTableAdapter
    {
        public VarastopaikatTableAdapter() : base("Varastopaikat", new[] { "VarastopaikkaID" }, "VarastopaikkaNimi", "VarastopaikkaKuvaus") { }
        public int Fill(ValneriaDBDataSetCE.VarastopaikatDataTable dataTable) { return FillTable(dataTable, SelectSql); }
        public int Update(ValneriaDBDataSetCE.VarastopaikatRow row) { return UpdateRows(row); }
        public int Insert(string VarastopaikkaNimi, string VarastopaikkaKuvaus) { return InsertValues(VarastopaikkaNimi, VarastopaikkaKuvaus); }
        public int Delete(long Original_VarastopaikkaID) { return DeleteByKey(Original_VarastopaikkaID); }
    }

    public class YksikotTableAdapter : ValneriaTableAdapter
    {
        /// <summary>
        /// Only reading is offered for Yksikot: Fill and GetData.
        /// </summary>
        public YksikotTableAdapter() : base("Yksikot", new[] { "YksikkoID" }, "Selite", "Lyhenne") { }
        public int Fill(ValneriaDBDataSetCE.YksikotDataTable dataTable) { return FillTable(dataTable, SelectSql); }
        public ValneriaDBDataSetCE.YksikotDataTable GetData() { return GetTable(new ValneriaDBDataSetCE.YksikotDataTable(), SelectSql); }
    }
}
