/*
 * Lets the user pick a vehicle by brand, model and version from tables read from XML files, tick
 * extra equipment, see the price with 23% VAT, and print the result as an offer. Picking a brand
 * runs a cascade: check_marki fills and reads the model combo, check_modele does the same for
 * versions, and check_wersje loads the base price and calls fill_wypos. fill_wypos rebuilds the
 * static array lista, which mirrors the checked list item for item. licz_wypos sums the ticked
 * rows of lista into the read-only total fields. bt_dr_Click copies those displayed values into
 * the one-row table oferta, which docPrintPage reads together with lista when the page is drawn.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;

namespace TORLAVO
{
    public partial class Form_kat : Form
    {
        // -------------------------------------------------------------------------------------
        // ---   zmienne globalne
        // -------------------------------------------------------------------------------------
        private string file_poj     = "";
        /// <summary>
        /// Full paths of the XML files, built in the constructor by appending fixed file names to
        /// the data path.
        /// </summary>
        private string file_mar     = "";
        private string file_mod     = "";
        private string file_wer     = "";
        private string file_wyp     = "";

        /// <summary>
        /// Paths and the service names passed in by the caller; kl_naz must hold at least four
        /// entries, because bt_dr_Click reads indexes 0 to 3.
        /// </summary>
        private string main_pth = "";           // data path
        private string temp_pth = "";           // temp path
        private string user_pth = "";           // user path
        private int glob_user = 0;              // klient - obsługa pliku
        private string[] kl_naz;                // dane serwisu
        // -------------------------------------------------------------------------------------

        // ----------------- DataSet - pojazd - katalog lokalny -------------------
        public static DataSet poj_baza;
        /// <summary>
        /// Tables of the data set poj_baza, filled from the XML files in the constructor; smod,
        /// swer and swyp are filtered through DataViews by the selected codes.
        /// </summary>
        public DataTable spoj;                  // pojazd fz+cb
        public DataTable smar;                  // marki
        public DataTable smod;                  // modele
        public DataTable swer;                  // wersje
        public DataTable swyp;                  // wyposażenia
        /// <summary>
        /// Single-row table of displayed values, rebuilt on each print click and read by
        /// docPrintPage, so it exists only after the first print click.
        /// </summary>
        public DataTable oferta;                // wydruk oferty

        /// <summary>
        /// Version text printed in the page footer.
        /// </summary>
        private string prog_wer = "";           // numer wersji Obvavan - CENNIK 

        /// <summary>
        /// Codes of the current selection, used to build the DataView filters; each level clears
        /// the codes below it before refilling.
        /// </summary>
        public string akt_mar = "";                          // aktualnie wybrana marka
        public string akt_mod = "";                          // aktualnie wybrany model
        public string akt_wer = "";                          // aktualnie wybrany pojazd

        // --- lista wyposażenia
        public static string[,] lista = null;
        /// <summary>
        /// Row count of lista (its Length divided by its 6 columns), set by licz_wypos and used as
        /// the loop bound when printing.
        /// </summary>
        public static int lista_dl = 0;

        /// <summary>
        /// Recreated by each print, so only one PrintPage handler is ever attached to it.
        /// </summary>
        private PrintDocument docPrint = null;
        // .............................................................
        // Konstruktor klasy "Form_kat"
        // .............................................................
        public Form_kat(string wer, int user_kd, string[] kln, string spth, string tpth, string upth, DataTable mr, 
            DataTable md, DataTable wr, DataTable wp)  
        {
            // The designer controls must exist before anything below binds data to the combos.
            InitializeComponent();
            //
            // deklaracja zmiennych systemowych
            //
            prog_wer = wer;

            // These assignments are replaced at 457 to 461, so the tables the form shows are the
            // ones read from the XML files.
            smar = mr;
            smod = md;
            swer = wr;
            swyp = wp;

            main_pth = spth;           // data path
            temp_pth = tpth;           // temp path
            user_pth = upth;           // user path
            glob_user = user_kd;        // cennik serwisu (1,2,3)
            kl_naz = kln;               // nazwy serwisów

            // pliki danych do XML
            file_poj = spth + "sps_poj.xml";        // pojazdy
            file_mar = spth + "sps_mar.xml";        // marki
            file_mod = spth + "sps_mod.xml";        // modele
            file_wer = spth + "sps_wer.xml";        // wersje
            file_wyp = spth + "sps_wyp.xml";        // wyposażenia

            // .................................................................
            // --- dane z plików
            // creating a data set and add some tables to it .......................................
            poj_baza    = new DataSet("OBVAVAN_SPS");
            // Each table is added to poj_baza under a fixed name, and the new, empty tables
            // replace the ones passed in.
            spoj        = poj_baza.Tables.Add("t_poj");
            smar        = poj_baza.Tables.Add("t_mar");
            smod        = poj_baza.Tables.Add("t_mod");
            swer        = poj_baza.Tables.Add("t_wer");
            swyp        = poj_baza.Tables.Add("t_wyp");
            //------------------------------------------------------------------------------------
            // --- ustalenie nagłówka formularza
            this.Text = "Katalog pojazdów, kalkulacja ceny... ";


            // Constraints are switched off while the files load, so rows are accepted in any
            // order; turning them back on checks the loaded data, and a ConstraintException is
            // only written to the console.
            poj_baza.EnforceConstraints = false;
            // read the tables from the files ......................................................
            if ( File.Exists( file_poj ) )
                spoj.ReadXml(file_poj);

            // A missing file leaves its table empty, so the combos and the equipment list simply
            // show nothing.
            if (File.Exists(file_mar))
                smar.ReadXml(file_mar);

            if (File.Exists(file_mod))
                smod.ReadXml(file_mod);

            if (File.Exists(file_wer))
                swer.ReadXml(file_wer);

            if (File.Exists(file_wyp))
                swyp.ReadXml(file_wyp);

            try   {   poj_baza.EnforceConstraints = true;   }
            catch (System.Data.ConstraintException excep ){ Console.WriteLine("Exception of type {0} occurred.", excep.GetType()); }

            // --- wypełnij combo marki
           fill_marki();

           // Runs the cascade for the brand the binding left selected; with no brands, it only
           // shows --- in the brand and model code fields.
           check_marki();

        }
        // -------------------------------------------------------------
        // ... wstawia dane do combo "marki"
        // -------------------------------------------------------------
        private void fill_marki()
        {
            // Binding shows the marka column and makes SelectedValue return the kod_mr of the
            // selected row.
            cb_mar.DataSource = smar;
            cb_mar.DisplayMember = "marka";
            cb_mar.ValueMember = "kod_mr";

        }
        // -------------------------------------------------------------
        // ... wstawia dane do combo "modele"
        // -------------------------------------------------------------
        private void fill_modele()
        {
            // Only models of the current brand are shown, in pozycja order; a new DataView is
            // bound on each call and replaces the previous one.
            string strFilter = "kod_mr = '" + akt_mar + "'";                // filtr
            string strSort = "pozycja";                                        // posortuj wg pozycja
            DataView dView = new DataView(smod, strFilter, strSort, DataViewRowState.CurrentRows);

            cb_mod.DataSource = dView;
            cb_mod.DisplayMember = "model";
            cb_mod.ValueMember = "kod_md";
        }
        // -------------------------------------------------------------
        // ... wstawia dane do combo "wersje"
        // -------------------------------------------------------------
        private void fill_wersje()
        {
            // Versions must match both the brand and the model code, and are sorted by pozycja
            // like the models.
            string strFilter = "kod_mr = '" + akt_mar + "' AND kod_md = '" + akt_mod + "'";                // filtr
            string strSort = "pozycja";                                                                        // posortuj wg pozycja
            DataView dView = new DataView(swer, strFilter, strSort, DataViewRowState.CurrentRows);

            cb_wer.DataSource = dView;
            cb_wer.DisplayMember = "nazwa";
            cb_wer.ValueMember = "kod_wr";
        }
        // -------------------------------------------------------------
        // ... wstawia dane do listy "wyposażenia"
        // -------------------------------------------------------------
        private void fill_wypos()
        {
            // Equipment rows matching all three codes, in the view's default order; item i of clb1
            // and row i of lista come from the same view row.
            string strFilter = "kod_mr = '" + akt_mar + "' AND kod_md = '" + akt_mod + "' AND kod_wr = '" + akt_wer + "'";    // filtr
            string strSort = "";
            string w = "";
            int c = 0;
            string z;
            string k;
            float f1;
            float f2;

            DataView dView = new DataView(swyp, strFilter, strSort, DataViewRowState.CurrentRows);

            // --- lista opcji
            w = "";
            // CheckOnClick lets a single click toggle a tick, which raises the ItemCheck handler
            // below.
            clb1.Items.Clear();
            clb1.CheckOnClick = true;
            c = dView.Count;
            // Columns of lista: 0 kind (S standard, O option), 1 description, 2 equipment code, 3
            // recommended price, 4 sale price, 5 active flag ("1" counts in the total).
            lista = new string[c, 6];

            for ( int i=0; i < dView.Count; i++)
            {
                // Only the value "T" marks a standard item; any other value, including empty,
                // makes it an option.
                z   = dView[i]["standard"].ToString() == "T" ? "S" : "O";
                lista[i, 0] = z;
                // The two description columns are joined with no separator between them.
                w   = dView[i]["opis_1"].ToString() + dView[i]["opis_2"].ToString();
                lista[i, 1] = w;
                k   = dView[i]["kod_wp"].ToString();
                lista[i, 2] = k;
                w   = w + "   (" + (z == "S" ? "standard" : "opcja") + " - " + k + ")";
                // Prices are stored in hundredths, so a cena_r of 12345 becomes 123.45; it is kept
                // as text in lista and parsed again when summed or printed.
                f1  = Convert.ToSingle(dView[i]["cena_r"].ToString()) / 100f;    // rekomendowana
                lista[i, 3] = f1.ToString();
                f2  = Convert.ToSingle(dView[i]["cena_s"].ToString()) / 100f;    // sprzedaży
                lista[i, 4] = f2.ToString();
                // Only options show a price in the list text; standard items show their kind and
                // code only.
                if ( z == "O" )         // opcja
                {
                    // In this custom format each # prints a digit only when one is needed and the
                    // spaces are literal, so 1234.5 shows as 1 234.50 with the culture's decimal
                    // separator, and 0 shows no integer digits.
                    w += "   " + f2.ToString("### ### ###.00 zł");
                }
                // --- dodaj do listy
                clb1.Items.Add(w, z == "O" ? CheckState.Unchecked : CheckState.Checked);
                // aktywna
                lista[i, 5] = z == "O" ? "0" : "1";

            }

        }
        // -------------------------------------------------------------
        // ... przelicza wartość wyposażenia, netto, vat i brutto
        // -------------------------------------------------------------
        private void licz_wypos()
        {
            // The fields are reset first, so with no lista (no version or no equipment) every
            // total shows zero.
            pole_suma_wyp.Text = 0.ToString("### ### ###.00");
            pole_netto.Text = 0.ToString("### ### ###.00");
            pole_vat.Text = 0.ToString("### ### ###.00");
            pole_brutto.Text = 0.ToString("### ### ###.00");

            if (lista == null) return;
            // lista is a 2-D array of 6 columns, so Length / 6 gives its row count.
            lista_dl = lista.Length / 6;

            double suma_wyp = 0;
            double netto = 0;
            double vat = 0;
            double brutto = 0;
            // VAT rate fixed at 23 percent.
            double v_proc = 23.00;

            for ( int i=0; i<lista_dl; i++)
            {
                // Only active rows add their sale price, column 4.
                if ( lista[i, 5] == "1" )
                    suma_wyp = suma_wyp + Convert.ToSingle(lista[i, 4]);
            }
            pole_suma_wyp.Text = suma_wyp.ToString("### ### ###.00");

            // The base price is read back from its formatted field, so this field and pole_cenas
            // must be parseable as numbers in the current culture.
            netto = Convert.ToDouble(pole_cenas.Text) + suma_wyp;
            pole_netto.Text = netto.ToString("### ### ###.00");

            // VAT is rounded to cents before brutto is added; for netto 52000.40, VAT is
            // 11960.092, rounded to 11960.09, and brutto is 63960.49.
            vat = Math.Round(netto * v_proc / 100.00, 2);
            pole_vat.Text = vat.ToString("### ### ###.00");
            brutto = netto + vat;
            pole_brutto.Text = brutto.ToString("### ### ###.00");
        }

        // -------------------------------------------------------------
        // ... wybór marki
        // -------------------------------------------------------------
        private void check_marki()
        {
            // --- marki
            if (cb_mar.SelectedIndex >= 0)
            {
                // SelectedValue gives the kod_mr of the brand because of the ValueMember set in
                // fill_marki.
                akt_mar = cb_mar.SelectedValue.ToString();
                akt_mod = "";
                akt_wer = "";

                // Clearing the lower combos may raise their SelectedIndexChanged; with no
                // selection those handlers only show --- and reset the base price.
                cb_mod.DataSource = null;
                cb_wer.DataSource = null;
                clb1.Items.Clear();
                lista = null;

                p_mar.Text = akt_mar;

                // Binding the new models and then calling check_modele carries the cascade down to
                // versions and equipment before the totals are computed.
                fill_modele();

                check_modele();

                licz_wypos();
            }
            else
            {
                p_mar.Text = "---";
                p_mod.Text = "---";
            }

        }
        // -------------------------------------------------------------
        // ... wybór modelu
        // -------------------------------------------------------------
        private void check_modele()
        {
            // --- modele
            if (cb_mod.SelectedIndex >= 0)
            {
                // Picking a model keeps the brand, clears the version and equipment, and refills
                // the versions for this brand and model.
                akt_mod = cb_mod.SelectedValue.ToString();
                akt_wer = "";

                cb_wer.DataSource = null;
                clb1.Items.Clear();

                p_mod.Text = akt_mod;

                fill_wersje();

                check_wersje();

                // Computed after check_wersje, so the totals match the version now shown, or zero
                // if there is none.
                licz_wypos();
            }
            else
            {
                p_mod.Text = "---";
            }
        
        }
        // -------------------------------------------------------------
        // ... wybór wersji
        // -------------------------------------------------------------
        private void check_wersje()
        {
            double cbaza = 0.00;
            // The base price and the equipment are dropped first, so a version with no matching
            // row, or no version at all, leaves 0 in the base price field and no equipment.
            pole_cenas.Text = cbaza.ToString("### ### ###.00");
            lista = null;
            // --- wersje
            if (cb_wer.SelectedIndex >= 0)
            {
                // SelectedValue gives kod_wr by the ValueMember set in fill_wersje.
                akt_wer = cb_wer.SelectedValue.ToString();
                clb1.Items.Clear();

                p_wer.Text = akt_wer;

                // --- pobierz cenę bazową pojazdu
                string strFilter = "kod_mr = '" + akt_mar + "' AND kod_md = '" + akt_mod + "' AND kod_wr = '" + akt_wer + "'";
                string strSort = "";
                DataView dView = new DataView(swer, strFilter, strSort, DataViewRowState.CurrentRows);
                // If no row matches, the method returns here with the equipment list already
                // cleared.
                if (dView.Count <= 0) return;
                // cena bazowa - sprzedaży
                cbaza = Convert.ToDouble(dView[0]["cena_s"]) / 100.00;
                pole_cenas.Text = cbaza.ToString("### ### ###.00");
                // --- wyposażenie 
                fill_wypos();
                licz_wypos();


             }
             else
            {
                p_wer.Text = "---";
            }

        }

        /// <summary>
        /// Each combo change reruns the cascade from that level down, so all lower levels and the
        /// totals are rebuilt.
        /// </summary>
        private void cb_mar_SelectedIndexChanged(object sender, EventArgs e)
        {
            check_marki();
        }

        private void cb_mod_SelectedIndexChanged(object sender, EventArgs e)
        {
            check_modele();
        }

        private void cb_wer_SelectedIndexChanged(object sender, EventArgs e)
        {
            check_wersje();
        }

        private void clb1_SelectedValueChanged(object sender, EventArgs e)
        {
            int n = clb1.SelectedIndex;
            if (n < 0) return;

            // Row n of lista matches item n of clb1 because fill_wypos adds them in the same
            // order.
            bool zazn = clb1.GetItemChecked(n);
            lista[n, 5] = zazn ? "1" : "0";

            licz_wypos();
        }

        // A tick changed with the keyboard or on the item already selected changes no
        // selection, so the new state is taken here, before the list shows it.
        private void clb1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // e.Index is the item's position, which is also its row in lista.
            lista[e.Index, 5] = e.NewValue == CheckState.Checked ? "1" : "0";

            licz_wypos();
        }
        // -------------------------------------------------------------
        // ... przygotowanie danych oferty i wydruk
        // -------------------------------------------------------------
        private void bt_dr_Click(object sender, EventArgs e)
        {
            // A new table is built on each click, so oferta always holds exactly one row with the
            // values shown at that moment.
            oferta  = new DataTable();
            oferta.Columns.Add("marka", typeof(string));
            oferta.Columns.Add("kod_mr", typeof(string));
            oferta.Columns.Add("model", typeof(string));
            oferta.Columns.Add("kod_md", typeof(string));
            oferta.Columns.Add("wersja", typeof(string));
            oferta.Columns.Add("kod_wr", typeof(string));
            oferta.Columns.Add("cena_baz", typeof(decimal));
            oferta.Columns.Add("cena_wyp", typeof(decimal));
            oferta.Columns.Add("netto", typeof(decimal));
            oferta.Columns.Add("vat", typeof(decimal));
            oferta.Columns.Add("brutto", typeof(decimal));
            oferta.Columns.Add("nazwa_1", typeof(string));
            oferta.Columns.Add("nazwa_2", typeof(string));
            oferta.Columns.Add("nazwa_3", typeof(string));
            oferta.Columns.Add("nazwa_4", typeof(string));

            // add new row .......................................................................
            DataRow torder  = oferta.NewRow();
            torder["marka"]     = cb_mar.Text;
            // Codes are taken from the code fields, which show --- when nothing is selected at
            // that level.
            torder["kod_mr"]    = p_mar.Text;
            torder["model"]     = cb_mod.Text;
            torder["kod_md"]    = p_mod.Text;
            torder["wersja"]    = cb_wer.Text;
            torder["kod_wr"]    = p_wer.Text;
            // The amounts are parsed back from the formatted read-only fields, so the printed
            // totals are exactly the ones on screen.
            torder["cena_baz"]  = Convert.ToDecimal(pole_cenas.Text);
            torder["cena_wyp"]  = Convert.ToDecimal(pole_suma_wyp.Text);
            torder["netto"]     = Convert.ToDecimal(pole_netto.Text);
            torder["vat"]       = Convert.ToDecimal(pole_vat.Text);
            torder["brutto"]    = Convert.ToDecimal(pole_brutto.Text);

            torder["nazwa_1"]    = kl_naz[0];
            torder["nazwa_2"]    = kl_naz[1];
            torder["nazwa_3"]    = kl_naz[2];
            torder["nazwa_4"]    = kl_naz[3];

            oferta.Rows.Add(torder);
            // Marks the row as unchanged; the table is only read by the page drawing.
            oferta.AcceptChanges();

            // --- wydruk
            drk_ofer();

        }

        // -------------------------------------------------------------
        // ... wydruk lub podgląd oferty
        // -------------------------------------------------------------
        private void drk_ofer()
        {
            // The handler docPrintPage draws the page whenever the print or the preview asks for
            // it.
            docPrint = new PrintDocument();
            docPrint.PrintPage += new PrintPageEventHandler(docPrintPage);
            // Specify the printer to use.
            if (ch_dr.CheckState == CheckState.Unchecked)
            {
                PrintDialog dialog = new PrintDialog();
                dialog.Document = docPrint;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    docPrint.Print();
                }

            }
            else
            {
                PrintPreviewDialog dialog = new PrintPreviewDialog();
                dialog.Document = docPrint;
                dialog.ShowDialog();
            }

        }
        // ............................................................. docPrintPage
        private void docPrintPage(object sender, PrintPageEventArgs e)
        {
            // b.X (780) is the right edge of the layout and d.X (1130) is used as the bottom of
            // the frame; coordinates are in the printer's default unit of hundredths of an inch.
            Point a         = new Point(0, 0);                                  // początek
            Point b         = new Point(780, 30);
            Point c         = new Point(0, 0);
            Point d         = new Point(1130, 0);

            Font font;
            Brush br;
            Pen pen         = null;
            int i           = 0;
            int j           = 0;
            int k           = 0;
            decimal dec     = 0;
            
            StringFormat formatLeft = new StringFormat();
            // --------------------------------------
            string nazwa_1 = "";
            string nazwa_2 = "";
            string nazwa_3 = "";
            string nazwa_4 = "";
            // --- dane serwisu
            nazwa_1 = oferta.Rows[0]["nazwa_1"].ToString();
            nazwa_2 = oferta.Rows[0]["nazwa_2"].ToString();
            nazwa_3 = oferta.Rows[0]["nazwa_3"].ToString();
            nazwa_4 = oferta.Rows[0]["nazwa_4"].ToString();
            string se = "";

            // 30 hundredths of an inch on each side, set on the document's default page settings;
            // the drawing below uses fixed page coordinates.
            Margins marg = new Margins(30, 30, 30, 30);
            docPrint.DefaultPageSettings.Margins = marg;

            // ... cennik & logo ... 
            font = new Font("Verdana", 6, FontStyle.Italic);
            br = Brushes.DarkGray;
            e.Graphics.DrawString("Wydruk: Obvavan-CENNIK v." + prog_wer, font, br, 20, 1125);
            // ... logo firmy ... 
            Image img = Image.FromFile(Path.Combine(main_pth, "import", "pic_small.jpg"));
            // The image is placed so its right edge lines up with x = 780, 10 units from the top.
            e.Graphics.DrawImage(img, b.X - img.Width , c.Y + 10);
            img.Dispose();

            // ... nazwa serwisu .....................................................
            font = new Font("Verdana", 9, FontStyle.Regular);
            br = Brushes.DarkGray;
            e.Graphics.DrawString(nazwa_1 + " " + nazwa_2 + " " + nazwa_3 + " " + nazwa_4, font, br, 20, 10);

            // --- tytuł formularza
            j = 200;
            font = new Font("Verdana", 24, FontStyle.Regular);
            br = Brushes.DarkGray;
            e.Graphics.DrawString("Kalkulacja ceny pojazdu", font, br, 20, j);
            // --- marka & cena
            font = new Font("Verdana", 9, FontStyle.Regular);
            br = Brushes.Black;
            // Rows are 20 units apart: labels at 280, 300, 320 and 340, below the title at 200.
            j = j + 80;
            k = j;
            i = 20;
            e.Graphics.DrawString("Marka", font, br, 20, j);
            e.Graphics.DrawString("Model", font, br, 20, j = j + i);
            e.Graphics.DrawString("Wersja", font, br, 20, j = j + i);
            e.Graphics.DrawString("Cena wersji podstawowej: ", font, br, 20, j = j + i);
            font = new Font("Verdana", 10, FontStyle.Bold);
            br = Brushes.Black;
            // Values are drawn one unit higher than their labels, in bold, at x = 80; the price
            // goes further right at x = 200.
            j = k - 1;
            e.Graphics.DrawString( oferta.Rows[0]["marka"].ToString(), font, br, 80, j);
            e.Graphics.DrawString(oferta.Rows[0]["model"].ToString(), font, br, 80, j = j + i);
            e.Graphics.DrawString(oferta.Rows[0]["wersja"].ToString(), font, br, 80, j = j + i);
            dec = Convert.ToDecimal(oferta.Rows[0]["cena_baz"]);
            e.Graphics.DrawString(dec.ToString("### ### ###.00 PLN"), font, br, 200, j = j + i);
            // --- linie 
            pen = new Pen(Color.DarkGray, 0.5f);
            // Frame from 10 units above the first row down to y = 1130; with k = 280 it starts at
            // 270 and is 850 units tall.
            e.Graphics.DrawRectangle(pen, a.X + 10, k - 10, b.X, d.X - k);

            j = j + 30;
            pen = new Pen(Color.DarkGray, 0.5f);
            e.Graphics.DrawLine(pen, 20, j, 780, j);
            // --- listing
            // --- opcje
            font = new Font("Verdana", 10, FontStyle.Regular);
            j = j + 30;
            e.Graphics.DrawString("Wyposażenie dodatkowe", font, br, 20, j);
            j = j + 25;
            pen = new Pen(Color.DarkGray, 0.5f);
            e.Graphics.DrawLine(pen, 20, j, 780, j);
            int ind = 0;
            font = new Font("Verdana", 8, FontStyle.Regular);
            // Far alignment makes each string end at the given x, so prices right-align on x =
            // 780.
            formatLeft.Alignment = StringAlignment.Far;
            j = j - 10;

            // The list is read from lista, not oferta, so it shows the ticks as they are when the
            // page is drawn; standard items print even if unticked.
            for (i = 0; i < lista_dl; i++)
            {
                if (lista[i, 5] == "1" || lista[i, 0] == "S" )
                {
                    j = j + 15;
                    // ind numbers only the printed rows, so the numbering has no gaps.
                    e.Graphics.DrawString((++ind).ToString() + ".  (" + lista[i, 2] + ")  " + lista[i, 1], font, br, 20, j);
                    dec = Convert.ToDecimal(lista[i,4]);
                    // Standard items print the word standard instead of a price.
                    se = lista[i, 0] == "S" ? "standard" : dec.ToString("### ### ###.00 PLN");
                    e.Graphics.DrawString(se, font, br, b.X, j, formatLeft);
                }
            }
            // --- wyposażenie ogółem
            j = j + 20;
            pen = new Pen(Color.DarkGray, 0.5f);
            e.Graphics.DrawLine(pen, 20, j, 780, j);
            j = j + 5;
            font = new Font("Verdana", 8, FontStyle.Regular);
            formatLeft.Alignment = StringAlignment.Far;
            dec = Convert.ToDecimal(oferta.Rows[0]["cena_wyp"]);
            se = dec.ToString("### ### ###.00 PLN");
            e.Graphics.DrawString("Wyposażenie dodatkowe: " + se, font, br, b.X, j, formatLeft);
            // k keeps this line's position so the amounts below can be drawn on the same rows as
            // their labels.
            k = j;                      // do pola netto
            font = new Font("Verdana", 10, FontStyle.Regular);
            formatLeft.Alignment = StringAlignment.Far;
            // Labels end 150 units left of the right edge, at x = 630, on rows k + 30, k + 50 and
            // k + 70.
            i = 150;
            j = j + 30;
            e.Graphics.DrawString( "RAZEM netto: " , font, br, b.X - i, j, formatLeft);
            j = j + 20;
            e.Graphics.DrawString("vat: ", font, br, b.X - i, j, formatLeft);
            j = j + 20;
            e.Graphics.DrawString("brutto: ", font, br, b.X - i, j, formatLeft);
            // Back to the saved position, so each amount lines up with the label drawn above at
            // the same y.
            j = k;                      // do pola netto
            font = new Font("Verdana", 10, FontStyle.Bold);
            formatLeft.Alignment = StringAlignment.Far;
            j = j + 30;
            dec = Convert.ToDecimal(oferta.Rows[0]["netto"]);
            se = dec.ToString("### ### ###.00 PLN");
            e.Graphics.DrawString(se, font, br, b.X, j, formatLeft);
            j = j + 20;
            dec = Convert.ToDecimal(oferta.Rows[0]["vat"]);
            se = dec.ToString("### ### ###.00 PLN");
            e.Graphics.DrawString(se, font, br, b.X, j, formatLeft);
            j = j + 20;
            dec = Convert.ToDecimal(oferta.Rows[0]["brutto"]);
            se = dec.ToString("### ### ###.00 PLN");
            e.Graphics.DrawString(se, font, br, b.X, j, formatLeft);

            // ... data & czas ......................................................
            font = new Font("Verdana", 7, FontStyle.Italic);
            br = Brushes.Black;

            formatLeft.Alignment = StringAlignment.Far;

            DateTime dateTime = DateTime.Now;                       // bieżący czas

            // The print time in the current culture's format, right-aligned near the page foot.
            e.Graphics.DrawString(dateTime.ToString(), font, br, b.X, 1100, formatLeft);

            font = new Font("Verdana", 6, FontStyle.Italic);
            br = Brushes.DarkGray;
            // The page handler never sets HasMorePages, so each print or preview is a single page.
            e.Graphics.DrawString("Wydruk: Obvavan-CENNIK v." + prog_wer, font, br, 20, 1125);
        }
  
    }
}
