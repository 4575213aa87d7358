/*
 * Lists the entry rows of the current season in a grid and lets the user filter them by month,
 * open an entry for editing or start a new one. OnloadToimenpiteet runs on load, on every
 * activation and from Kirjaus_virkistä: it refills the dataset, reads the season into the hidden
 * HideMe labels and calls HaeKirjaukset. HaeKirjaukset rebuilds the kirjaukset table, and
 * PopuloiDGV binds it through LueHaeKuukaudet, which applies the month chosen in HaekuukaudetCB.
 * laske_saldo reuses HaeKirjaukset with a product ID to total one product's amounts for the edit
 * window. The sort column picked by a header click is kept in SortColumn and SortDirection and
 * reapplied after each rebuild.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Valneria
{
	
			
	public partial class Kirjaus : Form 
	{
		
		//määritä muuttujat
		private DataTable kirjaukset; 
		/// <summary>
		/// Result of the last HaeKirjaukset call made by OnloadToimenpiteet; null means the fetch
		/// failed and an empty array means the season has no entries.
		/// </summary>
		private DataRow[] kirjauksetDataRow;
		
		// Muistaa viimeksi sortatun sarakkeen ja suunnan
		private int? SortColumn;  //Nullable
		/// <summary>
		/// Enum default is Ascending, which is also what a click leaves when the grid reports no
		/// sort order.
		/// </summary>
		private System.ComponentModel.ListSortDirection SortDirection;
		
		public Kirjaus()
		{
			// Only builds the controls; data is loaded by Kirjaus_Load and Kirjaus_Activated.
			InitializeComponent();
		}
		
		#region FORM 
		void Kirjaus_Load(object sender, EventArgs e)
		{
			DoubleBuffered = true;
			OnloadToimenpiteet();

			// Leaves 80 pixels of form height for the button row and frame; Kirjaus_Resize keeps
			// the same gap.
			dataGridView1.Height = (this.Height - 80);
			
			//jos kirjauksia paljon, niin leveytetään ikkunaa
			if (dataGridView1.Width > 1080 && dataGridView1.Columns.Count > 0){
				int ikkunaLeveys = 0;
				for (int i = 0; i < dataGridView1.Columns.Count; i++) {
					if (dataGridView1.Columns[i].Visible == true) {
						// With the widths PopuloiDGV sets, the eleven visible columns sum to 1090,
						// giving a grid of 1110, a form of 1130 and the close button at 1005.
						ikkunaLeveys += (dataGridView1.Columns[i].Width);
					}
				}
				suljeBtn.Location = new Point(ikkunaLeveys-85, suljeBtn.Location.Y);
				dataGridView1.Width = ikkunaLeveys+20;
				Width = ikkunaLeveys+40;
			}
		}
		#endregion
		
	    //Hakee kirjaukset, laittaa ne datatableen, ja palauttaa sen popuoi metodille
		private DataRow[] HaeKirjaukset(string KausiID, string kausivuosi, string TuoteID)
		{
			string haku;
			// The values are written into a DataTable.Select filter expression in single quotes,
			// e.g. KausiID 4 and TuoteID 9 give "KausiID='4' AND TuoteID='9'".
			if (TuoteID.Length > 0){
				haku = "KausiID='"+KausiID +"' AND TuoteID='"+ TuoteID +"'";
			}else{
				haku = "KausiID='"+KausiID +"'";
			}
			// Rows come from the Kirjaus_raporttiin query, newest date first and, on equal dates,
			// highest KirjausID first.
			DataRow[] rivit = kirjausTableAdapter1.Kirjaus_raporttiin().Select(haku,"Pvm DESC, KirjausID DESC");
			// Product lookups from laske_saldo get the raw rows and leave kirjaukset and the grid
			// untouched.
			if(TuoteID.Length > 0){
				return rivit;
			}
			// A new table replaces the field on every full fetch, so LueHaeKuukaudet and
			// TempDatatable_pmv always filter the latest rows.
			kirjaukset = new DataTable();
			DataColumn column1 = new DataColumn("KirjausID");
			DataColumn column2 = new DataColumn("KirjausPvm");
			DataColumn column3 = new DataColumn("tuoteRiviStrB");
			DataColumn column4 = new DataColumn("tuoteKansio");
			DataColumn column5 = new DataColumn("tuoteVaihe");
			DataColumn column6 = new DataColumn("tuoteMaara");
			DataColumn column7 = new DataColumn("Selite");
			DataColumn column8 = new DataColumn("Tosite");
			DataColumn column9 = new DataColumn("elaimet");
			DataColumn column10 = new DataColumn("kausivuosi");
			DataColumn column11 = new DataColumn("tuoteIDStr");
			DataColumn column12 = new DataColumn("etuliite");
			DataColumn column13 = new DataColumn("Varastopaikka");
			DataColumn column14 = new DataColumn("Muokkaa");
			DataColumn column15 = new DataColumn("tuoteYksikko");
			column1.DataType = System.Type.GetType("System.Int64");
			column2.DataType = System.Type.GetType("System.DateTime");
			column3.DataType = System.Type.GetType("System.String");
			column4.DataType = System.Type.GetType("System.String");
			column5.DataType = System.Type.GetType("System.String");
			column6.DataType = System.Type.GetType("System.Decimal");
			column7.DataType = System.Type.GetType("System.String");
			column8.DataType = System.Type.GetType("System.String");
			column9.DataType = System.Type.GetType("System.String");
			column10.DataType = System.Type.GetType("System.String");
			column11.DataType = System.Type.GetType("System.String");
			column12.DataType = System.Type.GetType("System.String");
			column13.DataType = System.Type.GetType("System.String");
			column14.DataType = System.Type.GetType("System.String");
			column15.DataType = System.Type.GetType("System.String");
			kirjaukset.Columns.Add(column1);
			kirjaukset.Columns.Add(column2);
			kirjaukset.Columns.Add(column3);
			kirjaukset.Columns.Add(column4);
			kirjaukset.Columns.Add(column5);
			kirjaukset.Columns.Add(column6);
			// The unit column goes right after the amount; Rows.Add below fills values by
			// position, so this add order and that value order must match.
			kirjaukset.Columns.Add(column15);
			kirjaukset.Columns.Add(column7);
			kirjaukset.Columns.Add(column8);
			kirjaukset.Columns.Add(column9);
			kirjaukset.Columns.Add(column10);
			kirjaukset.Columns.Add(column11);
			kirjaukset.Columns.Add(column12);
			kirjaukset.Columns.Add(column13);
			kirjaukset.Columns.Add(column14);
			kirjaukset.Clear();
			
			// Any exception in this block, such as an entry whose TuoteID has no row in
			// Tuote_Kaikki, shows the message and makes the method return null.
			try {
				for (int i = 0; i < rivit.Length; i++) {
					//hae tuotteen tiedot
					string haku2 = "ID='" + rivit[i]["TuoteID"].ToString() + "'";
					// Tuote_Kaikki must already be filled by OnloadToimenpiteet, or tuoterivi[0]
					// throws.
					DataRow[] tuoterivi = valneriaDBDataSetCE1.Tuote_Kaikki.Select(haku2);
					
					//aseta muuttujat
					string KirjausID=rivit[i]["KirjausID"].ToString();
					DateTime Pvm=laskentasaannot.LyhytPmv(rivit[i]["Pvm"].ToString());
					string etuliite;
					// Only a Laji equal to false keeps the amount positive; any other value,
					// DBNull included, prefixes "-", so Maara 12.5 becomes "-12.5".
					if (rivit[i]["Laji"].Equals(false)){etuliite = "";}
					else {etuliite = "-";}
					string RiviTuoteID=rivit[i]["TuoteID"].ToString();
					string Maara=etuliite + rivit[i]["Maara"].ToString();
					string Selite=rivit[i]["Selite"].ToString();
					string Tosite=rivit[i]["Tosite"].ToString();
					// Product and entry fields are read by column position, so reordering those
					// tables' columns would shift these values.
					string kansio=tuoterivi[0][5].ToString();
					string varastopaikka=rivit[i][12].ToString();
					string vaihe=tuoterivi[0][2].ToString();
					string Yksikko=tuoterivi[0][4].ToString();
					string tuote=tuoterivi[0][0].ToString();
					// A product "A" with column 1 "B" and column 7 True is shown as "A (B) (itse
					// tuotettu)".
					if(!string.IsNullOrEmpty(tuoterivi[0][1].ToString())){
						tuote=tuote+" ("+tuoterivi[0][1].ToString()+")";
					}
					if(tuoterivi[0][7].ToString()=="True"){
						tuote = tuote +" (itse tuotettu)";
					}
					
					kirjaukset.NewRow();
					// The year comes from kausiVuosiLabel, not the kausivuosi parameter, so
					// OnloadToimenpiteet must set the label before calling. The fixed " Muokkaa"
					// text is the clickable edit cell.
					kirjaukset.Rows.Add(int.Parse(KirjausID), Pvm, tuote,  kansio, vaihe, Maara, Yksikko, Selite, Tosite,
					                    rivit[i]["Elaimet"].ToString(), kausiVuosiLabel.Text, RiviTuoteID, etuliite, varastopaikka, " Muokkaa       "); //12 etuliite
				}
				// With no rows the grid is not rebuilt; OnloadToimenpiteet clears it instead.
				if(rivit.Length != 0){
					PopuloiDGV();
				}
			} catch (Exception) {
				MessageBox.Show("Kirjausten haku ei onnistunut, ole hyvä ja ota yhteys asiakastukeen");
				rivit = null;
			}
			return rivit;
		}

		
		#region popuoi
		//populoi kirjauksetDGV
		void PopuloiDGV()
		{
			// Dropping the data source and columns makes the next binding regenerate columns from
			// the new kirjaukset table.
			dataGridView1.DataSource = null;
			dataGridView1.Columns.Clear();
			dataGridView1.Refresh();
			
			// Binds the grid (all rows or one month); the lookups by column name below depend on
			// the columns it generates.
			LueHaeKuukaudet();
			
			dataGridView1.Columns["KirjausID"].Visible = false;
			dataGridView1.Columns["KirjausID"].DisplayIndex = 0;
			dataGridView1.Columns["KirjausID"].HeaderText = "ID";
			dataGridView1.Columns["KirjausID"].ValueType = typeof(long);

			dataGridView1.Columns["KirjausPvm"].Width = 60;
			dataGridView1.Columns["KirjausPvm"].HeaderText = "Päiväys";
			
			dataGridView1.Columns["tuoteRiviStrB"].Width = 240;
			dataGridView1.Columns["tuoteRiviStrB"].HeaderText = "Tuote";
			
			dataGridView1.Columns["tuoteKansio"].HeaderText = "Tuotekansio";
			dataGridView1.Columns["tuoteKansio"].Width = 90;
			
			dataGridView1.Columns["tuoteVaihe"].Width = 85;
			dataGridView1.Columns["tuoteVaihe"].HeaderText = "Vaihe";
			
			dataGridView1.Columns["tuoteMaara"].Width = 60;
			dataGridView1.Columns["tuoteMaara"].HeaderText = "Määrä";
			dataGridView1.Columns["tuoteMaara"].ValueType = typeof(decimal);
			
			dataGridView1.Columns["tuoteYksikko"].Width = 50;
			dataGridView1.Columns["tuoteYksikko"].HeaderText = "Yks.";
			dataGridView1.Columns["tuoteYksikko"].ValueType = typeof(string);
			
			dataGridView1.Columns["Selite"].Width = 100;
			dataGridView1.Columns["Selite"].HeaderText = "Selite";
			
			dataGridView1.Columns["Tosite"].Width = 115;
			dataGridView1.Columns["Tosite"].HeaderText = "Tosite";
			
			dataGridView1.Columns["elaimet"].HeaderText = "Eläinryhmät";
			dataGridView1.Columns["elaimet"].Width = 100;
			
			dataGridView1.Columns["Varastopaikka"].Width = 110;
			
			dataGridView1.Columns["kausivuosi"].Visible = false;
			dataGridView1.Columns["tuoteIDStr"].Visible = false;
			dataGridView1.Columns["etuliite"].Visible = false;
			
			dataGridView1.Columns["Muokkaa"].Width = 80;
			dataGridView1.Columns["Muokkaa"].Name = "Muokkaa";
			dataGridView1.Columns["Muokkaa"].HeaderText = "Muokkaa";
			// Keeps the edit column last however the generated columns are ordered.
			dataGridView1.Columns["Muokkaa"].DisplayIndex = dataGridView1.Columns.Count - 1;
			dataGridView1.Columns["Muokkaa"].DefaultCellStyle.ForeColor = Color.Blue;
			dataGridView1.Columns["Muokkaa"].DefaultCellStyle.BackColor = Color.LightYellow;
			
			dataGridView1.EndEdit();
			dataGridView1.Enabled = true;
			// The remembered index still points to the same column because kirjaukset always has
			// the same column set.
			if (SortColumn != null){dataGridView1.Sort(dataGridView1.Columns[(int)SortColumn], SortDirection);}
		}
		#endregion

		//hae kauden tuotteet ja sijoittaa ne stringiin
		string HaeKaudenTuotteet(string kausiID)
		{
			// Joins the season's product IDs into an OR filter, e.g. IDs 3 and 7 give "TuoteID='3'
			// OR TuoteID='7'"; with none it returns an empty string, which is all
			// OnloadToimenpiteet checks.
			DataRow[] KaudenTuotteetID = HaeData.HaeKaudenTuoteID(kausiID);
			string haku = "";
			if(KaudenTuotteetID.Length != 0){
				for (int i = 0; i < KaudenTuotteetID.Length; i++) {
					if(i == 0){
						haku = "TuoteID='" + KaudenTuotteetID[i]["TuoteID"].ToString() + "'";
					}else{
						haku = haku + " OR " + "TuoteID='" + KaudenTuotteetID[i]["TuoteID"].ToString() + "'";
					}
				}
			}
			return haku;
		}
		
		#region Painikkeet ja kentät toiminnot
		// *** Kirjaukset datagrid kentät ***/

		//sulje
		void suljeBtn_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		#endregion
		
		
		
		#region Onload
		
		//-----------------KirjausLoad tapahtumat-------------------
		private void OnloadToimenpiteet(){
			tuote_KaikkiTableAdapter1.Dispose();
			kausi_TuoteTableAdapter1.Dispose();
			kirjausTableAdapter1.Dispose();
			
			// Refilling pulls in changes made by the edit and new entry windows before the rows
			// are rebuilt.
			tuote_KaikkiTableAdapter1.Fill(valneriaDBDataSetCE1.Tuote_Kaikki);
			kausi_TuoteTableAdapter1.Fill(valneriaDBDataSetCE1.Kausi_Tuote);
	    	kirjausTableAdapter1.Fill(valneriaDBDataSetCE1.Kirjaus);

	    	// Puts the controls back into their normal state; the branches below switch them off
	    	// for each failure case.
	    	ei_kirjauksiaLabel.Visible = false;
			uusiKirjausBtn.Enabled = true;
			dataGridView1.Select();
			button1.Enabled = true;
			HaekuukaudetCB.Enabled = true;
			// Defaults to "Kaikki" on the first load only, so later reloads keep the month the
			// user chose.
			if(HaekuukaudetCB.Text.Length < 1){ HaekuukaudetCB.Text = "Kaikki";}
			
	    	//HAE KAUSI JA KAUDEN TUOTE ---------------
	    	DataRow[] kausiDataRow = HaeData.HaeKausi();    //Hae Kausi
	    	
	    	// Only the first season row is used.
	    	if(kausiDataRow.Length != 0 ){
	    		//seuraavat tiedot tarvitava kirjausten hakua varten
	    		kausiIDLabel.Text = kausiDataRow[0]["KausiID"].ToString();
				DateTime KausiAlkuPvm =laskentasaannot.LyhytPmv(kausiDataRow[0]["Alku"].ToString());
				laskentasaannot.LyhytPmv(kausiDataRow[0]["Loppu"].ToString());
				// The season start year, used by HaeKirjaukset rows and by TempDatatable_pmv for
				// the month bounds.
				kausiVuosiLabel.Text = KausiAlkuPvm.Year.ToString();
		
					
		    	//hae kaudelle liitetyt tuotteet id
				if (String.IsNullOrEmpty(HaeKaudenTuotteet(kausiIDLabel.Text)))
				{ 
					uusiKirjausBtn.Enabled = false;
					ei_kirjauksiaLabel.Visible = true;
					ei_kirjauksiaLabel.Text = "Kuluvaan kauteen ei ole liitetty yhtään tuotetta! ";
					SivutusKaikkiKirjLabel.Text = "0";
					button1.Enabled = false;
					HaekuukaudetCB.Enabled = false;
				}else{				
					kirjauksetDataRow = HaeKirjaukset(kausiDataRow[0]["KausiID"].ToString(), KausiAlkuPvm.Year.ToString(), "");
					
					if (kirjauksetDataRow != null){
						// An empty season still allows new entries but nothing can be searched.
						if (kirjauksetDataRow.Length<1){
							ei_kirjauksiaLabel.Visible = true;
							ei_kirjauksiaLabel.Text = "Ei löytynyt kirjauksia";
							dataGridView1.DataSource = null;
							dataGridView1.Columns.Clear();
							dataGridView1.Refresh();
							SivutusKaikkiKirjLabel.Text = "0";
							button1.Enabled = false;
							HaekuukaudetCB.Enabled = false;
							uusiKirjausBtn.Enabled = true;
						}
					}else{
						ei_kirjauksiaLabel.Visible = true;
						ei_kirjauksiaLabel.Text = "Kirjausten haku ei onnistunut, ole hyvä ja ota yhteys tukeen.";
						dataGridView1.DataSource = null;
						dataGridView1.Columns.Clear();
						dataGridView1.Refresh();
						SivutusKaikkiKirjLabel.Text = "0";
						button1.Enabled = false;
						HaekuukaudetCB.Enabled = false;
						uusiKirjausBtn.Enabled = false;
					}
				}
	    	}else{
	    		// "-1" marks that no season was found.
	    		kausiIDLabel.Text = "-1";
	    		ei_kirjauksiaLabel.Visible = true;
				ei_kirjauksiaLabel.Text = "Kuluvalle vuodelle ei ole avattu kautta!! ";
				uusiKirjausBtn.Enabled = false;
				SivutusKaikkiKirjLabel.Text = "0";
				button1.Enabled = false;
				HaekuukaudetCB.Enabled = false;
	    	}
			// Aligns the close button's right edge with the grid's, e.g. width 1092 and button 75
			// give X 1022.
			suljeBtn.Location = new Point(dataGridView1.Width+5-suljeBtn.Width, suljeBtn.Location.Y);
		}
		#endregion

		
		#region DataGrid funktiot
		void MuokkaaKirjausta(object sender, DataGridViewCellEventArgs e)
		{  //haetaan saldo
			// Ignores header clicks (RowIndex -1) and clicks outside the Muokkaa column.
			if (e.RowIndex < 0 || e.ColumnIndex != dataGridView1.Columns["Muokkaa"].Index){ return; }
			// An open new-entry window is brought forward instead and no editor is opened.
			foreach (System.Windows.Forms.Form openForm in Application.OpenForms)
			{
				if (openForm.GetType() == typeof(KirjausUusi))
				{
					openForm.Activate();
					return;
				}
			}		
			dataGridView1.Columns[7].Selected = false;
			// The grid stays disabled until PopuloiDGV re-enables it on a reload that finds rows.
			dataGridView1.Enabled = false;
			decimal tuoteMaara = decimal.Parse(dataGridView1["tuoteMaara",e.RowIndex].Value.ToString());
			
			bool onkoOpen = false;
			// The loop does not stop, so every open edit window is activated and no second one is
			// created.
			foreach (System.Windows.Forms.Form openForm in Application.OpenForms)
			{
				if (openForm.GetType() == typeof(KirjausMuokkaa))
				{
					openForm.Activate();
					onkoOpen = true;
				}
			}
			
			if(!onkoOpen){
				//avataan kirjauksen muokkaus ikkuna
				KirjausMuokkaa kirjausMuokkaa = new KirjausMuokkaa();
				kirjausMuokkaa.MdiParent = this.MdiParent;
				kirjausMuokkaa.varSelectedIndex = int.Parse(dataGridView1["tuoteIDStr",e.RowIndex].Value.ToString());
				kirjausMuokkaa.varKirjausID = dataGridView1["KirjausID",e.RowIndex].Value.ToString();
				kirjausMuokkaa.varSeliteCB = dataGridView1["Selite",e.RowIndex].Value.ToString();
				kirjausMuokkaa.varUusiTosite = dataGridView1["Tosite",e.RowIndex].Value.ToString().Trim();
				// The sign goes separately through varUusiLajiCB, so the amount is sent unsigned:
				// "-12.5" becomes "12.5" with etuliite "-".
				kirjausMuokkaa.varUusiMaara = Math.Abs(tuoteMaara).ToString().Trim();
				// The balance covers every entry of this product in the season, not only the rows
				// shown for the chosen month.
				kirjausMuokkaa.varSaldo = laske_saldo(kausiIDLabel.Text, kausiVuosiLabel.Text, dataGridView1["tuoteIDStr",e.RowIndex].Value.ToString()).ToString();
				kirjausMuokkaa.varUusiPmvPicker =dataGridView1["KirjausPvm",e.RowIndex].Value.ToString();
				kirjausMuokkaa.varUusiLajiCB = dataGridView1["etuliite",e.RowIndex].Value.ToString();
				kirjausMuokkaa.varTuoteKansio = dataGridView1["tuoteKansio",e.RowIndex].Value.ToString();
				kirjausMuokkaa.varTuoteID = int.Parse(dataGridView1["tuoteIDStr",e.RowIndex].Value.ToString());
				kirjausMuokkaa.varElaimet = dataGridView1["elaimet",e.RowIndex].Value.ToString();
				kirjausMuokkaa.varVarpaikka = dataGridView1["Varastopaikka",e.RowIndex].Value.ToString();
				kirjausMuokkaa.Show();
				// Re-enabled when OnloadToimenpiteet runs again on reactivation.
				uusiKirjausBtn.Enabled = false;
			}
		}
		#endregion
		
		#region saldon lasku
		decimal laske_saldo(string kausiIDLabel, string kausiVuosiLabel, string tuoteid)
		{
			// With a product ID HaeKirjaukset returns before its try block, so rivit is an array
			// here, never null.
			DataRow[] rivit = HaeKirjaukset(kausiIDLabel, kausiVuosiLabel, tuoteid);
			decimal saldo=0;
			if (rivit.Length != 0){
				for (int i = 0; i < rivit.Length; i++) {
					string etuliite;
					// Column 6 equal to false adds the amount at column 4, any other value
					// subtracts it: 10 (false) and 4 (true) give 6.
					if (rivit[i][6].Equals(false)){etuliite = "";}
					else {etuliite = "-";}
					saldo +=decimal.Parse(etuliite+rivit[i][4].ToString());
				}
			}else{
				saldo=0;
			}
			return saldo;
		}
		#endregion


		/// <summary>
		/// Reloads on every activation, so changes made in the edit or new entry windows show up
		/// when the user comes back. A message box shown by the reload activates the window again
		/// when it closes, so the handler is off meanwhile.
		/// </summary>
		void Kirjaus_Activated(object sender, EventArgs e)
		{
			Activated -= Kirjaus_Activated;
			OnloadToimenpiteet();
			Activated += Kirjaus_Activated;
			dataGridView1.Select();
		}
		
		/// <summary>
		/// Same reload as Kirjaus_Activated, but callable from other forms and without detaching
		/// the Activated handler.
		/// </summary>
		public void Kirjaus_virkistä()
		{
			OnloadToimenpiteet();
			dataGridView1.Select();
		}
		
		//lisää kirjaus
		void uusiKirjausBtn_Click(object sender, EventArgs e)
		{
			foreach (System.Windows.Forms.Form openForm in Application.OpenForms)
			{
				// Only one new-entry window is allowed; an open one is brought forward instead.
				if (openForm.GetType() == typeof(KirjausUusi))
				{
					openForm.Activate();
					return;
				}
			}
			KirjausUusi myForm = new KirjausUusi();
			myForm.MdiParent = MdiParent;
			myForm.Show();
		}

		
		void button1_Click(object sender, EventArgs e)
		{	
			// Re-filters the already fetched kirjaukset table; the database is not read again.
			LueHaeKuukaudet();
			dataGridView1.Select();
		}
		
		private void LueHaeKuukaudet()
		{
			// Month names map to 1 through 12; any other text, "Kaikki" included, binds the whole
			// table.
			if(HaekuukaudetCB.Text == "Tammikuu"){TempDatatable_pmv(kirjaukset, 1); Text = "Kirjaukset - "+HaekuukaudetCB.Text;
			}else if(HaekuukaudetCB.Text == "Helmikuu"){TempDatatable_pmv(kirjaukset, 2);Text = "Kirjaukset - "+HaekuukaudetCB.Text;
			}else if(HaekuukaudetCB.Text == "Maaliskuu"){TempDatatable_pmv(kirjaukset, 3);Text = "Kirjaukset - "+HaekuukaudetCB.Text;
			}else if(HaekuukaudetCB.Text == "Huhtikuu"){TempDatatable_pmv(kirjaukset, 4);Text = "Kirjaukset - "+HaekuukaudetCB.Text;
			}else if(HaekuukaudetCB.Text == "Toukokuu"){TempDatatable_pmv(kirjaukset, 5);Text = "Kirjaukset - "+HaekuukaudetCB.Text;
			}else if(HaekuukaudetCB.Text == "Kesäkuu"){TempDatatable_pmv(kirjaukset, 6);Text = "Kirjaukset - "+HaekuukaudetCB.Text;
			}else if(HaekuukaudetCB.Text == "Heinäkuu"){TempDatatable_pmv(kirjaukset, 7);Text = "Kirjaukset - "+HaekuukaudetCB.Text;
			}else if(HaekuukaudetCB.Text == "Elokuu"){TempDatatable_pmv(kirjaukset, 8);Text = "Kirjaukset - "+HaekuukaudetCB.Text;
			}else if(HaekuukaudetCB.Text == "Syyskuu"){TempDatatable_pmv(kirjaukset, 9);Text = "Kirjaukset - "+HaekuukaudetCB.Text;
			}else if(HaekuukaudetCB.Text == "Lokakuu"){TempDatatable_pmv(kirjaukset, 10);Text = "Kirjaukset - "+HaekuukaudetCB.Text;
			}else if(HaekuukaudetCB.Text == "Marraskuu"){TempDatatable_pmv(kirjaukset, 11);Text = "Kirjaukset - "+HaekuukaudetCB.Text;
			}else if(HaekuukaudetCB.Text == "Joulukuu"){TempDatatable_pmv(kirjaukset, 12);Text = "Kirjaukset - "+HaekuukaudetCB.Text;
			}else{
				dataGridView1.DataSource = kirjaukset;
				Text = "Kirjaukset - "+HaekuukaudetCB.Text;
				// The counter shows shown / total, so the full list gives equal numbers.
				SivutusKaikkiKirjLabel.Text =kirjaukset.Rows.Count.ToString() + " / " + kirjaukset.Rows.Count.ToString();
				if(kirjaukset.Rows.Count > 0){
					ei_kirjauksiaLabel.Visible = false;
				}else{
					ei_kirjauksiaLabel.Visible = true;
					ei_kirjauksiaLabel.Text = "Ei löytynyt kirjauksia";
				}
			}
		}
		
		private void TempDatatable_pmv(DataTable kirjaukset, int kk){
        	ei_kirjauksiaLabel.Visible = false;
			// Bounds are day.month.year strings; kk 12 gives "1.12.<year>" and a stop of
			// "1.1.<year+1>".
			string kk_start = "1."+kk.ToString()+"."+kausiVuosiLabel.Text;
			string kk_stop; if(kk != 12){kk_stop="1."+(kk+1).ToString()+"."+kausiVuosiLabel.Text;}else{kk_stop="1.1."+(1+int.Parse(kausiVuosiLabel.Text));}
		
			// The stop bound is exclusive, so entries on the month's last day are included and the
			// next month's first day is not.
			string rivitheclause = "(KirjausPvm >= '" + kk_start + "') AND (KirjausPvm < '" + kk_stop + "')";
			DataRow[] rivit = kirjaukset.Select(rivitheclause,"KirjausPvm DESC, KirjausID DESC");
			
			if(rivit.Length != 0){
				// CopyToDataTable throws on an empty sequence, which is why the empty case binds a
				// column-only clone instead.
				var sortedTable = rivit.CopyToDataTable();
				SivutusKaikkiKirjLabel.Text = sortedTable.Rows.Count.ToString()+ " / " + kirjaukset.Rows.Count.ToString();
				dataGridView1.DataSource = sortedTable;
			}else{
				// The clone keeps the columns, so the grid keeps its layout while showing no rows.
				DataTable tyhja = kirjaukset.Clone();
				SivutusKaikkiKirjLabel.Text = "0 / " + kirjaukset.Rows.Count.ToString();
				dataGridView1.DataSource = tyhja;
				ei_kirjauksiaLabel.Visible = true;
				ei_kirjauksiaLabel.Text = "Ei löytynyt kirjauksia";
			}
				
		}

		
		void Kirjaus_Resize(object sender, EventArgs e)
		{
			// Keeps the grid filling the form height as it is resized.
			dataGridView1.Height = (this.Height - 80);
		}

		//Muistaa sortatun sarakkeen ja suunnan seuraavaa populointia varten
		void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
			// Clicks on the edit column are not remembered as a sort.
			if (e.ColumnIndex == dataGridView1.Columns["Muokkaa"].Index) return;
			
			SortColumn = e.ColumnIndex;  //Nullable
			if (dataGridView1.SortOrder == System.Windows.Forms.SortOrder.Ascending){
				SortDirection = System.ComponentModel.ListSortDirection.Ascending;
			}else if (dataGridView1.SortOrder == System.Windows.Forms.SortOrder.Descending){
				SortDirection = System.ComponentModel.ListSortDirection.Descending;
			}else if (dataGridView1.SortOrder == System.Windows.Forms.SortOrder.None){
				// When the grid reports no sort order, the next rebuild sorts ascending.
				SortDirection = System.ComponentModel.ListSortDirection.Ascending;
			}
		}
	}
}
