/*
 * Keeps a parts catalogue, its substitutes and the current order in DataTables that are loaded
 * from XML files and shown in three grids. The constructor defines the columns, reads the files
 * and binds the grids. Entering a catalogue row, or double-clicking a substitute, fills the detail
 * fields, and adding to the order reads the item back from those fields. Each change to the
 * current order is written at once to its file in the temp path. The update link takes files
 * listed and fetched through ssz_ftp and merges them in make_upd, comparing the 14-digit stamps at
 * the start of file names with the saved stamp. Stock queries go either to a MySQL table or
 * through an .ask file passed to ssz_ftp.FtpUp, whose answer timer1 polls for; orders leave as a
 * .zmc file with a local archive record, as an .xfr text file or as a printout.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Xml;

using MySql.Data.MySqlClient;


namespace TORLAVO
{
	/// <summary>
	/// Description of Form_c.
	/// </summary>
	public partial class Form_c : Form
	{  
		/// <summary>
		/// Static, so each new Form_c replaces the set. It holds the catalogue, substitute and
		/// archive tables, and its name is the root element when a member table is written to XML.
		/// </summary>
		public static DataSet    cen_baza;
		/// <summary>
		/// The current order lives in its own set so it can be read from and written to a separate
		/// file in the temp path.
		/// </summary>
		public static DataSet    zam_abaz;
		public        DataTable  cinfo;     //katalog towarów
		public        DataTable  czami;     //zamienniki
		public        DataRelation zam_rel;
		public        DataTable  czamar;    //archiwum - główna tabela
		public        DataTable  czampa;    //archiwum - tabela pozycji
		public        DataTable  czampo;    //archiwum - tabela potwierdzonych
		public        DataTable  czamb;     //bieżące zamówienie

		private HelpProvider helpProvider1;
		/// <summary>
		/// User code from the caller. Zero disables both links in the constructor; otherwise it is
		/// padded to six digits in remote folder and query file names, so 42 becomes "000042".
		/// </summary>
		private int    glob_user;
		private string glob_host  = "";
		private string glob_fol   = "";
		private string glob_usr   = "";
		private string glob_pwd   = "";
		private string msq_name   = "";
		private string msq_baza   = "";
		private string msq_user   = "";
		private string msq_pass   = "";
		/// <summary>
		/// True only when both the server name and the password are non-empty; it selects the
		/// database branch in linkl2_Click and adds "!" to that link's text.
		/// </summary>
		private bool   msq_is;

		private string main_pth;
		private string temp_pth;
		private string user_pth;
		private string zams_pth;
		/// <summary>
		/// plk_par is the path tab_par is written to after an update; plk_ans is the base name of
		/// the last query file, which take_ans uses to find the answer.
		/// </summary>
		private string plk_par;
		private string plk_ans;

		private DataTable tab_par;
		/// <summary>
		/// Opened by cms2_drk_Click and read page by page in doc_PrintPage, so both must see the
		/// same reader.
		/// </summary>
		private StreamReader streamToPrint;

		private string file_info;
		private string file_zami;
		private string file_zamar;
		private string file_zampa;
		private string file_zampo;
		private string file_zamb;

		/// <summary>
		/// Update stamp from the parameter row, a string of digits. It is compared as an Int64
		/// after padding to 14 characters with zeros, and make_upd replaces it.
		/// </summary>
		private string       dta_cz;
		private string       dta_pj;
		private string       dta_sr;

		/// <summary>
		/// Set by ask_stan_sql; the 2000-12-31 value and the two -1 values mean no row has been
		/// read yet.
		/// </summary>
		private DateTime     tmp_time  = new DateTime(2000, 12, 31);
		private decimal      ak_stk    = -1;
		private decimal      ak_std    = -1;
		/// <summary>
		/// Catalogue index of the substitute last entered in grid_z; zero means none, or a
		/// substitute that is not in the catalogue, and grid_z_DoubleClick then does nothing.
		/// </summary>
		private decimal      ak_ind    = 0;

		public Form_c(int user_kd, 
		              string spth, string tpth, string zpth, string upth,
		              string[] user, string par_plk, DataTable par_tab,
		              string let)
		{
			// Must come first: help_init and every step below use the controls it creates.
			InitializeComponent();
			help_init();
			
			// rb_zam overlaps the grids; it stays behind them until cms2_drk_Click brings it to
			// the front, and entering a catalogue row sends it back again.
			rb_zam.SendToBack();
			
			if (user_kd == 0)
			{
				linkl1.Enabled = false;
				linkl2.Enabled = false;
			}
			
			this.Text = "Katalog części, zamawianie... (baza danych: "+spth+")";
			main_pth = spth; temp_pth = tpth; user_pth = upth; zams_pth = zpth;
			glob_user = user_kd;
			// Only the first character of let is read. A '0' allows direct sending of orders, any
			// other digit blocks it, and an empty or non-digit first character throws here.
			ch_lzam.CheckState = (int.Parse(let.Substring(0,1))==0) ? CheckState.Checked : CheckState.Unchecked;
			
			plk_par = par_plk;
			tab_par = par_tab;
			// tab_par must hold at least one row, or Rows[0] throws before any table is created.
			DataRow dRow = tab_par.Rows[0];
			dta_cz  = dRow["upd_cz"].ToString();
			dta_pj  = dRow["upd_pj"].ToString();
			dta_sr  = dRow["upd_sr"].ToString();
			// The user array must have at least 38 entries, since entries 10 to 13 and 34 to 37
			// are read.
			glob_host = user[10];
			glob_fol  = user[11];
			glob_usr  = user[12];
			glob_pwd  = user[13];
			
			msq_name  = user[34].Trim(); msq_baza  = user[35].Trim();
			msq_user  = user[36].Trim(); msq_pass  = user[37].Trim();
			// The database branch needs a server name and a password; the database and user names
			// are not checked.
			if (msq_name.Length > 0 && msq_pass.Length > 0) msq_is = true;
			
			//resize and dock
			gbox1.Dock      = DockStyle.Fill;
			// Docking sizes these controls to their containers, whatever location and size the
			// designer gave them.
			grid_c.Dock     = DockStyle.Fill;
			gbox2.Dock      = DockStyle.Left;
			grid_z.Dock     = DockStyle.Fill;
			gbox2a.Dock     = DockStyle.Fill;
			rtb_z.Dock      = DockStyle.Fill;
			gbox3.Dock      = DockStyle.Fill;
			grid_zam.Dock   = DockStyle.Fill;
			// The substitute panel stays hidden until a catalogue row that has substitutes is
			// entered.
			sct_1.Panel2Collapsed = true;
			
			//define datatables
			file_info  = spth+"cen_info.xml";
			file_zami  = spth+"cen_zami.xml";
			file_zamar = spth+"zam_arch.xml";
			file_zampa = spth+"zam_part.xml";
			file_zampo = spth+"zam_potw.xml";
			// The current order is kept under the temp path; the catalogue, substitute and archive
			// files are kept under the main path.
			file_zamb  = tpth+"zam_akt.xml";
			
			cen_baza = new DataSet("OBVAVAN_MGZ");
			cinfo    = cen_baza.Tables.Add("c_info");
			czami    = cen_baza.Tables.Add("c_zami");
			czamar   = cen_baza.Tables.Add("c_zamar");
			czampa   = cen_baza.Tables.Add("c_zampa");
			czampo   = cen_baza.Tables.Add("c_zampo");

			zam_abaz = new DataSet("OBVAVAN_ZAM");
			czamb    = zam_abaz.Tables.Add("c_zamb");

			this.Text = "Katalog części, zamawianie... (baza danych: "+spth+cen_baza.DataSetName+")";
			
			if (msq_is == true) linkl2.Text = linkl2.Text + "!";
			
			// Columns are defined before any ReadXml, so values read from the files go into typed
			// columns that the grids and the filters look up by name.
			def_tables();

			// Constraint checks are off while the tables load. Turning them back on can throw
			// ConstraintException if loaded rows break a constraint; that is caught and logged to
			// the console only.
			cen_baza.EnforceConstraints = false;
			try
			{
				// Each file is read in its own try, so a missing or unreadable file leaves that
				// table empty and the others still load.
				if (File.Exists(file_info)) cinfo.ReadXml(file_info);
			}
			catch
			{}
			try
			{
				if (File.Exists(file_zami)) czami.ReadXml(file_zami);
			}
			catch
			{}
			try
			{
				if (File.Exists(file_zamb)) czamb.ReadXml(file_zamb);
			}
			catch
			{}
			try
			{
				cen_baza.EnforceConstraints = true;
			}
			catch (System.Data.ConstraintException e )
			{
				Console.WriteLine("Exception of type {0} occurred.", e.GetType());
			}
			
			// The grids are bound only after the data is loaded, because each fill method looks up
			// the generated columns by name.
			fill_info();
			fill_zami();
			fill_zamb();

			sct_3.Panel2MinSize = 200;
			// The answer panel opens only when a query is sent in linkl2_Click.
			sct_3.Panel1Collapsed = true;
			pole_seek.Focus();
		}

		private void def_tables()
		{
			// The catalogue columns, whose names must match the element names in the catalogue
			// files. stan and cenas are overwritten by upd_stan, and klucz is searched by
			// pole_seek.
			cinfo.Columns.Add("indeks",      typeof(System.Decimal));
			cinfo.Columns.Add("kod_prod",    typeof(System.String));
			cinfo.Columns.Add("nazwa",       typeof(System.String));
			cinfo.Columns.Add("nazwa_brd",   typeof(System.String));
			cinfo.Columns.Add("producent",   typeof(System.String));
			cinfo.Columns.Add("kod_dostaw",  typeof(System.String));
			cinfo.Columns.Add("vat",         typeof(System.Decimal));
			cinfo.Columns.Add("pkwiu",       typeof(System.String));
			cinfo.Columns.Add("jedn_miary",  typeof(System.String));
			cinfo.Columns.Add("grupa",       typeof(System.String));
			cinfo.Columns.Add("flaga",       typeof(System.String));
			cinfo.Columns.Add("waga",        typeof(System.Decimal));
			cinfo.Columns.Add("typ_zam",     typeof(System.String));
			cinfo.Columns.Add("cenad",       typeof(System.Decimal));
			cinfo.Columns.Add("waluta",      typeof(System.String));
			cinfo.Columns.Add("cenas",       typeof(System.Decimal));
			cinfo.Columns.Add("cenar",       typeof(System.Decimal));

			cinfo.Columns.Add("stan",        typeof(System.Decimal));
			cinfo.Columns.Add("klucz",       typeof(System.String));
			
			// kod_prod is the catalogued item and kod_prod_z its substitute. nazwa, cenas, stan
			// and indeks are filled from the catalogue in grid_c_RowEnter, not taken from the
			// file.
			czami.Columns.Add("kod_prod",    typeof(System.String));
			czami.Columns.Add("kod_prod_z",  typeof(System.String));
			czami.Columns.Add("nazwa",       typeof(System.String));
			czami.Columns.Add("cenas",       typeof(System.Decimal));
			czami.Columns.Add("stan",        typeof(System.Decimal));
			czami.Columns.Add("indeks",      typeof(System.Decimal));

			// One row per addition in dodajDoZamówienia, so the same item added twice appears as
			// two rows.
			czamb.Columns.Add("indeks",      typeof(System.Decimal));
			czamb.Columns.Add("kod_prod",    typeof(System.String));
			czamb.Columns.Add("flaga",       typeof(System.String));
			czamb.Columns.Add("nazwa",       typeof(System.String));
			czamb.Columns.Add("cena",        typeof(System.Decimal));
			czamb.Columns.Add("ilosc",       typeof(System.Decimal));
			czamb.Columns.Add("jedn_miary",  typeof(System.String));
			czamb.Columns.Add("vat",         typeof(System.Decimal));
			czamb.Columns.Add("time_rej",    typeof(System.DateTime));
			czamb.Columns.Add("prior",       typeof(System.String));

			// One archive row per order sent by cms2_send_Click; num_ewid is the row count plus
			// one at sending time.
			czamar.Columns.Add("data",       typeof(System.DateTime));
			czamar.Columns.Add("num_ewid",   typeof(System.Int32));
			czamar.Columns.Add("time_rej",   typeof(System.DateTime));
			czamar.Columns.Add("wartosc",    typeof(System.Decimal));
			czamar.Columns.Add("time_wys",   typeof(System.DateTime));

			// One row per order line, keyed to its order by data, num_ewid and time_rej, with
			// licz_porz counting lines from 1.
			czampa.Columns.Add("data",       typeof(System.DateTime));
			czampa.Columns.Add("num_ewid",   typeof(System.Int32));
			czampa.Columns.Add("time_rej",   typeof(System.DateTime));
			czampa.Columns.Add("kod_prod",   typeof(System.String));
			czampa.Columns.Add("flaga",      typeof(System.String));
			czampa.Columns.Add("nazwa",      typeof(System.String));
			czampa.Columns.Add("ilosc",      typeof(System.Decimal));
			czampa.Columns.Add("licz_porz",  typeof(System.Int16));
			czampa.Columns.Add("cena",       typeof(System.Decimal));
			czampa.Columns.Add("prior",      typeof(System.String));
			czampa.Columns.Add("indeks",     typeof(System.Int32));
			czampa.Columns.Add("time_pot",   typeof(System.DateTime));
			czampa.Columns.Add("ilosc_pot",  typeof(System.Decimal));
		}

		// The date of the update stamp: year (4), month (2), day (2), hour (2), minute (2).
		// Before the first update the stamp is empty and there is no date.
		private string data_cz()
		{
			try
			{
				// Needs at least 12 characters; a shorter stamp throws in Substring and the catch
				// returns "". The pieces form "yyyy-MM-dd HH:mm" before parsing.
				string  rr1  = dta_cz.Substring(0,4)+"-"+dta_cz.Substring(4,2)+"-"+dta_cz.Substring(6,2)+" "+dta_cz.Substring(8,2)+":"+dta_cz.Substring(10,2);
				DateTime dd1 = Convert.ToDateTime(rr1);
				// ToString uses the current culture, and only its first 16 characters are kept;
				// formatted text shorter than that also lands in the catch.
				return dd1.ToString().Substring(0,16);
			}
			catch
			{
				return "";
			}
		}

		private void fill_info()
		{
			// The stock column's header is the date of the update stamp.
			string    tt = data_cz();

			// The grid is display only; items reach the order through the cms1 menu, not by
			// editing cells.
			grid_c.AllowUserToAddRows = false;
			grid_c.AllowUserToDeleteRows = false;
			grid_c.AllowUserToResizeRows = false;
			grid_c.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid_c.ReadOnly = true;
			grid_c.RowHeadersVisible = false;
			grid_c.RowTemplate.Height = 18;
			grid_c.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;

			// Rows with an empty product code are left out, and rows are sorted by code;
			// pole_seek_TextChanged later replaces this view.
			DataView aView = new DataView(cen_baza.Tables["c_info"],
			                              "kod_prod<>''",
			                              "kod_prod",
			                              DataViewRowState.CurrentRows);
			grid_c.DataSource = aView;
			// Every generated column is hidden first, so only the columns configured below show.
			// For each one the last Visible assignment wins, which leaves pkwiu as the only hidden
			// column.
			for (int i = 0;i < grid_c.Columns.Count; i++)
				grid_c.Columns[i].Visible = false;

			grid_c.Columns["indeks"].Width = 60;
			grid_c.Columns["indeks"].HeaderText = "Indeks";
			grid_c.Columns["indeks"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			grid_c.Columns["indeks"].DisplayIndex = 0;
			grid_c.Columns["indeks"].Visible = true;
			
			grid_c.Columns["kod_prod"].Width = 100;
			grid_c.Columns["kod_prod"].HeaderText = "Oznaczenie";
			grid_c.Columns["kod_prod"].DisplayIndex = 1;
			grid_c.Columns["kod_prod"].Visible = true;
			
			grid_c.Columns["nazwa"].Width = 230;
			grid_c.Columns["nazwa"].HeaderText = "Nazwa";
			grid_c.Columns["nazwa"].DisplayIndex = 2;
			grid_c.Columns["nazwa"].Visible = true;
			
			grid_c.Columns["nazwa_brd"].Width = 120;
			grid_c.Columns["nazwa_brd"].HeaderText = "Nazwa orgin.";
			grid_c.Columns["nazwa_brd"].Visible = false;
			grid_c.Columns["nazwa_brd"].DisplayIndex = 3;
			grid_c.Columns["nazwa_brd"].Visible = true;
			
			grid_c.Columns["producent"].Width = 70;
			grid_c.Columns["producent"].HeaderText = "Producent";
			grid_c.Columns["producent"].DisplayIndex = 4;
			grid_c.Columns["producent"].Visible = true;
			
			grid_c.Columns["kod_dostaw"].Width = 100;
			grid_c.Columns["kod_dostaw"].HeaderText = "Oznaczenie dost.";
			grid_c.Columns["kod_dostaw"].Visible = false;
			grid_c.Columns["kod_dostaw"].DisplayIndex = 5;
			grid_c.Columns["kod_dostaw"].Visible = true;
			
			grid_c.Columns["grupa"].Width = 40;
			grid_c.Columns["grupa"].HeaderText = "Grupa";
			grid_c.Columns["grupa"].DisplayIndex = 6;
			grid_c.Columns["grupa"].Visible = true;
			
			grid_c.Columns["flaga"].Width = 20;
			grid_c.Columns["flaga"].HeaderText = "Fl.";
			grid_c.Columns["flaga"].DisplayIndex = 7;
			grid_c.Columns["flaga"].Visible = true;
			
			grid_c.Columns["typ_zam"].Width = 35;
			grid_c.Columns["typ_zam"].HeaderText = "Typ.z.";
			grid_c.Columns["typ_zam"].DisplayIndex = 8;
			grid_c.Columns["typ_zam"].Visible = true;
			
			grid_c.Columns["vat"].Width = 40;
			grid_c.Columns["vat"].HeaderText = "Vat";
			grid_c.Columns["vat"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			grid_c.Columns["vat"].DefaultCellStyle.Format = "00";
			grid_c.Columns["vat"].DisplayIndex = 9;
			grid_c.Columns["vat"].Visible = true;
			
			grid_c.Columns["jedn_miary"].Width = 45;
			grid_c.Columns["jedn_miary"].HeaderText = "Jedn.m.";
			grid_c.Columns["jedn_miary"].DisplayIndex = 10;
			grid_c.Columns["jedn_miary"].Visible = true;

			grid_c.Columns["cenas"].Width = 80;
			grid_c.Columns["cenas"].HeaderText = "Cena det.netto";
			grid_c.Columns["cenas"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			grid_c.Columns["cenas"].DisplayIndex = 11;
			grid_c.Columns["cenas"].Visible = true;

			grid_c.Columns["stan"].Width = 80;
			// The stock header is the formatted update stamp, and is empty before the first
			// update.
			grid_c.Columns["stan"].HeaderText = tt;
			grid_c.Columns["stan"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			// With no digit-zero placeholder before the point, 1234.5 shows as "1,234.5" and 0.5
			// as ".5", using the current culture's separators.
			grid_c.Columns["stan"].DefaultCellStyle.Format = "##,###,###.0";
			grid_c.Columns["stan"].DisplayIndex = 12;
			grid_c.Columns["stan"].Visible = true;
			
			grid_c.Columns["pkwiu"].Width = 90;
			grid_c.Columns["pkwiu"].HeaderText = "PKWiU";
			grid_c.Columns["pkwiu"].Visible = false;
			grid_c.Columns["pkwiu"].DisplayIndex = 13;

			grid_c.Columns["waga"].Width = 70;
			grid_c.Columns["waga"].HeaderText = "Waga";
			grid_c.Columns["waga"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			grid_c.Columns["waga"].DisplayIndex = 14;
			grid_c.Columns["waga"].Visible = true;
			
			grid_c.Columns["cenad"].Width = 70;
			grid_c.Columns["cenad"].HeaderText = "Cena dew.";
			grid_c.Columns["cenad"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			grid_c.Columns["cenad"].Visible = false;
			grid_c.Columns["cenad"].DisplayIndex = 15;
			grid_c.Columns["cenad"].Visible = true;
			
			grid_c.Columns["waluta"].Width = 40;
			grid_c.Columns["waluta"].HeaderText = "Waluta";
			grid_c.Columns["waluta"].Visible = false;
			grid_c.Columns["waluta"].DisplayIndex = 16;
			grid_c.Columns["waluta"].Visible = true;
			
			grid_c.Columns["cenar"].Width = 80;
			grid_c.Columns["cenar"].HeaderText = "Cena hrt.netto";
			grid_c.Columns["cenar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			grid_c.Columns["cenar"].DisplayIndex = 17;
			grid_c.Columns["cenar"].Visible = true;
			
			grid_c.Columns["klucz"].Width = 100;
			grid_c.Columns["klucz"].HeaderText = "klucz";
			grid_c.Columns["klucz"].DisplayIndex = 18;
			grid_c.Columns["klucz"].Visible = true;
		}
		private void fill_zami()
		{
			grid_z.AllowUserToAddRows = false;
			grid_z.AllowUserToDeleteRows = false;
			grid_z.AllowUserToResizeRows = false;
			grid_z.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid_z.ReadOnly = true;
			grid_z.RowTemplate.Height = 18;
			grid_z.RowHeadersVisible = false;
			grid_z.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
			
			DataView aView = new DataView(cen_baza.Tables["c_zami"],
			                              "kod_prod<>''",
			                              "kod_prod",
			                              DataViewRowState.CurrentRows);
			// All substitutes are bound at first; grid_c_RowEnter replaces this view with the ones
			// for the entered item.
			grid_z.DataSource = aView;
			for (int i = 0;i < grid_z.Columns.Count; i++)
				grid_z.Columns[i].Visible = false;
			
			grid_z.Columns["kod_prod"].Width = 120;
			grid_z.Columns["kod_prod"].HeaderText = "Oznacz.towaru";
			grid_z.Columns["kod_prod"].Visible = true;
			
			grid_z.Columns["kod_prod_z"].Width = 120;
			grid_z.Columns["kod_prod_z"].HeaderText = "Oznacz.zamiennika";
			grid_z.Columns["kod_prod_z"].Visible = true;
			
			grid_z.Columns["nazwa"].Width = 250;
			grid_z.Columns["nazwa"].HeaderText = "Nazwa";
			grid_z.Columns["nazwa"].Visible = true;

			grid_z.Columns["cenas"].Width = 90;
			grid_z.Columns["cenas"].HeaderText = "Cen.det.netto";
			grid_z.Columns["cenas"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			grid_z.Columns["cenas"].Visible = true;
			
			grid_z.Columns["stan"].Width = 80;
			grid_z.Columns["stan"].HeaderText = "STAN";
			grid_z.Columns["stan"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			grid_z.Columns["stan"].DefaultCellStyle.Format = "##,###,###.0";
			grid_z.Columns["stan"].Visible = true;
			
			grid_z.Columns["indeks"].Width = 60;
			grid_z.Columns["indeks"].HeaderText = "Indeks";
			grid_z.Columns["indeks"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			grid_z.Columns["indeks"].Visible = true;
		}
		private void fill_zamb()
		{
			grid_zam.AllowUserToAddRows = false;
			grid_zam.AllowUserToDeleteRows = false;
			grid_zam.AllowUserToResizeRows = false;
			grid_zam.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid_zam.ReadOnly = true;
			grid_zam.RowTemplate.Height = 18;
			grid_zam.RowHeadersVisible = false;
			grid_zam.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;

			// The empty filter shows every order row. flaga is neither configured nor hidden, so
			// it shows with its generated header.
			DataView aView = new DataView(zam_abaz.Tables["c_zamb"],
			                              "",
			                              "kod_prod",
			                              DataViewRowState.CurrentRows);
			grid_zam.DataSource = aView;
			
			grid_zam.Columns["indeks"].Width = 60;
			grid_zam.Columns["indeks"].HeaderText = "Indeks";
			grid_zam.Columns["indeks"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			
			grid_zam.Columns["kod_prod"].Width = 120;
			grid_zam.Columns["kod_prod"].HeaderText = "Oznacz.towaru";
			
			grid_zam.Columns["nazwa"].Width = 170;
			grid_zam.Columns["nazwa"].HeaderText = "Nazwa";
			
			grid_zam.Columns["cena"].Width = 90;
			grid_zam.Columns["cena"].HeaderText = "Cen.det.netto";
			grid_zam.Columns["cena"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			
			grid_zam.Columns["ilosc"].Width = 80;
			grid_zam.Columns["ilosc"].HeaderText = "Ilość";
			grid_zam.Columns["ilosc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			grid_zam.Columns["ilosc"].DefaultCellStyle.Format = "##,###,###.0";
			
			grid_zam.Columns["jedn_miary"].Visible = false;
			grid_zam.Columns["vat"].Visible = false;
			grid_zam.Columns["time_rej"].Visible = false;
			grid_zam.Columns["prior"].Visible = false;
			
		}
		
		private void grid_c_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			rb_zam.SendToBack();
			int    rowin  = e.RowIndex;
			// e.RowIndex is the row being entered, which may not be selected yet, so its cells are
			// read directly.
			DataGridViewRow dRow = grid_c.Rows[rowin];
			
			// Defaults stay when a cell is empty: Convert.ToSingle throws on DBNull, the empty
			// catch keeps 23, 0 and 0.
			float  v_vat  = 23;
			float  v_cena = 0;
			float  v_ilo  = 0;

			// Empty cells arrive as DBNull, whose ToString gives "", so these fields simply show
			// blank.
			string _indeks = dRow.Cells["indeks"].Value.ToString();
			string _kodprd = dRow.Cells["kod_prod"].Value.ToString();
			string _nazwa  = dRow.Cells["nazwa"].Value.ToString();
			string _jmiary = dRow.Cells["jedn_miary"].Value.ToString();
			string _flaga  = dRow.Cells["flaga"].Value.ToString();
			try
			{
				v_vat  = Convert.ToSingle(dRow.Cells["vat"].Value);
			}
			catch
			{}
			try
			{
				v_cena = Convert.ToSingle(dRow.Cells["cenas"].Value);
			}
			catch
			{}
			try
			{
				v_ilo  = Convert.ToSingle(dRow.Cells["stan"].Value);
			}
			catch
			{}
			
			gbox4.Text  = "SZCZEGÓŁY WYBRANEJ POZYCJI";
			
			p_kod_prod.Text  = _kodprd;
			p_flaga.Text     = _flaga;
			p_nazwa.Text     = _nazwa;
			p_jedn_miary.Text= _jmiary;
			p_indeks.Text    = _indeks;
			
			linkl2.Visible   = true;

			lab_s.Text             = "Stan u dostawcy";
			p_stan.BackColor       = SystemColors.Control;
			p_stan.Text            = v_ilo.ToString("0.0");
			p_cenas.Text           = string.Format("{0:#,###0.00}", v_cena);    //netto
			// Gross is net × (100 + VAT) / 100, rounded to 2 places: a net of 10.00 at VAT 23
			// gives 12.30.
			p_cenab.Text           = string.Format("{0:#,###0.00 PLN}", Math.Round(v_cena*(100f+v_vat)/100f, 2));  //brutto
			rtb_z.Text             = "";
			
			// Apostrophes are doubled so a code such as O'X still forms a valid filter literal.
			DataView this_zam = new DataView(cen_baza.Tables["c_zami"], 
			                                 "kod_prod='"+_kodprd.Replace("'", "''")+"'", 
			                                 "kod_prod_z",
			                                 DataViewRowState.CurrentRows);
			if (this_zam.Count > 0)  //są zamienniki
			{
				foreach (DataRowView oRow in this_zam)
				{
					// The display columns are cleared and refilled from the catalogue. This
					// changes the substitute rows in memory only; this method writes no file.
					oRow["nazwa"] = ""; oRow["cenas"] = 0; oRow["stan"] = 0; oRow["indeks"] = 0;
					string kod_z = oRow["kod_prod_z"].ToString();
					// If several catalogue rows share the substitute's code, the first row in the
					// view is used.
					DataView cRow = new DataView(cen_baza.Tables["c_info"],"kod_prod='"+kod_z.Replace("'", "''")+"'","",DataViewRowState.CurrentRows);
					int crw = cRow.Count;
					string  na = "";
					decimal cz = 0;  decimal st = 0;  decimal ix = 0;
					
					if (crw > 0)
					{
						na = cRow[0]["nazwa"].ToString();
						try
						{cz = Convert.ToDecimal(cRow[0]["cenas"]);}
						catch{}
						
						try
						{st = Convert.ToDecimal(cRow[0]["stan"]);}
						catch{}
						
						try
						{ix = Convert.ToDecimal(cRow[0]["indeks"]);}
						catch{}
						
						
						// A substitute missing from the catalogue keeps indeks 0, which
						// grid_z_RowEnter shows as "brak w katalogu" and grid_z_DoubleClick
						// ignores.
						oRow["nazwa"] = na;   oRow["cenas"] = cz;   oRow["stan"] = st; oRow["indeks"] = ix;
					}
				}
			}
			grid_z.DataSource = this_zam;
			
			// The panel is hidden when there are no substitutes. The splitter sits at 70% of the
			// height for more than two rows, otherwise at 80%, so a height of 450 gives 315 or
			// 360.
			sct_1.Panel2Collapsed = this_zam.Count==0;
			if (this_zam.Count > 2)
				sct_1.SplitterDistance = (int)(sct_1.Height*0.7);
			else
				sct_1.SplitterDistance = (int)(sct_1.Height*0.8);
		}
		private void grid_z_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			int    rowin  = e.RowIndex;
			string  tt    = data_cz();
			
			DataGridViewRow dRow = grid_z.Rows[rowin];
			string _kodz  = dRow.Cells["kod_prod_z"].Value.ToString();
			decimal _cena = 0;
			decimal _stan = 0;
			string _nazwaz= dRow.Cells["nazwa"].Value.ToString();
			// Reset before parsing, so a failed index conversion leaves 0. All three values share
			// one try: if cenas fails, stan keeps 0 as well.
			ak_ind        = 0;
			try
			{
				ak_ind      = Convert.ToDecimal(dRow.Cells["indeks"].Value);
				_cena       = Convert.ToDecimal(dRow.Cells["cenas"].Value);
				_stan       = Convert.ToDecimal(dRow.Cells["stan"].Value);
			}
			catch
			{}
			
			rtb_z.Text = "Indeks: "+ ((ak_ind != 0) ? ak_ind.ToString() : "brak w katalogu") +"\n"
			           + "Nazwa: "+_nazwaz+"\n"
			           + "Oznaczenie: "+ _kodz+"\n";
			// Price and stock are added only for substitutes that are in the catalogue.
			if (ak_ind != 0)
				rtb_z.Text = rtb_z.Text
			           + "Cena det.netto: "+ _cena.ToString()+"\n"
			           + "Stan (na dzień: "+tt+"): "+ _stan.ToString()+"\n";
		}
		void grid_z_DoubleClick(object sender, EventArgs e)
		{
			// Uses the index left by the last grid_z_RowEnter, not the row under the pointer.
			if (ak_ind == 0) return;
			// The same fill as grid_c_RowEnter, but from the catalogue row with this index, so a
			// change to one display must be made in both.
			DataRow[] aRow = cinfo.Select("indeks="+ak_ind.ToString());
			if (aRow.Length == 0) return;          //brak pozycji LUB brak w katalogu
			DataRow dRow = aRow[0];
			
			float  v_vat  = 23;
			float  v_cena = 0;
			float  v_ilo  = 0;
			
			string _indeks = dRow["indeks"].ToString();
			string _kodprd = dRow["kod_prod"].ToString();
			string _nazwa  = dRow["nazwa"].ToString();
			string _jmiary = dRow["jedn_miary"].ToString();
			string _flaga  = dRow["flaga"].ToString();
			try
			{
				v_vat  = Convert.ToSingle(dRow["vat"]);
			}
			catch
			{}
			try
			{
				v_cena = Convert.ToSingle(dRow["cenas"]);
			}
			catch
			{}
			try
			{
				v_ilo  = Convert.ToSingle(dRow["stan"]);
			}
			catch
			{}
			
			// The header tells the user the detail fields now hold a substitute; dodajDoZamówienia
			// then adds that substitute.
			gbox4.Text  = "SZCZEGÓŁY ZAMIENNIKA";
			
			p_kod_prod.Text  = _kodprd;
			p_flaga.Text     = _flaga;
			p_nazwa.Text     = _nazwa;
			p_jedn_miary.Text= _jmiary;
			p_indeks.Text    = _indeks;
			
			linkl2.Visible   = true;
			
			lab_s.Text             = "Stan u dostawcy";
			p_stan.BackColor       = SystemColors.Control;
			p_stan.Text            = v_ilo.ToString("0.0");
			p_cenas.Text           = string.Format("{0:#,###0.00}", v_cena);    //netto
			p_cenab.Text           = string.Format("{0:#,###0.00 PLN}", Math.Round(v_cena*(100f+v_vat)/100f, 2));  //brutto
		}
		
		private void linkl1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)   //pobieranie ftp
		{
			// Server settings are set before each group of ssz_ftp calls, because other handlers
			// point them at a user subfolder.
			ssz_ftp.ustaw_serwer(glob_host, glob_usr, glob_pwd, glob_fol);
			
			DateTime tm0 = DateTime.Now;
			ftp_info.Text = "Pobieranie listy plików: "+tm0.ToString()+" - czekaj...";   //pokaż status
			ftp_info.Visible = true;
			// Refresh repaints now, because the status would otherwise not show until the handler
			// returns.
			ftp_info.Refresh();
			string plki    = "";
			try
			{
				//pobranie listy plików
				plki    = ssz_ftp.FtpDir();
			}
			catch
			{
				ftp_info.Text = "Pobieranie listy plików - nie powiodło się...";
				// When the listing fails, the method returns before any local file is deleted.
				return;
			}
			ftp_info.Text = "Analiza dostępnych aktualizacji - czekaj...";   //pokaż status
			ftp_info.Refresh();                                            //dostepne do pokazania na ekranie
			
			//pokaż w oknie co pobrałeś
			ArrayList al   = new ArrayList();
			string remplk  = "";

			// The listing is split on LF ('\n') only. Text after the last LF is never added to
			// the list, and a CR before the LF stays in the name until Trim.
			foreach(char chr in plki)
			{
				if (chr!='\n')
				{
					remplk += chr;
				}
				else
				{
					al.Add(remplk);
					remplk = "";
				}
			}
			// Fetched files go to an import folder under the main path, created when missing.
			string locdir  = main_pth+"import"+Path.DirectorySeparatorChar;
			if (!Directory.Exists(locdir)) Directory.CreateDirectory(locdir);
			string tmppli  = "";
			string tmpple  = "";
			
			string[] znps  = { "_info.xml", "_stan.xml", "_zami.xml" }; 
			
			// Local data files with any of the three suffixes are deleted first, so files left
			// from an earlier run are not merged again by make_upd.
			string[] locpli = ssz_ftp.LocDir(locdir);
			foreach (string plik in locpli)   //usuń pliki i info!!! i _zami!!!
			{
				foreach(string zn in znps)
				{
					if (plik.Contains(zn))
					{
						tmppli  = plik.Trim();
						File.Delete(tmppli);
					}
				}
			}
			
			string[] tabs  = {"_info.xml", "_stan.xml", "_zami.xml", "pic_big.jpg", "pic_small.jpg"};
			int licz       = al.Count;
			for (int x=0 ; x<licz ; x=x+1)        //zgodne z dostepnymi
			{
			 	foreach (string tab in tabs)
			 	{
			 		if (al[x].ToString().Contains(tab))
			 		{
			 			// Data file names must start with 14 digits, read as an Int64 stamp. The
			 			// local stamp is padded with zeros: 12 digits gain "00", and an empty
			 			// stamp becomes 14 zeros, so every listed data file counts as newer.
			 			string czasp = (al[x].ToString()+Repeat(" ",14)).Substring(0,14);
			 			// Names containing ".jpg" skip the stamp test and are always fetched; data
			 			// files are fetched only when their stamp is strictly newer.
			 			if (al[x].ToString().Contains(".jpg") || Convert.ToInt64(czasp) > Convert.ToInt64((dta_cz+Repeat("0",14)).Substring(0,14)))
			 			{
					 		tmppli  = al[x].ToString().Trim();
					 		tmpple  = locdir+tmppli;
					 		ftp_info.Text = "Pobieranie: "+tmppli+" > "+tmpple+" - czekaj..." ;   //pokaż status
							ftp_info.Refresh();                                            //dostepne do pokazania na ekranie

							// A result above zero is used as a byte count; zero or less counts as
							// failure.
							int bps = ssz_ftp.FtpDown(tmppli, tmpple);
							if (bps > 0)
							{
								DateTime tm1   = DateTime.Now;
								TimeSpan span  = tm1.Subtract(tm0);
								
								// Speed is bytes / elapsed ms × 1000, with time measured from the
								// listing start so earlier downloads are included: 50000 bytes
								// over 2000 ms gives 25000 bps.
								ftp_info.Text = "Pobrano: "+bps.ToString()+"b, w czasie: "+ span.ToString()+string.Format(", z szybkością: {0:F0} bps",bps/span.TotalMilliseconds*1000);
							}
							else
							{
								ftp_info.Text = tmppli+" - nie powiodło się...";
							}
							ftp_info.Refresh();
			 			}
			 		}
			 	}
			}
			//pobierz user_X.ssz
			if (glob_user != 0)
			{
				// The user file comes from a subfolder named by the six-digit user code, so user
				// 42 reads from "000042/"; any failure is ignored.
				ssz_ftp.ustaw_serwer(glob_host, glob_usr, glob_pwd, glob_fol+glob_user.ToString("000000")+"/"); //pobierz plik uaktualniajacy
				try
				{
					ssz_ftp.FtpDown("cv_user.ssz", user_pth+"cv_user.ssz");
				}
				catch
				{}
			}
			
			ftp_info.Text = "Aktualizacja bazy danych...";
			// make_upd runs even when nothing was fetched; it then merges whatever data files are
			// in the import folder.
			make_upd();
		}

		private void make_upd()	//końcowa aktualizacja
		{
			// Applies every data file in the import folder whose stamp is not older than the saved
			// one, so a file with an equal stamp is applied again.
			string   loc_file = "";
			string   locdir  = main_pth+"import"+Path.DirectorySeparatorChar;
			string[] znps    = { "_info.xml", "_stan.xml", "_zami.xml" }; 
			string[] locpli  = ssz_ftp.LocDir(locdir);
			string   newcz   = "";
			
			foreach (string plnam in locpli)
			{
				loc_file = plnam;
				foreach(string zn in znps)
				{
					if (plnam.Contains(zn))
					{
						string remplk = Path.GetFileName(loc_file);
						// File names must be at least 14 characters or Substring throws. newcz is
						// taken from every matching file, applied or not, so the stamp saved below
						// is that of the last matching file in listing order.
						newcz = remplk.Substring(0,14);
						if (Convert.ToInt64((dta_cz+Repeat("0",14)).Substring(0,14)) <= Convert.ToInt64((newcz+Repeat("0",14)).Substring(0,14)))
						{
							// Files are applied in listing order. upd_info replaces the whole
							// catalogue, so stock loaded from a _stan file listed earlier is lost.
							if (loc_file.Contains("_info.xml")) upd_info(loc_file);
							if (loc_file.Contains("_zami.xml")) upd_zami(loc_file);
							if (loc_file.Contains("_stan.xml")) upd_stan(loc_file);
						}
					}
				}
			}
			if (newcz.Length > 0)
			{
				ftp_info.Text = "Zapis do bazy - czekaj..." ;   //pokaż status
				// The new stamp goes into the parameter row and then to the parameter file with
				// its schema; a failed write keeps the new stamp in memory only.
				DataRow dRow = tab_par.Rows[0];
				dRow["upd_cz"] = newcz;
				dta_cz = newcz;
				tab_par.AcceptChanges();
				try
				{
					tab_par.WriteXml(plk_par, XmlWriteMode.WriteSchema);
				}
				catch
				{}
			}
			
			ftp_info.Text = "Aktualizacja zakończona...";
			// tim_end hides the status box 2.5 seconds after the update ends.
			tim_end.Interval = 2500;
			tim_end.Start();
		}
		private void upd_info(string plk)
		{
			ftp_info.Text = "Aktualizacja katalogu towarów - czekaj..." ;   //pokaż status
			ftp_info.Refresh();                                            //dostepne do pokazania na ekranie
			
			// The grid is unbound before the table is cleared and reloaded; fill_info binds it
			// again at the end.
			cinfo.Clear();
			grid_c.DataSource=null;
			try
			{
				cinfo.ReadXml(plk);
			}
			catch
			{
				// A damaged file changes nothing: the local catalogue is read back.
				cinfo.Clear();
				if (File.Exists(file_info)) cinfo.ReadXml(file_info);
			}
			try
			{
				// The fetched catalogue, or the restored one, becomes the local file; a failed
				// write is ignored and the grid still shows the data in memory.
				cinfo.WriteXml(file_info,XmlWriteMode.WriteSchema);
			}
			catch
			{}
			
			fill_info();
		}
		
		private string check_letters(string tx)
		{
			// Each character outside the allowed set is shown in a message box and replaced by
			// "_", so "A€B" returns "A_B".
			string rt  = "";
			string chc = "1234567890qwertyuiopasdfghjklzxcvbnmQWERTYUIOPASDFGHJKLZXCVBNM =_/\\|[]{}()!@#$%&^*-+,.'`";
			int    cix = tx.Length;
			string pod = "";
			for (int x=0 ; x<cix ; x=x+1)
			{
				pod = tx.Substring(x,1);
				if (chc.Contains(pod))
				{
					rt += pod;
				}
				else
				{
					MessageBox.Show(tx+"   >"+pod);
					rt += "_";
				}
			}
			return rt;
		}
		
		private void upd_zami(string plk)
		{
			ftp_info.Text = "Aktualizacja listy zamienników - czekaj..." ;   //pokaż status
			ftp_info.Refresh();                                            //dostepne do pokazania na ekranie
			// grid_z keeps its view of the table during the reload, and the next catalogue row
			// entered filters it again.
			czami.Clear();
			try
			{
				czami.ReadXml(plk);
			}
			catch
			{
				czami.Clear();
				if (File.Exists(file_zami)) czami.ReadXml(file_zami);
			}
			try
			{
				// AcceptChanges marks the loaded rows as unchanged before they are written back to
				// the local file.
				czami.AcceptChanges();
				czami.WriteXml(file_zami,XmlWriteMode.WriteSchema);
			}
			catch
			{}
		}
		
		private void upd_stan(string plk)
		{
			ftp_info.Text = "Aktualizacja stanów magazynowych - czekaj..." ;   //pokaż status
			ftp_info.Refresh();                                            //dostepne do pokazania na ekranie

			grid_c.DataSource = null;
			//czyszczenie
			for (int i = 0; i < cinfo.Rows.Count; i++)
				cinfo.Rows[i]["stan"] = 0;

			ftp_info.Text = "Tworzenie klucza - czekaj..." ;   //pokaż status
			//przyśpiesz wyszukiwanie indeksów DataRow.Find(object)
			DataColumn[]  primaryKeyColumns = new DataColumn[1];
			// Find needs a primary key. Setting it throws if any catalogue row has an empty or
			// repeated indeks, and the key stays on the table afterwards.
			primaryKeyColumns[0] = cinfo.Columns["indeks"];
			cinfo.PrimaryKey = primaryKeyColumns;

			ftp_info.Text = "Tabela stanów - czekaj..." ;   //pokaż status
			
			DataTable cstan = new DataTable("c_stan");
			cstan.Columns.Add("indeks", typeof(System.Int32));
			cstan.Columns.Add("stan",   typeof(System.Int32));
			cstan.Columns.Add("cena",   typeof(System.Int32));
			
			// Values in the stock file are whole numbers in thousandths; a read failure here is
			// not caught.
			cstan.ReadXml(plk);	//załadować dane z pliku stanów
			
			int  rows  = cstan.Rows.Count;
			int  indeksi;
			float cena;
			float stan;
			foreach (DataRow aDataRe in cstan.Rows)
			{
				// rows counts down from the total, so with 250 rows the status updates at 200, 100
				// and 0.
				if ((rows-=1)%100 == 0)
				{
					ftp_info.Text = "Aktualizacja stanów magazynowych - czekaj... "+rows.ToString() ;   //pokaż status
					ftp_info.Refresh();                                            //dostepne do pokazania na ekranie
				}
				
				try
				{
					indeksi = Convert.ToInt32(aDataRe["indeks"]);
					// cena 12345 becomes 12.345 and stan 2500 becomes 2.5.
					cena    = Convert.ToSingle(aDataRe["cena"])/1000;
					stan    = Convert.ToSingle(aDataRe["stan"])/1000;
				}
				catch
				{
					// An unreadable row looks up indeks 0 and changes only an item with that
					// index.
					indeksi = 0;
					cena    = 0;
					stan    = 0;
				}
				
				DataRow aDataRow = cinfo.Rows.Find(indeksi);

				if (aDataRow != null)
				{
					// Both the stock and the net price come from the file; indexes not in the
					// catalogue are skipped.
					aDataRow["stan"]  = stan;
					aDataRow["cenas"] = cena;
				}
				
			}
			
			cinfo.AcceptChanges();
			try
			{
				//zapis zmian w dataSet
				cinfo.WriteXml(file_info,XmlWriteMode.WriteSchema);
			}
			catch
			{}

			//aktualizacja wyświetlania danych
			fill_info();
		}
		
		private void pole_seek_TextChanged(object sender, EventArgs e)
		{
			// The typed text matches codes by prefix and names and keys anywhere, all with
			// apostrophes doubled. "ab" gives kod_prod LIKE 'ab%' OR nazwa LIKE '%ab%' OR klucz
			// LIKE '%ab%'.
			string stxt = pole_seek.Text.Trim();
			string sflt = "kod_prod<>''";
			int    sind = 0;
			try
			{sind = Convert.ToInt32(stxt);}catch{sind = 0;}
			string sesc = stxt.Replace("'", "''");
			if (stxt.Length > 0)
				sflt = "kod_prod LIKE '"+sesc+"%' OR nazwa LIKE '%"+sesc+"%' OR klucz LIKE '%"+sesc+"%'";
			// A positive whole number also matches the exact index, so "125" adds OR indeks=125.
			// Empty text falls back to all rows with a code.
			if (sind > 0)
				sflt += " OR indeks="+sind.ToString();
			
			DataView aSearch = new DataView(cen_baza.Tables["c_info"],
			                                sflt,
			                                "kod_prod",
			                                DataViewRowState.CurrentRows);
			grid_c.DataSource = aSearch;
		}

		private void help_init()
		{
			// F1 help strings for the catalogue grid, the search box and the update link.
			helpProvider1 = new HelpProvider();
			helpProvider1.SetShowHelp(grid_c, true);
			helpProvider1.SetHelpString(grid_c, "Prawy klawisz - wybór pozycji do zamówienia...");
			
			helpProvider1.SetShowHelp(pole_seek, true);
			helpProvider1.SetHelpString(pole_seek, "Podaj fragment oznaczenia lub nazwy towaru...");
			
			helpProvider1.SetShowHelp(linkl1, true);
			helpProvider1.SetHelpString(linkl1, "Pobierz dostępne aktualizacje katalogu towarów z serwera dostawcy...");
		}

		private void linkl2_Click(object sender, EventArgs e)
		{
			int    aind = 0;
			// The query uses the index shown in the detail fields, so an item must be displayed
			// first.
			try  {aind=Convert.ToInt32(p_indeks.Text);} catch { MessageBox.Show("Musisz wskazać poprawny indeks...", "Nic z tego..."); return; }
			// The code is padded with 20 spaces; the file's column comment notes it can hold many.
			string kodp = (p_kod_prod.Text.Trim()+"                    ");
			
			float  result = -123;
			
			if (msq_is == true)
			{
				linkl2.Visible = false;
				p_stan.BackColor      = Color.Yellow;
				p_stan.Text           = "czekaj...";
				p_stan.Refresh();
				// Results map as follows: above 0 shows the number, below -1 (the -999 failure)
				// shows "brak odpowiedzi", and 0 or -1 show "zero na stanie".
				result = ask_stan_sql(aind);
				if (result > 0)
					p_stan.Text = result.ToString();
				else if (result < -1)
					p_stan.Text = "brak odpowiedzi";
				else p_stan.Text = "zero na stanie";
				
				// Both values are reset to -1 before each query and are set together only by a
				// successful query. When they differ, both figures are shown.
				if (ak_stk != ak_std)
					p_stan.Text = ak_stk.ToString()+"(dost."+ak_std.ToString()+")";
				
				// Only a found row gives result ≥ 0, and then the label shows the time read with
				// it in place of the caption.
				if (result >= 0)
					lab_s.Text = tmp_time.ToString();
				
				return;
			}
			
			// The poll timer stops first, so a tick cannot fire while the query is sent or
			// cancelled.
			timer1.Stop();
			
			// The link toggles: with the answer panel closed it sends a query, with it open it
			// cancels the wait and closes the panel.
			if (sct_3.Panel1Collapsed == true)
			{
				result = 1;
				pole_info.Text = "czekaj, wysyłam zapytanie...";
				pole_info.Refresh();
				sct_3.Panel1Collapsed = false;
				DateTime dt    = DateTime.Now;
				// The name is a 14-digit time, "_", the index in 8 digits, "_" and the user in 6
				// digits. take_ans keeps everything after the 15th character, so index 1234 for
				// user 42 gives "00001234_000042".
				string plk     = dt.Year.ToString() + dt.Month.ToString("00") + dt.Day.ToString("00") + dt.Hour.ToString("00") + dt.Minute.ToString("00") + dt.Second.ToString("00") + "_"
				               + aind.ToString("00000000") +"_"+ glob_user.ToString("000000");
				string tmp_plk = temp_pth+plk+".ask";
				DataTable tmp  = new DataTable("T_ASK");
				tmp.Columns.Add("kod_prod", typeof(System.String));   //może zawierać dużo spacji
				tmp.Columns.Add("indeks",   typeof(System.Int32));
				tmp.Columns.Add("ilosc",    typeof(System.Int32));
				
				DataRow dRow = tmp.NewRow();
				dRow["kod_prod"] = kodp;
				dRow["indeks"]   = aind;
				// Quantities travel in thousandths, so the quantity of one is sent as 1000.
				dRow["ilosc"]    = result*1000;
				tmp.Rows.Add(dRow);
				tmp.WriteXml(tmp_plk, XmlWriteMode.WriteSchema);

				string pli     = plk+".ask";
				plk_ans        = plk;
				ssz_ftp.ustaw_serwer(glob_host, glob_usr, glob_pwd, glob_fol);
				pole_info.Text = "wysyłam zapytanie nr: \r" + plk;
				pole_info.Refresh();
				// The local query file is deleted right after FtpUp; the query's name is kept in
				// plk_ans.
				ssz_ftp.FtpUp(tmp_plk, pli);
				File.Delete(tmp_plk);
				
				pole_info.Text += "\rwysłano - czekam na odpowiedź...";
				linkl2.Text     = "przerwij oczekiwanie";
				pole_info.Refresh();
				// take_ans runs every 10 seconds until an answer is found or the wait is
				// cancelled.
				timer1.Interval = 10000;
				timer1.Start();
			}
			else
			{
				p_stan.BackColor      = SystemColors.Control;
				pole_info.Text  = "";
				sct_3.Panel1Collapsed = true;
				linkl2.Text           = "sprawdź dostępność";
				if (msq_is == true) linkl2.Text = linkl2.Text + "!";
			}
		}

		private void cms2_send_Click(object sender, EventArgs e)
		{
			// ch_lzam was set from let in the constructor and is hidden, so only that value
			// decides.
			if (ch_lzam.CheckState == CheckState.Unchecked)
			{
				MessageBox.Show("Bezpośrednie wysyłanie zamówień jest niedostępne,\nskorzystaj z opcji zapisu zamówienia do pliku xfr...", "Opcja niedostępna...");
				return;
			}
			// The archive is read anew for each send, so rows of an earlier send are not doubled.
			czamar.Clear(); czampa.Clear();
			if (File.Exists(file_zamar)) czamar.ReadXml(file_zamar);
			if (File.Exists(file_zampa)) czampa.ReadXml(file_zampa);
			
			DateTime dt    = DateTime.Now;
			// The order number is the archive row count plus one: 7 archived orders give 8.
			int      nume  = czamar.Rows.Count + 1;
			float    wart  = 0;
			foreach (DataRow aDataRw in czamb.Rows)
			{
				float   ifl  = Convert.ToSingle(aDataRw["ilosc"]);
				float   pfl  = Convert.ToSingle(aDataRw["cena"]);
				// Order value is the sum of quantity × price, so 3 × 12.50 plus 1 × 4.00 gives
				// 41.50.
				wart += (ifl * pfl);
			}

			DataRow dRow = czamar.NewRow();
			dRow["data"]     = dt.ToShortDateString();
			dRow["num_ewid"] = nume;
			dRow["time_rej"] = dt;
			dRow["wartosc"]  = wart;
			dRow["time_wys"] = dt;
			czamar.Rows.Add(dRow);
			// The archive row is written before the order file is built and passed to FtpUp.
			czamar.WriteXml(file_zamar, XmlWriteMode.WriteSchema);

			string plk     = dt.Year.ToString() + dt.Month.ToString("00") + dt.Day.ToString("00") + dt.Hour.ToString("00") + dt.Minute.ToString("00") + dt.Second.ToString("00") + "_"
			               + nume.ToString("000000")+"_"+ glob_user.ToString("000000");
			string tmp_plk = temp_pth+plk+".zmc";
			string pli     = plk+".zmc";
			DataTable tmp  = new DataTable("T_ZMC");
			tmp.Columns.Add("licz_porz", typeof(System.Int32));
			tmp.Columns.Add("kod_prod",  typeof(System.String));   //może zawierać dużo spacji
			tmp.Columns.Add("nazwa",     typeof(System.String));
			tmp.Columns.Add("ilosc",     typeof(System.Int32));
			tmp.Columns.Add("cena",      typeof(System.Int32));
			tmp.Columns.Add("prior",     typeof(System.String));
			tmp.Columns.Add("indeks",    typeof(System.Int32));
			int    lic   = 0;
			
			foreach (DataRow aDataRw in czamb.Rows)
			{
				float   ifl  = Convert.ToSingle(aDataRw["ilosc"]);
				float   pfl  = Convert.ToSingle(aDataRw["cena"]);
				
				DataRow xRow = tmp.NewRow();
				// Line numbers start at 1, and the same number goes into the file row and the
				// archive row.
				xRow["licz_porz"] = lic+=1;
				xRow["kod_prod"]  = aDataRw["kod_prod"];
				xRow["nazwa"]     = aDataRw["nazwa"];
				// Quantity and price go into the file in thousandths: 2.5 becomes 2500 and 12.345
				// becomes 12345.
				xRow["ilosc"]     = ifl*1000;
				xRow["cena"]      = pfl*1000;
				xRow["prior"]     = aDataRw["prior"];
				xRow["indeks"]    = aDataRw["indeks"];
				tmp.Rows.Add(xRow);

				DataRow pRow = czampa.NewRow();
				pRow["data"]     = dt.ToShortDateString();
				pRow["num_ewid"] = nume;
				pRow["time_rej"] = dt;
				pRow["kod_prod"] = aDataRw["kod_prod"];
				pRow["nazwa"]    = aDataRw["nazwa"];
				pRow["ilosc"]    = ifl;
				pRow["licz_porz"]= lic;
				pRow["cena"]     = pfl;
				pRow["prior"]    = aDataRw["prior"];
				pRow["indeks"]   = aDataRw["indeks"];
				// A confirmed quantity of 0 marks the line as not yet confirmed; time_pot is left
				// empty.
				pRow["ilosc_pot"]= 0;
				czampa.Rows.Add(pRow);
			}
			tmp.WriteXml(tmp_plk, XmlWriteMode.WriteSchema);
			czampa.WriteXml(file_zampa, XmlWriteMode.WriteSchema);
			ssz_ftp.ustaw_serwer(glob_host, glob_usr, glob_pwd, glob_fol);
			pole_info.Text = "wysyłam zapytanie nr: \r" + plk;
			pole_info.Refresh();
			ssz_ftp.FtpUp(tmp_plk, pli);
			File.Delete(tmp_plk);
			
			MessageBox.Show("Wysłano...");
			// The order is emptied and its file rewritten after sending. This write has no schema,
			// so reading it relies on def_tables having typed the columns.
			czamb.Clear();     //po wysłaniu
			czamb.AcceptChanges();
			czamb.WriteXml(file_zamb);
		}

		private void take_ans()    //ściąganie odpowiedzi
		{
			// The timer stops at the start so a slow exchange cannot overlap the next tick; each
			// path without an answer starts it again.
			timer1.Stop();
			pole_info.Text += "\r"+DateTime.Now.ToString()+" - sprawdzam...";
			
			string remat   = glob_user.ToString("000000")+"/";     //podkatalog
			string locdir  = main_pth+"ask_ans"+Path.DirectorySeparatorChar;
			if (!Directory.Exists(locdir)) Directory.CreateDirectory(locdir);

			string plk     = plk_ans+".ans";
			string tmp_plk = locdir+plk_ans+".ans";
			DateTime tm0   = DateTime.Now;

			ssz_ftp.ustaw_serwer(glob_host, glob_usr, glob_pwd, glob_fol+remat); //parametry połączenia
			string plki    = ssz_ftp.FtpDir();   //pobranie listy plików
			
			ArrayList al   = new ArrayList();      //pokaż w oknie co pobrałeś
			string remplk  = "";

			foreach(char chr in plki)
			{
				if (chr!='\n')
				{
					remplk += chr;
				}
				else
				{
					al.Add(remplk);
					remplk = "";
				}
			}
			
			int    bd1   = 0;
			int    licz  = al.Count;
			// Answers are matched on the index and user part of the query name, not on its time.
			string plajs = plk_ans.Substring(15);   //znacznik pliku odpowiedzi
			timer1.Stop();
			for (int x=0 ; x<licz ; x=x+1)        //sprawdź czy plik jest dostępny
			{
			 	// Every listed name containing the marker is fetched, so with several matches the
			 	// last one fetched is shown.
			 	if (al[x].ToString().Contains(plajs))
			 	{
			 		ftp_info.Visible = true;
			 		plk = al[x].ToString();     //wstaw prawidłową nazwę
			 		tmp_plk = locdir+plk;
			 		ftp_info.Text = "Pobieranie: "+plk+" jako: "+tmp_plk+" - czekaj..." ;   //pokaż status
					ftp_info.Refresh();                                            //dostepne do pokazania na ekranie
			 		
					ssz_ftp.ustaw_serwer(glob_host, glob_usr, glob_pwd, glob_fol+remat); //katalog usera
					bd1 = ssz_ftp.FtpDown(plk, tmp_plk);
					if (bd1 > 0)
					{
						DateTime tm1   = DateTime.Now;
						TimeSpan span  = tm1.Subtract(tm0);
						
						pole_info.Text = "Pobrano: "+bd1.ToString()+"b, w czasie: "+ span.ToString()+string.Format(", z szybkością: {0:F0} bps",bd1/span.TotalMilliseconds*1000);
						
						ssz_ftp.ustaw_serwer(glob_host, glob_usr, glob_pwd, glob_fol+remat); //usuń plik po pobraniu
						// The remote answer is deleted once it has been fetched, so the same
						// answer is not fetched twice.
						ssz_ftp.FtpDel(plk);
						pole_info.Text = "Plik: "+tmp_plk;
					}
					else    //jeszcze nie gotowe
					{
						// A fetch of zero bytes is treated as not ready yet: polling resumes and
						// the method returns.
						timer1.Start();
						return;
					}
				}
			 }
			 
			// The answer is shown only if something was fetched and the file exists locally;
			// otherwise polling goes on.
			if (bd1 > 0 && File.Exists(tmp_plk))
			{
				pole_info.Text = bd1.ToString();
				show_ans(tmp_plk);
				linkl2.Text= "ukryj okno odpowiedzi";
			}
			else
				timer1.Start();
		}
		private void timer1_Tick(object sender, EventArgs e)
		{
			take_ans();
		}
		
		private void show_ans(string tplk)
		{
			ftp_info.Visible = false;
			pole_info.Text = "Plik: "+tplk;
			
			//pokaż odpowiedź
			XmlDocument docmy = new XmlDocument();
			// With no resolver, Load does not fetch external resources named in the answer file.
			docmy.XmlResolver = null;
			docmy.Load(tplk);
			pole_info.Text = "";
			// Each child's text goes on its own line, so <r><a>x</a><b>y</b></r> shows "x" and
			// "y".
			foreach (XmlNode node in docmy.DocumentElement.ChildNodes)
			{
				pole_info.Text += node.InnerText + "\r";
			}
		}

		private float ask_stan_sql(int ind)
		{
			// Returns -999 when the connection or the query fails, -1 when no row is found, and
			// otherwise the stock value, never below 0.
			float rt   = 0;
			// The connection string is built from entries 34 to 37 of the user array, each placed
			// inside single quotes.
			string smy = "Server = '"+msq_name+"'; Database = '"+msq_baza+"'; Uid = '"+msq_user+"'; Pwd = '"+msq_pass+"';";
			string sql;
			// The time and both stock values are reset before each query and are replaced only
			// when a row is found.
			tmp_time   = new DateTime(2000, 12, 31);
			ak_stk     = -1; ak_std = -1;
			
			//Open a connection
			MySqlConnection mycn = new MySqlConnection(smy);
			try
			{
				mycn.Open();
			}
			catch
			{
				return -999;
			}
			
			// A connection that opens without an exception but is not in the Open state counts as
			// a failure too.
			if( mycn.State != ConnectionState.Open )
			{
				return -999;
			}

			// ind is an int, so only its digits enter the query text.
			sql = "SELECT stan, stan_dp, data_akt FROM CEN_STANY WHERE indeks="+ind.ToString();
			MySqlCommand mycmd = new MySqlCommand(sql, mycn);
			
			try
			{
				MySqlDataReader dataRd   = mycmd.ExecuteReader();

				// Always call Read before accessing data.
				if(dataRd.Read())
				{
					// rt goes through Int64, so any fractional part is lost. A negative stock
					// value counts as 0.
					rt    = Math.Max(0, Convert.ToInt64(dataRd[0]));
					ak_stk= Convert.ToDecimal( dataRd[0]);
					ak_std= Convert.ToDecimal( dataRd[1]);
					tmp_time = Convert.ToDateTime(dataRd[2]);
				}
				else
				{
					rt = -1;
				}
			}
			catch(MySqlException e)
			{
				MessageBox.Show("Brak dostępu do bazy stanów...\r\r"+e.Message,"Spróbuj później...");
				rt = -999;
			}
			finally
			{
				// finally closes the connection both after a read and after a caught
				// MySqlException.
				mycn.Close();
			}
			return rt;
		}

		private void dodajDoZamówienia(object sender, EventArgs e)
		{
			int     indek  = 0;
			// The item comes from the detail fields, meaning the last catalogue row entered or the
			// substitute last double-clicked.
			try  {indek=Convert.ToInt32(p_indeks.Text);} catch { MessageBox.Show("Musisz wskazać poprawny indeks...", "Nic z tego..."); return; }
			float   ilosc  = 0;
			// The menu box starts as "1 "; float parsing allows the trailing space, so the default
			// quantity is 1.
			try  {ilosc=Convert.ToSingle(pole_il_dozam.Text);} catch { MessageBox.Show("Musisz podać poprawną ilość...", "Nic z tego..."); return; }
			// The price is read back from its formatted text; the thousands separators are
			// accepted, so "1,234.50" gives 1234.5 in a culture that uses those separators.
			float   cena   = Convert.ToSingle(p_cenas.Text);
			
			DataRow aRow = czamb.NewRow();
			aRow["indeks"]    = indek;
			aRow["kod_prod"]  = p_kod_prod.Text;
			aRow["flaga"]     = p_flaga.Text;
			aRow["nazwa"]     = p_nazwa.Text;
			aRow["cena"]      = cena;
			aRow["ilosc"]     = ilosc;
			aRow["jedn_miary"]= p_jedn_miary.Text;
			aRow["time_rej"]  = DateTime.Now;
			// Every added line gets priority "S", which goes into the sent order and the archive.
			aRow["prior"]     = "S";
			czamb.Rows.Add(aRow);
			// The whole order is rewritten after each addition, so the file always matches the
			// grid.
			czamb.AcceptChanges();
			czamb.WriteXml(file_zamb);
		}
		private void cms2_del1_Click(object sender, EventArgs e)
		{
			// Rows are removed through the view rows they are bound to, which deletes them from
			// the table.
			DataGridViewSelectedRowCollection aSelRows = grid_zam.SelectedRows;       //zbierz zaznaczone w zmienną (nie wiem czemu)
			foreach (DataGridViewRow dRow in aSelRows)
			{
				((DataRowView)dRow.DataBoundItem).Delete();
			}
			// AcceptChanges removes the deleted rows from the table, and the file is rewritten
			// with the remaining ones.
			czamb.AcceptChanges();
			czamb.WriteXml(file_zamb);
		}
		private void cms2_del_all_Click(object sender, EventArgs e)
		{
			// The order is cleared and its file rewritten only when the user answers Yes.
			if (MessageBox.Show("Czy aby na pewno chcesz to usunąć?", "Usuwanie całego zamówienia",
			                    MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
			{
				czamb.Clear();
				czamb.AcceptChanges();
				czamb.WriteXml(file_zamb);
			}
		}

		private void cms2_drk_Click(object sender, EventArgs e)    //wydruk kontrolny
		{

			rb_zam.Visible = true;
			rb_zam.Text = "Aktualne zamówienie: \r\r";
			rb_zam.Text+= "Lp.  Indeks     Oznaczenie           Nazwa                  Ilość   Cena netto\r";
			rb_zam.Text+= "------------------------------------------------------------------------------\r";
			int licz = 0;
			DataGridViewRowCollection aColl = grid_zam.Rows;
			foreach (DataGridViewRow dRow in aColl)
			{
				// Each line holds a 3-wide number, an 8-wide index, the code padded to 20, the
				// name padded or cut to 20, an 8-wide quantity and a 12-wide price; codes longer
				// than 20 widen the line.
				string wzor  = "{0}. {1,8}  {2} {3} {4} {5}";
				string linia = string.Format(wzor,
				                             (licz+=1).ToString().PadLeft(3),
				                             Convert.ToUInt32(dRow.Cells["indeks"].Value).ToString().PadLeft(8),
				                             dRow.Cells["kod_prod"].Value.ToString().PadRight(20),
				                             (dRow.Cells["nazwa"].Value.ToString()+Repeat(" ",20)).Substring(0,20).PadRight(20),
				                             dRow.Cells["ilosc"].Value.ToString().PadLeft(8),
				                             dRow.Cells["cena"].Value.ToString().PadLeft(12)) + "\r";
				rb_zam.Text +=  linia;
			}
			rb_zam.Text+= "------------------------------------------------------------------------------\r";
			rb_zam.BringToFront();
			string plk = temp_pth+"zam.tmp";
			string txt = rb_zam.Text;
			// Code page 1250 is single-byte, so the encoded byte count equals txt.Length and the
			// whole text is written.
			FileStream fp = new FileStream(plk,FileMode.Create);
			fp.Write(System.Text.Encoding.GetEncoding(1250).GetBytes(txt),0,txt.Length);
			fp.Close();
			// doc_PrintPage reads this stream, in the same code page, one page at a time. It is
			// closed after printing or after the dialog is cancelled.
			streamToPrint = new StreamReader(plk, System.Text.Encoding.GetEncoding(1250));
			System.Drawing.Printing.PrintDocument    doc1 = new System.Drawing.Printing.PrintDocument();
			System.Windows.Forms.PrintDialog         ddg   = new System.Windows.Forms.PrintDialog();
			doc1.DocumentName = plk;
			doc1.PrintPage   += new System.Drawing.Printing.PrintPageEventHandler(this.doc_PrintPage);
			ddg.Document      = doc1;
			
			// Printing happens only after OK, and the reader is closed either way.
			if (ddg.ShowDialog() == DialogResult.OK)
			{
				doc1.Print();
			}
			streamToPrint.Close();
		}
		private void doc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
		{
			float linesPerPage = 0;
			float yPos         = 0;
			int   count        = 0;
			float leftMargin   = ev.MarginBounds.Left;
			float topMargin    = ev.MarginBounds.Top;
			string line        = null;
			System.Drawing.Font PrintFont = new System.Drawing.Font("Courier New", 9);

			// Calculate the number of lines per page.
			linesPerPage = ev.MarginBounds.Height / PrintFont.GetHeight(ev.Graphics);
			// Print each line of the file.
			while (count < linesPerPage &&
			       ((line=streamToPrint.ReadLine()) != null))
			{
				yPos = topMargin + (count * PrintFont.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(line,PrintFont, System.Drawing.Brushes.Black, 
				                       leftMargin, yPos, new System.Drawing.StringFormat());
				count++;
			}
			// If PrintPageEventArgs has more pages to print set HasMorePages to true.
			if(line != null)
			{
				ev.HasMorePages = true;
			}
			else
			{
				ev.HasMorePages = false;
			}
			PrintFont.Dispose();
		}

		private void cms2_save_Click(object sender, EventArgs e)
		{
			// The file name is the last 8 digits of the current tick count.
			string xfrnam  = ssz_right(DateTime.Now.Ticks.ToString().Trim(),8);
			// Header line: name.xfr, then the name, then empty fields, ending with a bare CR as
			// every line does.
			string txt     = xfrnam+".xfr|"+xfrnam+"||\r";
			int licz       = 0;
			string kodj    = "";
			string nazw    = "";
			string flag    = "";
			DataGridViewRowCollection aColl = grid_zam.Rows;
			if (aColl.Count == 0)
			{
				MessageBox.Show("Zamówienie musi mieć przynajmniej jedną pozycję...", "Nic z tego...");
				return;
			}
			foreach (DataGridViewRow dRow in aColl)
			{
				// Quantity must parse as a whole number; an order with a fractional quantity is not
				// written. The "000" format pads short numbers, so 5 becomes "005".
				try  {licz = int.Parse(dRow.Cells["ilosc"].Value.ToString());} catch { MessageBox.Show("Plik xfr przyjmuje tylko ilości całkowite...", "Nic z tego..."); return; }
				kodj = dRow.Cells["kod_prod"].Value.ToString().Trim();
				nazw = dRow.Cells["nazwa"].Value.ToString().Trim();
				// A space is appended so an empty flag still gives one character: flag "A", code
				// "X1", name "Bolt" and quantity 12 give "AX1|Bolt|012||||".
				flag = dRow.Cells["flaga"].Value.ToString().Trim()+" ";
				txt += flag.Substring(0,1)+kodj+"|"+nazw
				    +  "|"+licz.ToString("000")+"||||\r";
			}
			string plk     = zams_pth+xfrnam+".xfr";
			// WriteAllText writes UTF-8 without a byte order mark into the order folder passed to
			// the constructor.
			File.WriteAllText(plk,txt);
			MessageBox.Show("Plik zamówienia został zapisany...", plk);
		}

		static public string Repeat(string value, int count)
		{
			// Inserts value count times: Repeat("0", 3) gives "000".
			return new System.Text.StringBuilder().Insert(0, value, count).ToString();
		}
		public static string ssz_right(string value, int length)
		{
			// Returns the last length characters, so ("12345678901", 8) gives "45678901"; a length
			// greater than the string's throws.
			return value.Substring(value.Length - length);
		}
		private void tim_end_Tick(object sender, EventArgs e)
		{
			// Stopping itself makes tim_end fire once for each Start in make_upd.
			ftp_info.Visible = false;
			tim_end.Stop();
		}
		private void Form_c_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Esc closes the form. KeyPreview lets the form see it before the focused control
			// does.
			if (e.KeyChar == (char)Keys.Escape)
				this.Close();
		}
	}
}
