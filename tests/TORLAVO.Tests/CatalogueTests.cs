/*
 * Drives Form_c through reflection helpers and checks its behaviour over a three-item catalogue
 * and a two-line substitute table, both written to fresh temporary folders. The checks cover the
 * stock header, searching, item and substitute details, the current order, its printout and its
 * export. Each test opens the form through Open, whose arguments choose the update stamp and which
 * product the substitutes belong to. Rows are found by product code, not position. Any modal
 * window shown while a handler runs is answered by H.Modal.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TORLAVO.Tests
{
	public class CatalogueTests
	{
		/// <summary>
		/// xUnit makes a new instance for each test, so each test gets its own four folders and no
		/// order file carries over between tests. Within one test, reopening the form sees what the
		/// previous form saved.
		/// </summary>
		string data = H.Dir(), temp = H.Dir(), zams = H.Dir(), dir = H.Dir();

		Form_c Open(string upd_cz = "20261201123000", string let = "000", string zami = "FIL-100")
		{
			H.Xml(data+"cen_info.xml", "c_info",
				new[] { "indeks", "101", "kod_prod", "FIL-100", "nazwa", "Filtr oleju", "jedn_miary", "szt", "vat", "23", "cenas", "100", "stan", "7", "klucz", "olej", "flaga", "A" },
				new[] { "indeks", "102", "kod_prod", "FIL-200", "nazwa", "Filtr powietrza", "jedn_miary", "szt", "vat", "8", "cenas", "12.5", "stan", "0", "klucz", "", "flaga", "" },
				new[] { "indeks", "250", "kod_prod", "KLO-1", "nazwa", "Klocki hamulcowe", "jedn_miary", "kpl", "vat", "23", "cenas", "210.99", "stan", "3", "klucz", "hamulec", "flaga", "" });
			// XYZ-9 is not in the catalogue, which gives the missing-item detail checked later.
			H.Xml(data+"cen_zami.xml", "c_zami",
				new[] { "kod_prod", zami, "kod_prod_z", "FIL-200" },
				new[] { "kod_prod", zami, "kod_prod_z", "XYZ-9" });
			return new Form_c(42, data, temp, zams, dir, H.User(), dir+"cen_opc.xml", H.Par(upd_cz), let);
		}

		static DataGridView Grid(Form_c f, string name) { return H.Get<DataGridView>(f, name); }
		static string Box(Form_c f, string name) { return H.Get<TextBox>(f, name).Text; }

		/// <summary>
		/// Looks the code up in the grid's current order, so the tests don't depend on how Form_c
		/// sorts rows. It returns -1 when the code is absent.
		/// </summary>
		static int Row(Form_c f, string kod)
		{
			return Array.IndexOf(Codes(f, "grid_c"), kod);
		}

		// Enters a row of the substitutes as a click on it does and returns its detail.
		static string Substitute(Form_c f, int row)
		{
			H.Call(f, "grid_z_RowEnter", Grid(f, "grid_z"), new DataGridViewCellEventArgs(1, row));
			return H.Get<RichTextBox>(f, "rtb_z").Text;
		}

		static string[] Codes(Form_c f, string grid)
		{
			return Grid(f, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["kod_prod"].Value.ToString()).ToArray();
		}

		[Fact]
		public void Stock_column_is_dated_by_the_update_stamp_and_goes_without_date_before_any_update()
		{
			Form_c f = Open();
			// The 14-digit yyyyMMddHHmmss stamp is shown as dd.MM.yyyy HH:mm, with the seconds
			// dropped.
			Assert.Equal("01.12.2026 12:30", Grid(f, "grid_c").Columns["stan"].HeaderText);
			f.Close();

			// An empty stamp gives an empty header and an empty date in the substitute's stock
			// line, and all three items still load.
			f = Open("");
			Assert.Equal("", Grid(f, "grid_c").Columns["stan"].HeaderText);
			Assert.Equal(3, Grid(f, "grid_c").Rows.Count);
			H.Enter(f, Row(f, "FIL-100"));
			// Substitute row 0 is FIL-200, whose stock is 0.
			Assert.Contains("Stan (na dzień: ): 0", Substitute(f, 0));
			f.Close();
		}

		[Fact]
		public void Search_matches_code_prefix_name_or_key_part_and_indeks()
		{
			Form_c f = Open();
			TextBox seek = H.Get<TextBox>(f, "pole_seek");
			// The queries match, in turn, a code prefix, a word part found in a name or key, and
			// an indeks. An empty query brings back every row.
			seek.Text = "FIL";
			Assert.Equal(new[] { "FIL-100", "FIL-200" }, Codes(f, "grid_c"));
			seek.Text = "hamul";
			Assert.Equal(new[] { "KLO-1" }, Codes(f, "grid_c"));
			seek.Text = "olej";
			Assert.Equal(new[] { "FIL-100" }, Codes(f, "grid_c"));
			seek.Text = "250";
			Assert.Equal(new[] { "KLO-1" }, Codes(f, "grid_c"));
			seek.Text = "";
			Assert.Equal(3, Codes(f, "grid_c").Length);
			f.Close();
		}

		[Fact]
		public void Item_details_show_gross_price_and_substitutes_from_the_catalogue()
		{
			Form_c f = Open();
			H.Enter(f, Row(f, "FIL-100"));
			Assert.Equal("FIL-100", Box(f, "p_kod_prod"));
			Assert.Equal("Filtr oleju", Box(f, "p_nazwa"));
			Assert.Equal("szt", Box(f, "p_jedn_miary"));
			Assert.Equal("101", Box(f, "p_indeks"));
			// Numbers use a comma: stock has one decimal and the net price two.
			Assert.Equal("7,0", Box(f, "p_stan"));
			Assert.Equal("100,00", Box(f, "p_cenas"));
			// Gross is net plus VAT: 100 at 23% gives 123,00 PLN.
			Assert.Equal("123,00 PLN", Box(f, "p_cenab"));

			DataGridView z = Grid(f, "grid_z");
			Assert.Equal(2, z.Rows.Count);
			Assert.Equal("Filtr powietrza", z.Rows[0].Cells["nazwa"].Value);
			// The second substitute, XYZ-9, is missing from c_info, so its detail opens with the
			// missing-catalogue note.
			Assert.StartsWith("Indeks: brak w katalogu", Substitute(f, 1));

			Substitute(f, 0);
			// Double-clicking the entered substitute moves the detail box to it: 12.5 net at 8%
			// VAT gives 13,50 PLN.
			H.Click(f, "grid_z_DoubleClick");
			Assert.Equal("SZCZEGÓŁY ZAMIENNIKA", H.Get<GroupBox>(f, "gbox4").Text);
			Assert.Equal("FIL-200", Box(f, "p_kod_prod"));
			Assert.Equal("13,50 PLN", Box(f, "p_cenab"));
			f.Close();
		}

		[Fact]
		public void Catalogue_opens_when_its_first_item_has_no_substitutes()
		{
			// The substitutes are tied to KLO-1 instead of FIL-100. The form must still open, and
			// KLO-1 lists FIL-200 with its net price as stored, 12,5.
			Form_c f = Open(zami: "KLO-1");
			H.Enter(f, Row(f, "KLO-1"));
			DataGridView z = Grid(f, "grid_z");
			Assert.Equal("Filtr powietrza", z.Rows[0].Cells["nazwa"].Value);
			Assert.Contains("Cena det.netto: 12,5", Substitute(f, 0));
			f.Close();
		}

		[Fact]
		public void Current_order_takes_items_removes_selected_lines_and_clears_after_the_question()
		{
			Form_c f = Open();
			H.Add(f, Row(f, "FIL-100"), "2");
			H.Add(f, Row(f, "KLO-1"), "1");
			string said = null;
			// An empty quantity is refused with a message and nothing is added, so the order file
			// still holds two lines.
			H.Modal(() => H.Add(f, Row(f, "KLO-1"), ""), m => { said = H.Message(m); m.Close(); });
			Assert.Equal("Musisz podać poprawną ilość...", said);
			Assert.Equal(2, H.Count(File.ReadAllText(temp+"zam_akt.xml"), "<c_zamb>"));
			Assert.Contains("<ilosc>2</ilosc>", File.ReadAllText(temp+"zam_akt.xml"));

			DataGridView g = Grid(f, "grid_zam");
			g.ClearSelection();
			g.Rows[0].Selected = true;
			// Removing the selected first line leaves KLO-1 and drops FIL-100 from the file as
			// well.
			H.Click(f, "cms2_del1_Click");
			Assert.Equal(new[] { "KLO-1" }, Codes(f, "grid_zam"));
			Assert.DoesNotContain("FIL-100", File.ReadAllText(temp+"zam_akt.xml"));

			// Clearing asks first: No keeps the line, while Yes empties both the grid and
			// zam_akt.xml.
			H.Modal(() => H.Click(f, "cms2_del_all_Click"), m => m.DialogResult = DialogResult.No);
			Assert.Single(Codes(f, "grid_zam"));
			H.Modal(() => H.Click(f, "cms2_del_all_Click"), m => m.DialogResult = DialogResult.Yes);
			Assert.Empty(Codes(f, "grid_zam"));
			Assert.DoesNotContain("<c_zamb>", File.ReadAllText(temp+"zam_akt.xml"));
			f.Close();

			// A new form reads the emptied order file and starts with no lines.
			f = Open();
			Assert.Empty(Codes(f, "grid_zam"));
			f.Close();
		}

		[Fact]
		public void Control_printout_writes_the_order_as_text_then_asks_for_a_printer()
		{
			Form_c f = Open();
			H.Add(f, Row(f, "KLO-1"), "3");
			Form dialog = null;
			H.Modal(() => H.Click(f, "cms2_drk_Click"), d => { dialog = d; d.DialogResult = DialogResult.Cancel; });
			Assert.NotNull(dialog);
			string[] lines = File.ReadAllText(temp+"zam.tmp", System.Text.Encoding.GetEncoding(1250)).Split('\r');
			Assert.Equal("Aktualne zamówienie: ", lines[0]);
			Assert.Equal("  1.      250  KLO-1                Klocki hamulcowe            3       210,99", lines[4]);
			f.Close();
		}

		[Fact]
		public void Order_is_saved_to_an_xfr_file_and_an_empty_order_is_refused()
		{
			Form_c f = Open();
			string said = null;
			// With no lines, saving shows a message and writes nothing to zams.
			H.Modal(() => H.Click(f, "cms2_save_Click"), m => { said = H.Message(m); m.Close(); });
			Assert.Equal("Zamówienie musi mieć przynajmniej jedną pozycję...", said);
			Assert.Empty(Directory.GetFiles(zams));

			H.Add(f, Row(f, "FIL-100"), "5");
			H.Modal(() => H.Click(f, "cms2_save_Click"), m => m.Close());
			string xfr = Directory.GetFiles(zams).Single();
			string name = Path.GetFileNameWithoutExtension(xfr);
			// The xfr holds a header naming the file, then one CR-ended line per item: A, code,
			// name and the quantity padded to three digits (5 becomes 005), followed by empty
			// fields.
			Assert.Equal(name+".xfr|"+name+"||\rAFIL-100|Filtr oleju|005||||\r", File.ReadAllText(xfr));

			// The fractional quantity 1,5 makes the export refuse, and the earlier file stays the
			// only one.
			H.Add(f, Row(f, "KLO-1"), "1,5");
			H.Modal(() => H.Click(f, "cms2_save_Click"), m => { said = H.Message(m); m.Close(); });
			Assert.Equal("Plik xfr przyjmuje tylko ilości całkowite...", said);
			Assert.Single(Directory.GetFiles(zams));
			f.Close();
		}
	}
}
