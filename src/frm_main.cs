/*
 * Main window of the program. The constructor loads a one-row settings table from cen_opc.xml,
 * creating the file with defaults when it is missing or empty, and then calls czytaj_par.
 * czytaj_par applies the settings to paths and menu items and reads the licence file through
 * czytaj_user and deszyfr_c. The licence fields fill the labels and the window title, decide
 * whether work is blocked by expiry, and decide which Start options may open. Menu handlers pass
 * these fields to other forms or show pages through web_show. czytaj_par runs again after the
 * settings dialog returns OK, so it must be safe to repeat.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TORLAVO
{
	public class frm_main : System.Windows.Forms.Form
	{
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.PictureBox main_pic;
      private System.Windows.Forms.MenuStrip menu_1;
      private System.Windows.Forms.ToolStripMenuItem menu_it_start;
      private System.Windows.Forms.ToolStripMenuItem menu_it_dod;
      private System.Windows.Forms.ToolStripMenuItem menu_it_close;
      private System.Windows.Forms.ToolStripMenuItem sm_it_cz;
      private System.Windows.Forms.ToolStripMenuItem sm_it_poj;
      private System.Windows.Forms.ToolStripMenuItem sm_it_sr;
      private System.Windows.Forms.ToolStripMenuItem sm_it_close;
      private System.Windows.Forms.ToolStripMenuItem sm_par;
      private System.Windows.Forms.ToolStripMenuItem sm_hyu;
      private System.Windows.Forms.ToolStripMenuItem sm_inf;
      private System.Windows.Forms.ToolStripMenuItem sm_web1;
      private System.Windows.Forms.ToolStripMenuItem sm_web2;
      private System.Windows.Forms.ToolStripMenuItem sm_web3;
      private System.Windows.Forms.ToolStripMenuItem sm_web4;
      private System.Windows.Forms.ToolStripMenuItem sm_web5;
     private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
     private System.Windows.Forms.Label label2;
     private System.Windows.Forms.Label lab_user;
     private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
     private System.Windows.Forms.GroupBox groupBox1;
     private System.Windows.Forms.Label labu_3;
     private System.Windows.Forms.Label labu_2;
     private System.Windows.Forms.Label labu_1;
     private System.Windows.Forms.Label lab_wer;
     private System.Windows.Forms.DateTimePicker dateTimePicker1;

     private string prog_wer="";
     private string plk_par;
     /// <summary>
     /// Static, so it is shared by every instance, but each constructor call replaces it with a new
     /// DataSet holding only the "c_opc" table.
     /// </summary>
     private static DataSet baza_par;
     private DataTable tab_par;
     /// <summary>
     /// Row 0 of tab_par, kept after czytaj_par so menu_opc_Click can hand the same row to the
     /// settings form for editing.
     /// </summary>
     private DataRow rek_par;
     /// <summary>
     /// Prefix for data files, built by plain string concatenation: either data_pth or empty, which
     /// makes the paths relative to the working directory.
     /// </summary>
     private string baza_pth;
     private string user_pth;
     private string temp_pth;
     private string zams_pth;
     private string msq_name="";
     private string msq_baza="";
     private string msq_user="";
     private string msq_pass="";
     private string glob_host;
     private string glob_fol;
     private string glob_usr;
     private string glob_pwd;
     /// <summary>
     /// Licence number parsed from user[0]; 0 means the defaults were used because there was no
     /// usable licence file.
     /// </summary>
     private int glob_user=0;
     /// <summary>
     /// True when the licence expiry date has passed; handlers then pass 0 instead of glob_user to
     /// the forms they open.
     /// </summary>
     private bool glob_blok=false;
     private string dta_cz="";
     private string dta_pj="";
     private string dta_sr="";
     private string usr_wb="";
     /// <summary>
     /// One-digit flags read from the licence file; a value of 1 in let_poj makes both the vehicle
     /// and the service handlers refuse to open.
     /// </summary>
     private int let_zam=0;
     private int let_poj=0;
     private int let_ser=0;
     /// <summary>
     /// Four user address lines copied from user[4..7], handed to Form_kat.
     /// </summary>
     public string[] kl_naz=new string[] {"","","",""};

     /// <summary>
     /// Result of czytaj_user: 39 entries, either defaults or fields cut from the licence file.
     /// </summary>
     public string[] user;
     public static string wyn="";

		/// <summary>
		/// The order matters: the table's columns must exist before ReadXml, and czytaj_par needs
		/// at least one row, which the default-row branch guarantees.
		/// </summary>
		public frm_main(string wer)
		{
       prog_wer=wer;
       plk_par="";
       InitializeComponent();
       lab_wer.Text="Wersja programu: "+wer;

       plk_par="cen_opc.xml";
       baza_par=new DataSet("CEN_PARAM");
       tab_par=baza_par.Tables.Add("c_opc");

       def_tables();
       // Constraints are off while ReadXml loads rows, so a file that breaks them still loads;
       // turning them back on below re-checks the rows, and a ConstraintException is only written
       // to the console.
       baza_par.EnforceConstraints=false;

       if (File.Exists(plk_par))
          tab_par.ReadXml(plk_par);
       else
          MessageBox.Show("Po uruchomieniu programu zacznij od opcji 'parametry pracy'...","Nie znalazłem pliku parametrów...");

       try
          { baza_par.EnforceConstraints=true; }
       catch (ConstraintException e)
           { Console.WriteLine("Exception of type {0} occurred.",e.GetType()); }

       if (tab_par.Rows.Count==0)
          {
           // Default row used when the file gave no rows. web_a3, web_a4 and web_a5 are not set,
           // so they stay null and read back as empty text in czytaj_par.
           DataRow r=tab_par.NewRow();

           r["user_pth"]="c:\\";
           r["data_typ"]="L";
           r["data_pth"]="dane";
           r["temp_pth"]="c:\\temp";
           r["zams_pth"]="c:\\zams";
           r["upd_cz"]="";
           r["upd_pj"]="";
           r["upd_sr"]="";
           r["user_web"]="http://www.dostawca.example";
           r["web_n1"]="Wirtualna Polska";
           r["web_a1"]="http://www.wp.pl";
           r["web_n2"]="TVN24";
           r["web_a2"]="http://www.tvn24.pl";
           r["web_n3"]="zdefiniuj...";
           r["web_n4"]="zdefiniuj...";
           r["web_n5"]="zdefiniuj...";
           tab_par.Rows.Add(r);
           // Only the c_opc table is written, so the file holds exactly this one row for the next
           // start.
           baza_par.Tables["c_opc"].WriteXml(plk_par);
          }

        // Rows are cleared before re-reading so the row just added is not kept twice next to the
        // copy read back from the file.
        if (File.Exists(plk_par))
          { tab_par.Rows.Clear();
            tab_par.ReadXml(plk_par); }

       czytaj_par();
		}

    private void def_tables()
     {
      tab_par.Columns.Add("user_pth",typeof(String));
      tab_par.Columns.Add("data_typ",typeof(String));
      tab_par.Columns.Add("data_pth",typeof(String));
      tab_par.Columns.Add("temp_pth",typeof(String));
      tab_par.Columns.Add("zams_pth",typeof(String));
      tab_par.Columns.Add("upd_cz",typeof(String));
      tab_par.Columns.Add("upd_pj",typeof(String));
      tab_par.Columns.Add("upd_sr",typeof(String));
      tab_par.Columns.Add("user_web",typeof(String));
      tab_par.Columns.Add("web_n1",typeof(String));
      tab_par.Columns.Add("web_a1",typeof(String));
      tab_par.Columns.Add("web_n2",typeof(String));
      tab_par.Columns.Add("web_a2",typeof(String));
      tab_par.Columns.Add("web_n3",typeof(String));
      tab_par.Columns.Add("web_a3",typeof(String));
      tab_par.Columns.Add("web_n4",typeof(String));
      tab_par.Columns.Add("web_a4",typeof(String));
      tab_par.Columns.Add("web_n5",typeof(String));
      tab_par.Columns.Add("web_a5",typeof(String));
     }

    private void czytaj_par()
    {
     // Assumes tab_par has at least one row; only the first row is used.
     DataRow r=tab_par.Rows[0];

     user_pth=r["user_pth"].ToString();
     temp_pth=r["temp_pth"].ToString();
     zams_pth=r["zams_pth"].ToString();
     string typ=r["data_typ"].ToString();

     if (typ=="N")
        baza_pth=r["data_pth"].ToString();
      else
        baza_pth="";

     sm_hyu.Text="Dostawca";
     // The Tags of the web menu items carry the addresses that the sm_webN_Click handlers open.
     sm_hyu.Tag=r["user_web"].ToString();
     sm_web1.Text=r["web_n1"].ToString();
     sm_web1.Tag=r["web_a1"].ToString();
     sm_web2.Text=r["web_n2"].ToString();
     sm_web2.Tag=r["web_a2"].ToString();
     sm_web3.Text=r["web_n3"].ToString();
     sm_web3.Tag=r["web_a3"].ToString();
     sm_web4.Text=r["web_n4"].ToString();
     sm_web4.Tag=r["web_a4"].ToString();
     sm_web5.Text=r["web_n5"].ToString();
     sm_web5.Tag=r["web_a5"].ToString();

     dta_cz=r["upd_cz"].ToString();
     dta_pj=r["upd_pj"].ToString();
     dta_sr=r["upd_sr"].ToString();
     rek_par=r;

     // user_pth is joined without a separator, so it must end with one, as the default "c:\\"
     // does.
     string plk_usr=user_pth+"cv_user.ssz";
     string licplk=File.Exists(plk_usr)?"cv_user.ssz":" - brak pliku licencyjnego";

     user=czytaj_user(plk_usr);

     int lic=Convert.ToInt32(user[0]);
     glob_user=lic;

     // Builds a date one day before today. Day 1 becomes day 28 of the previous month, and month 0
     // wraps to month 12 of the previous year. For example, day 1 of month 3 gives day 28 of month
     // 2.
     DateTime tds=DateTime.Now;
     int ryr=tds.Year;
     int rmo=tds.Month;
     int rda=tds.Day;
     rda--;
     if (rda<=0)
         { rda=28;
           rmo--; }
     if (rmo<=0)
         { rmo=12;
           ryr--; }

     DateTime testd=new DateTime(ryr,rmo,rda);
     // Without a licence (lic 0) the expiry date is that earlier date, so the check below always
     // sets glob_blok. With a licence, user[9] is parsed with the current culture's date rules.
     DateTime actd=Convert.ToDateTime(lic>0?user[9]:testd.ToShortDateString());
     lab_user.Text=user_pth+licplk+" (ważny do dnia: "+actd.ToShortDateString()+")";
     // msq_name and msq_pass are set only when czytaj_user parsed a licence file, so this suffix
     // shows only then.
     if (msq_name.Length>0 && msq_pass.Length>0)
          lab_user.Text=lab_user.Text+" (stany: on-line)";

     glob_blok=false;
     if (actd<DateTime.Now)
        glob_blok=true;

     string nt=user[1]+" "+user[2]+" "+user[3];
     this.Text=nt;
     sm_hyu.Text=user[1].ToString();

     this.groupBox1.Text="Użytkownik ("+user[0]+") ";
     labu_1.Text=user[4];
     labu_2.Text=user[5];
     labu_3.Text=user[6]+" "+user[7];
     kl_naz[0]=user[4];
     kl_naz[1]=user[5];
     kl_naz[2]=user[6];
     kl_naz[3]=user[7];

     glob_host=user[10];
     glob_fol =user[11];
     glob_usr =user[12];
     glob_pwd =user[13];

     // Images in the import subfolder are copied over the ones in baza_pth. A failed copy is
     // ignored and the earlier copy is kept.
     string imp="import"+Path.DirectorySeparatorChar;
     if (Directory.Exists(baza_pth+imp))
        {string ze,do1;
         ze=baza_pth+imp+"pic_small.jpg";
         do1=baza_pth+"pic_small.jpg";
         if (File.Exists(ze)) 
             { try { File.Copy(ze,do1,true); }
               catch (Exception) {}
             }
         ze=baza_pth+imp+"pic_big.jpg";
         do1=baza_pth+"pic_big.jpg";
         if (File.Exists(ze))
             { try { File.Copy(ze,do1,true); }
               catch (Exception) { }
             }
        }

      // The small image is loaded first and then replaced by the big one when that exists. Each
      // replacement disposes the previous Image, so the one shown is pic_big.jpg if present, else
      // pic_small.jpg.
      string obr=baza_pth+"pic_small.jpg";
      if (File.Exists(obr))
         { if (main_pic.BackgroundImage!=null) main_pic.BackgroundImage.Dispose();
           main_pic.BackgroundImage=Image.FromFile(obr); }
      obr=baza_pth+"pic_big.jpg";
      if (File.Exists(obr))
         { if (main_pic.BackgroundImage!=null) main_pic.BackgroundImage.Dispose();
           main_pic.BackgroundImage=Image.FromFile(obr); }

     this.Refresh();
    }

    /// <summary>
    /// Returns the defaults when the file is missing or shorter than 7000 characters. Otherwise it
    /// overwrites indices 0 to 37 with fixed-width fields; index 38 always keeps its default.
    /// Fields such as msq_name and let_poj are not reset on the default paths, so they keep values
    /// from an earlier call.
    /// </summary>
    private string[] czytaj_user(string plk)
    {
     string[] wynik= {"0","Kołchoz 'Pobieda'",
                           "12345 Stalingrad",
                           "ul.Lenina 21",
                           "'Baba Jaga' Sp.z o.o.",
                           "Sp.k.",
                           "01-234 Ciemny Las",
                           "ul.Piernikowa 12",
                           "123-45-67-890",
                           "2012-08-12",
                           "serwer.example",
                           "main_fol/files/",
                           "stirlitz",
                           "<haslo>",
                           "CCKK","HOOD12","Czerwony","Kapturek",
                           "GGBB","GUNS12","Gąska","Balbinka",
                           "LLWW","FOX","Lis","Witalis",
                           "KKKK","KKKK","Kotek","Kraczek",
                           "AAMM","ALA","Ala","Makota",
                           "serwer.example","kloss","stirlitz","<haslo>",
                           "www.dostawca.example"
                         };

     if (File.Exists(plk))
        {StreamReader F1;
         string pln,tex="";

         F1=File.OpenText(plk);
         pln=F1.ReadToEnd();
         F1.Close();

         int dpln=pln.Length;
		   // A length of 7000 to 7649 passes this check, but the Substring calls below need at
		   // least 7650 characters and throw otherwise.
		   if (dpln<7000)
         {MessageBox.Show("Plik licencyjny: "+plk+" jest zbyt krótki, pewnie się źle zapisał...","Nic z tego...");
          return wynik; }

         tex="";

         // The text is turned back into bytes with the default code page and read again as
         // windows-1250 before the fields are cut out.
         Encoding win1252=Encoding.Default;
         byte[] bTelexE = win1252.GetBytes(pln);
         string txt1252 = Encoding.GetEncoding("windows-1250").GetString(bTelexE);

         // Layout of tex: 4 characters copied unchanged, then 7584 characters decoded as 1896
         // groups of four digits, so tex positions 4 to 1899 are decoded. The rest of the text
         // from 7588 is appended without its last 12 characters.
         tex=txt1252.Substring(0,4)+deszyfr_c(txt1252.Substring(4,7584),1896);
         tex=tex+txt1252.Substring(7588,dpln-7600);

         // Fixed-width fields: a 6-character licence number, 100-character text fields, and two
         // 20-character fields at 710 and 730; wynik[9] is the expiry date read by czytaj_par.
         wynik[0]=tex.Substring(4,6);
         wynik[1]=tex.Substring(10,100).Trim();
         wynik[2]=tex.Substring(110,100).Trim();
         wynik[3]=tex.Substring(210,100).Trim();
         wynik[4]=tex.Substring(310,100).Trim();
         wynik[5]=tex.Substring(410,100).Trim();
         wynik[6]=tex.Substring(510,100).Trim();
         wynik[7]=tex.Substring(610,100).Trim();
         wynik[8]=tex.Substring(710, 20).Trim();
         wynik[9]=tex.Substring(730, 20).Trim();
         wynik[10]=tex.Substring(750,100).Trim();
         wynik[11]=tex.Substring(850,100).Trim();
         wynik[12]=tex.Substring(950,100).Trim();
         wynik[13]=tex.Substring(1050,100).Trim();

         // Five 60-character zones. Each zone adds four entries in this order: characters 50-53,
         // characters 54-59, characters 0-19 trimmed and characters 20-49 trimmed. qqq starts at
         // 13 and is pre-incremented, so the zones fill wynik[14] to wynik[33].
         string strefy=tex.Substring(1200,300);
         int qqq=13;
         for (int st=0;st<5;st++)
            {string s1=strefy.Substring(st*60,60);
             wynik[++qqq]=s1.Substring(50,4);
             wynik[++qqq]=s1.Substring(54,6);
             wynik[++qqq]=s1.Substring(0,20).Trim();
             wynik[++qqq]=s1.Substring(20,30).Trim();
            }

         string tm1=tex.Substring(1500,100).Trim();
         string tm2=tex.Substring(1600,100).Trim();
         string tm3=tex.Substring(1700,100).Trim();
         string tm4=tex.Substring(1800,100).Trim();
         msq_name=tm1;
         msq_baza=tm2;
         msq_user=tm3;
         msq_pass=tm4;
         wynik[34]=tm1; wynik[35]=tm2; wynik[36]=tm3; wynik[37]=tm4;

         // Everything from position 1950 onward, which comes from the appended plain tail;
         // linkH_Click opens this value.
         usr_wb=tex.Substring(1950,tex.Length-1950).Trim();

         // Three single-digit flags at positions 1150-1152; a character that is not a digit makes
         // Int16.Parse throw FormatException.
         string lic_z=tex.Substring(1150,1);
         string lic_p=tex.Substring(1151,1);
         string lic_r=tex.Substring(1152,1);

         let_zam=Int16.Parse(lic_z);
         let_poj=Int16.Parse(lic_p);
         let_ser=Int16.Parse(lic_r);
        }

     return wynik;
    }

    /// <summary>
    /// Turns dl groups of four digits into dl characters. Each character code is 9999 minus the
    /// group's value minus its 1-based position, so tx needs at least dl*4 characters. For example,
    /// group "9898" at position 0 gives 9999-9898-1 = 101.
    /// </summary>
    private string deszyfr_c(string tx,int dl)
    {
      string wy="";
      string mn="";
      int cd=0;
      char ch=' ';

      for (int it=0;it<dl;it++)
        {
         mn=tx.Substring(it*4,4);
         cd=9999-Convert.ToInt16(mn)-(it+1);
         ch=(char)cd;
         wy=wy+ch.ToString();
        }

      return wy;
    }

    private void menu_opc_Click(object sender, System.EventArgs e)
    {
      Form okno;

      // The settings form receives the file name, data set and current row; on OK, czytaj_par
      // re-applies paths, menus and licence data.
      okno=new Form_opc(plk_par,baza_par,rek_par);
    
      if (okno.ShowDialog()==DialogResult.OK)
         czytaj_par();

      // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
      okno.Dispose();
    }

    private void sys_close(object sender, System.EventArgs e)
    {
     this.Close();
    }

    private void web_show(string adres)
    {
     // Opens a separate, non-modal 1024x600 window whose WebBrowser fills it, and returns at once.
     Form okno=new Form();

     okno.Width=1024;
     okno.Height=600;
     okno.AutoScroll=true;

     WebBrowser wbr=new WebBrowser();

     wbr.Navigate(adres);
     wbr.Dock=DockStyle.Fill;
     wbr.Width=1024;
     wbr.Height=600;
     wbr.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

     okno.Controls.Add(wbr);

     okno.Show();
     wbr.Focus();
    }

    private void linkI_Click(object sender, System.EventArgs e)
    {
     string adr="http://www.fenlania.pl";

     web_show(adr);
    }

    /// <summary>
    /// Opens usr_wb from the licence file, not the Tag that czytaj_par sets on sm_hyu; usr_wb is
    /// empty when no licence file was parsed.
    /// </summary>
    private void linkH_Click(object sender, System.EventArgs e)
    {
     string adr=usr_wb;

     web_show(adr);
    }

    /// <summary>
    /// The Tag holds the address set by czytaj_par; with the default settings, items 3 to 5 carry
    /// empty text.
    /// </summary>
    private void sm_web1_Click(object sender, System.EventArgs e)
    {
     string adr=sm_web1.Tag.ToString();

     web_show(adr);
    }

    private void sm_web2_Click(object sender, System.EventArgs e)
    {
     string adr=sm_web2.Tag.ToString();

     web_show(adr);
    }

    private void sm_web3_Click(object sender, System.EventArgs e)
    {
     string adr=sm_web3.Tag.ToString();

     web_show(adr);
    }

    private void sm_web4_Click(object sender, System.EventArgs e)
    {
     string adr=sm_web4.Tag.ToString();

     web_show(adr);
    }

    private void sm_web5_Click(object sender, System.EventArgs e)
    {
     string adr=sm_web5.Tag.ToString();

     web_show(adr);
    }

    private void main_pic_DoubleClick(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Unlike the other two Start handlers, it only warns and still opens Form_c. The three flags
    /// are joined as digits, e.g. let_zam 0, let_poj 1, let_ser 0 gives "010".
    /// </summary>
    private void kat_cz_pok(object sender, System.EventArgs e)
    {
     if (glob_user==0 || glob_blok)
        MessageBox.Show("Wskaż położenie pliku licencyjnego (w opcji 'parametry')...","Ograniczone działanie opcji...");

     string uprawn=let_zam.ToString()+let_poj.ToString()+let_ser.ToString();
     Form okno=new Form_c(glob_blok?0:glob_user,baza_pth,temp_pth,zams_pth,user_pth,user,plk_par,tab_par,uprawn);

     okno.Show();
    }

    private void sm_it_poj_Click(object sender, System.EventArgs e)
    {
     if (let_poj==1)
        { MessageBox.Show("Twoja licencja nie przewiduje użycia tej opcji...","Opcja niedostępna..."); return; }
     if (glob_user==0 || glob_blok)
        { MessageBox.Show("Wskaż położenie pliku licencyjnego (w opcji 'parametry')...","Opcja niedostępna..."); return; }

     Form okno=new Form_kat(prog_wer,glob_blok?0:glob_user,kl_naz,baza_pth,temp_pth,user_pth,null,null,null,null);

     okno.Show();
    }

    /// <summary>
    /// Blocked by let_poj, the same flag sm_it_poj_Click checks. The blocked case has already
    /// returned, so the ternary always passes glob_user.
    /// </summary>
    private void sm_it_sr_Click(object sender, System.EventArgs e)
    {
     if (let_poj==1)
        { MessageBox.Show("Twoja licencja nie przewiduje użycia tej opcji...","Opcja niedostępna..."); return; }
     if (glob_user==0 || glob_blok)
        { MessageBox.Show("Wskaż położenie pliku licencyjnego (w opcji 'parametry')...","Opcja niedostępna..."); return; }

     Form okno=new Form_ser(glob_blok?0:glob_user,baza_pth,temp_pth,user_pth,user,plk_par,tab_par);

     okno.Show();
    }

    /// <summary>
    /// KeyPreview is set in InitializeComponent, so the form sees Escape before any focused control
    /// and closes.
    /// </summary>
    private void frm_main_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
     if (e.KeyChar==(char)Keys.Escape) this.Close();    
    }

		/// <summary>Clean up any resources being used.</summary>
		protected override void Dispose(bool disposing)
		{
			// Only managed components are released, and only when called from Dispose rather than
			// from the finalizer.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_main));
         this.main_pic = new System.Windows.Forms.PictureBox();
         this.menu_1 = new System.Windows.Forms.MenuStrip();
         this.menu_it_start = new System.Windows.Forms.ToolStripMenuItem();
         this.sm_it_cz = new System.Windows.Forms.ToolStripMenuItem();
         this.sm_it_poj = new System.Windows.Forms.ToolStripMenuItem();
         this.sm_it_sr = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
         this.sm_it_close = new System.Windows.Forms.ToolStripMenuItem();
         this.menu_it_dod = new System.Windows.Forms.ToolStripMenuItem();
         this.sm_par = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
         this.sm_hyu = new System.Windows.Forms.ToolStripMenuItem();
         this.sm_inf = new System.Windows.Forms.ToolStripMenuItem();
         this.sm_web1 = new System.Windows.Forms.ToolStripMenuItem();
         this.sm_web2 = new System.Windows.Forms.ToolStripMenuItem();
         this.sm_web3 = new System.Windows.Forms.ToolStripMenuItem();
         this.sm_web4 = new System.Windows.Forms.ToolStripMenuItem();
         this.sm_web5 = new System.Windows.Forms.ToolStripMenuItem();
         this.menu_it_close = new System.Windows.Forms.ToolStripMenuItem();
         this.label2 = new System.Windows.Forms.Label();
         this.lab_user = new System.Windows.Forms.Label();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.labu_3 = new System.Windows.Forms.Label();
         this.labu_2 = new System.Windows.Forms.Label();
         this.labu_1 = new System.Windows.Forms.Label();
         this.lab_wer = new System.Windows.Forms.Label();
         this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
         ((System.ComponentModel.ISupportInitialize)(this.main_pic)).BeginInit();
         this.menu_1.SuspendLayout();
         this.groupBox1.SuspendLayout();
         this.SuspendLayout();
         // 
         // main_pic
         // 
         this.main_pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
         this.main_pic.Location = new System.Drawing.Point(109, 55);
         this.main_pic.Name = "main_pic";
         this.main_pic.Size = new System.Drawing.Size(400, 400);
         this.main_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.main_pic.TabIndex = 12;
         this.main_pic.TabStop = false;
         this.main_pic.DoubleClick += new System.EventHandler(this.main_pic_DoubleClick);
         // 
         // menu_1
         // 
         this.menu_1.BackColor = System.Drawing.Color.Transparent;
         this.menu_1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_it_start,
            this.menu_it_dod,
            this.menu_it_close});
         this.menu_1.Location = new System.Drawing.Point(0, 0);
         this.menu_1.Name = "menu_1";
         this.menu_1.Size = new System.Drawing.Size(612, 24);
         this.menu_1.TabIndex = 13;
         this.menu_1.Text = "menuStrip1";
         // 
         // menu_it_start
         // 
         this.menu_it_start.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_it_cz,
            this.sm_it_poj,
            this.sm_it_sr,
            this.toolStripSeparator2,
            this.sm_it_close});
         this.menu_it_start.Name = "menu_it_start";
         this.menu_it_start.Size = new System.Drawing.Size(43, 20);
         this.menu_it_start.Text = "Start";
         // 
         // sm_it_cz
         // 
         this.sm_it_cz.Name = "sm_it_cz";
         this.sm_it_cz.Size = new System.Drawing.Size(239, 22);
         this.sm_it_cz.Text = "Katalog części i zamówienia";
         this.sm_it_cz.Click += new System.EventHandler(this.kat_cz_pok);
         // 
         // sm_it_poj
         // 
         this.sm_it_poj.Name = "sm_it_poj";
         this.sm_it_poj.Size = new System.Drawing.Size(239, 22);
         this.sm_it_poj.Text = "Sprzedaż pojazdów - zgłoszenia";
         this.sm_it_poj.Click += new System.EventHandler(this.sm_it_poj_Click);
         // 
         // sm_it_sr
         // 
         this.sm_it_sr.Name = "sm_it_sr";
         this.sm_it_sr.Size = new System.Drawing.Size(239, 22);
         this.sm_it_sr.Text = "Przeglądy serwisowe";
         this.sm_it_sr.Click += new System.EventHandler(this.sm_it_sr_Click);
         // 
         // toolStripSeparator2
         // 
         this.toolStripSeparator2.Name = "toolStripSeparator2";
         this.toolStripSeparator2.Size = new System.Drawing.Size(236, 6);
         // 
         // sm_it_close
         // 
         this.sm_it_close.Name = "sm_it_close";
         this.sm_it_close.Size = new System.Drawing.Size(239, 22);
         this.sm_it_close.Text = "Zamknij - koniec pracy";
         this.sm_it_close.Click += new System.EventHandler(this.sys_close);
         // 
         // menu_it_dod
         // 
         this.menu_it_dod.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_par,
            this.toolStripSeparator1,
            this.sm_hyu,
            this.sm_inf,
            this.sm_web1,
            this.sm_web2,
            this.sm_web3,
            this.sm_web4,
            this.sm_web5});
         this.menu_it_dod.Name = "menu_it_dod";
         this.menu_it_dod.Size = new System.Drawing.Size(112, 20);
         this.menu_it_dod.Text = "Opcje dodatkowe";
         // 
         // sm_par
         // 
         this.sm_par.Name = "sm_par";
         this.sm_par.Size = new System.Drawing.Size(203, 22);
         this.sm_par.Text = "Parametry pracy";
         this.sm_par.Click += new System.EventHandler(this.menu_opc_Click);
         // 
         // toolStripSeparator1
         // 
         this.toolStripSeparator1.Name = "toolStripSeparator1";
         this.toolStripSeparator1.Size = new System.Drawing.Size(200, 6);
         // 
         // sm_hyu
         // 
         this.sm_hyu.Name = "sm_hyu";
         this.sm_hyu.Size = new System.Drawing.Size(203, 22);
         this.sm_hyu.Text = "Strona Zalvirio Sp.z o.o.";
         this.sm_hyu.Click += new System.EventHandler(this.linkH_Click);
         // 
         // sm_inf
         // 
         this.sm_inf.Name = "sm_inf";
         this.sm_inf.Size = new System.Drawing.Size(203, 22);
         this.sm_inf.Text = "Strona Fenlania Sp.z o.o.";
         this.sm_inf.Click += new System.EventHandler(this.linkI_Click);
         // 
         // sm_web1
         // 
         this.sm_web1.Name = "sm_web1";
         this.sm_web1.Size = new System.Drawing.Size(203, 22);
         this.sm_web1.Text = "website (zdefiniuj)";
         this.sm_web1.Click += new System.EventHandler(this.sm_web1_Click);
         // 
         // sm_web2
         // 
         this.sm_web2.Name = "sm_web2";
         this.sm_web2.Size = new System.Drawing.Size(203, 22);
         this.sm_web2.Text = "website (zdefiniuj)";
         this.sm_web2.Click += new System.EventHandler(this.sm_web2_Click);
         // 
         // sm_web3
         // 
         this.sm_web3.Name = "sm_web3";
         this.sm_web3.Size = new System.Drawing.Size(203, 22);
         this.sm_web3.Text = "website (zdefiniuj)";
         this.sm_web3.Click += new System.EventHandler(this.sm_web3_Click);
         // 
         // sm_web4
         // 
         this.sm_web4.Name = "sm_web4";
         this.sm_web4.Size = new System.Drawing.Size(203, 22);
         this.sm_web4.Text = "website (zdefiniuj)";
         this.sm_web4.Click += new System.EventHandler(this.sm_web4_Click);
         // 
         // sm_web5
         // 
         this.sm_web5.Name = "sm_web5";
         this.sm_web5.Size = new System.Drawing.Size(203, 22);
         this.sm_web5.Text = "website (zdefiniuj)";
         this.sm_web5.Click += new System.EventHandler(this.sm_web5_Click);
         // 
         // menu_it_close
         // 
         this.menu_it_close.Name = "menu_it_close";
         this.menu_it_close.Size = new System.Drawing.Size(62, 20);
         this.menu_it_close.Text = "Zamknij";
         this.menu_it_close.Click += new System.EventHandler(this.sys_close);
         // 
         // label2
         // 
         this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
         this.label2.AutoSize = true;
         this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.label2.ForeColor = System.Drawing.Color.DarkGray;
         this.label2.Location = new System.Drawing.Point(4, 556);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(63, 12);
         this.label2.TabIndex = 16;
         this.label2.Text = "Plik licencyjny";
         // 
         // lab_user
         // 
         this.lab_user.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
         this.lab_user.AutoSize = true;
         this.lab_user.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.lab_user.ForeColor = System.Drawing.Color.DarkGray;
         this.lab_user.Location = new System.Drawing.Point(73, 556);
         this.lab_user.Name = "lab_user";
         this.lab_user.Size = new System.Drawing.Size(23, 12);
         this.lab_user.TabIndex = 20;
         this.lab_user.Text = "brak";
         this.lab_user.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // groupBox1
         // 
         this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
         this.groupBox1.Controls.Add(this.labu_3);
         this.groupBox1.Controls.Add(this.labu_2);
         this.groupBox1.Controls.Add(this.labu_1);
         this.groupBox1.Location = new System.Drawing.Point(3, 496);
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.Size = new System.Drawing.Size(606, 58);
         this.groupBox1.TabIndex = 22;
         this.groupBox1.TabStop = false;
         this.groupBox1.Text = "Użytkownik";
         // 
         // labu_3
         // 
         this.labu_3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
         this.labu_3.AutoSize = true;
         this.labu_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.labu_3.Location = new System.Drawing.Point(15, 39);
         this.labu_3.Name = "labu_3";
         this.labu_3.Size = new System.Drawing.Size(106, 13);
         this.labu_3.TabIndex = 23;
         this.labu_3.Text = "ul.Chatki z Piernika 1";
         // 
         // labu_2
         // 
         this.labu_2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
         this.labu_2.AutoSize = true;
         this.labu_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.labu_2.Location = new System.Drawing.Point(15, 26);
         this.labu_2.Name = "labu_2";
         this.labu_2.Size = new System.Drawing.Size(97, 13);
         this.labu_2.TabIndex = 22;
         this.labu_2.Text = "12-345 Ciemny Las";
         // 
         // labu_1
         // 
         this.labu_1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
         this.labu_1.AutoSize = true;
         this.labu_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.labu_1.Location = new System.Drawing.Point(15, 13);
         this.labu_1.Name = "labu_1";
         this.labu_1.Size = new System.Drawing.Size(103, 13);
         this.labu_1.TabIndex = 21;
         this.labu_1.Text = "Baba Jaga Sp.z o.o.";
         // 
         // lab_wer
         // 
         this.lab_wer.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
         this.lab_wer.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.lab_wer.ForeColor = System.Drawing.Color.DarkGray;
         this.lab_wer.Location = new System.Drawing.Point(479, 555);
         this.lab_wer.Name = "lab_wer";
         this.lab_wer.Size = new System.Drawing.Size(128, 15);
         this.lab_wer.TabIndex = 23;
         this.lab_wer.Text = "Wersja programu: 1.01a";
         this.lab_wer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // dateTimePicker1
         // 
         this.dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.dateTimePicker1.CalendarMonthBackground = System.Drawing.Color.FloralWhite;
         this.dateTimePicker1.Location = new System.Drawing.Point(435, 2);
         this.dateTimePicker1.Name = "dateTimePicker1";
         this.dateTimePicker1.Size = new System.Drawing.Size(175, 20);
         this.dateTimePicker1.TabIndex = 25;
         // 
         // frm_main
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.White;
         this.ClientSize = new System.Drawing.Size(612, 568);
         this.Controls.Add(this.dateTimePicker1);
         this.Controls.Add(this.lab_wer);
         this.Controls.Add(this.groupBox1);
         this.Controls.Add(this.lab_user);
         this.Controls.Add(this.label2);
         this.Controls.Add(this.main_pic);
         this.Controls.Add(this.menu_1);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.KeyPreview = true;
         this.MainMenuStrip = this.menu_1;
         this.Name = "frm_main";
         this.Text = "CENNIK";
         this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frm_main_KeyPress);
         ((System.ComponentModel.ISupportInitialize)(this.main_pic)).EndInit();
         this.menu_1.ResumeLayout(false);
         this.menu_1.PerformLayout();
         this.groupBox1.ResumeLayout(false);
         this.groupBox1.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();

      }

		#endregion
  }
}
