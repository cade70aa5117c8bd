/*
 * Exercises Form_kat over four XML tables written with schema (makes, models, versions, equipment)
 * and a logo image in data\import, all in one new folder per test. Choose walks the combo boxes
 * down to one version and ticks an option. The tests then check the list contents and order, the
 * price fields, and the offer row and the page produced by printing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TORLAVO.Tests
{
	public class VehicleTests
	{
		readonly string data = H.Dir();

		public VehicleTests()
		{
			H.Table("t_mar",
				new[] { "kod_mr", "AU", "marka", "Aurora" },
				new[] { "kod_mr", "BO", "marka", "Borea" }).WriteXml(data+"sps_mar.xml", XmlWriteMode.WriteSchema);
			// Models are expected in pozycja order, not file order: Borea Sedan has pozycja 1, so
			// it comes first.
			H.Table("t_mod",
				new[] { "kod_mr", "AU", "kod_md", "A1", "model", "Aurora Mini", "pozycja", "1" },
				new[] { "kod_mr", "BO", "kod_md", "B5", "model", "Borea Kombi", "pozycja", "2" },
				new[] { "kod_mr", "BO", "kod_md", "B3", "model", "Borea Sedan", "pozycja", "1" }).WriteXml(data+"sps_mod.xml", XmlWriteMode.WriteSchema);
			// Prices are in hundredths: 8500000 is shown as 85 000,00.
			H.Table("t_wer",
				new[] { "kod_mr", "AU", "kod_md", "A1", "kod_wr", "A1B", "nazwa", "1.0 Basic", "pozycja", "1", "cena_s", "4990000" },
				new[] { "kod_mr", "BO", "kod_md", "B5", "kod_wr", "B5C", "nazwa", "1.6 Comfort", "pozycja", "1", "cena_s", "8500000" },
				new[] { "kod_mr", "BO", "kod_md", "B5", "kod_wr", "B5E", "nazwa", "2.0 Elegance", "pozycja", "2", "cena_s", "9900000" }).WriteXml(data+"sps_wer.xml", XmlWriteMode.WriteSchema);
			// standard T marks built-in equipment, which is listed without a price and ticked from
			// the start. N and empty both mark options, which are listed with their cena_s.
			H.Table("t_wyp",
				new[] { "kod_mr", "BO", "kod_md", "B5", "kod_wr", "B5C", "kod_wp", "KLM", "opis_1", "Klimatyzacja", "opis_2", "", "standard", "T", "cena_r", "0", "cena_s", "0" },
				new[] { "kod_mr", "BO", "kod_md", "B5", "kod_wr", "B5C", "kod_wp", "NAV", "opis_1", "Nawigacja ", "opis_2", "z mapami", "standard", "N", "cena_r", "360000", "cena_s", "350005" },
				new[] { "kod_mr", "BO", "kod_md", "B5", "kod_wr", "B5C", "kod_wp", "HAK", "opis_1", "Hak", "opis_2", "", "standard", "", "cena_r", "150000", "cena_s", "120000" }).WriteXml(data+"sps_wyp.xml", XmlWriteMode.WriteSchema);
			Directory.CreateDirectory(data+"import");
			using (Bitmap logo = new Bitmap(120, 40))
			{
				Graphics.FromImage(logo).Clear(Color.LightGray);
				logo.Save(data+"import/pic_small.jpg", ImageFormat.Jpeg);
			}
		}

		Form_kat Open()
		{
			return new Form_kat("1.01a", 42, new[] { "Serwis", "Sp.k.", "00-001 Miasto", "ul.Krótka 1" }, data, data, data, null, null, null, null);
		}

		static string Text(Form_kat f, string name) { return H.Get<TextBox>(f, name).Text.Trim(); }

		/// <summary>
		/// Reads each item's display column, since the boxes are bound to DataRowViews.
		/// </summary>
		static string[] Items(ComboBox cb) { return cb.Items.Cast<DataRowView>().Select(r => r[cb.DisplayMember].ToString()).ToArray(); }

		// Chooses Borea > Borea Kombi > 1.6 Comfort and ticks the navigation.
		static void Choose(Form_kat f)
		{
			H.Get<ComboBox>(f, "cb_mar").SelectedIndex = 1;
			ComboBox mod = H.Get<ComboBox>(f, "cb_mod");
			Assert.Equal(new[] { "Borea Sedan", "Borea Kombi" }, Items(mod));
			mod.SelectedIndex = 1;
			Assert.Equal(new[] { "1.6 Comfort", "2.0 Elegance" }, Items(H.Get<ComboBox>(f, "cb_wer")));
			Assert.Equal("B5C", Text(f, "p_wer"));

			CheckedListBox clb = H.Get<CheckedListBox>(f, "clb1");
			// opis_1 and opis_2 are joined with a single space. An option's price is grouped with
			// spaces and followed by zł.
			Assert.Equal(new[] { "Klimatyzacja   (standard - KLM)", "Nawigacja z mapami   (opcja - NAV)    3 500,05 zł", "Hak   (opcja - HAK)    1 200,00 zł" },
			             clb.Items.Cast<string>());
			Assert.Equal(new[] { 0 }, clb.CheckedIndices.Cast<int>());
			clb.SetItemChecked(1, true);
			clb.SelectedIndex = 1;
		}

		[Fact]
		public void Choosing_a_vehicle_and_ticking_an_option_gives_net_VAT_and_gross()
		{
			Form_kat f = Open();
			Assert.Equal(new[] { "Aurora", "Borea" }, Items(H.Get<ComboBox>(f, "cb_mar")));
			// On opening, the first version of the first make is priced.
			Assert.Equal("49 900,00", Text(f, "pole_cenas"));

			Choose(f);
			Assert.Equal("85 000,00", Text(f, "pole_cenas"));
			Assert.Equal("3 500,05", Text(f, "pole_suma_wyp"));
			// Net is the base price plus the ticked options: 85 000,00 + 3 500,05 = 88 500,05. VAT
			// at 23% is 20 355,0115, shown as 20 355,01, and gross is 108 855,06.
			Assert.Equal("88 500,05", Text(f, "pole_netto"));
			Assert.Equal("20 355,01", Text(f, "pole_vat"));
			Assert.Equal("108 855,06", Text(f, "pole_brutto"));

			// The space key unticks the selected option and ticks it again.
			CheckedListBox clb = H.Get<CheckedListBox>(f, "clb1");
			// OnKeyPress is protected, so it is reached through reflection. Space toggles the
			// selected item, index 1.
			H.Call(clb, "OnKeyPress", new KeyPressEventArgs(' '));
			Assert.Equal("85 000,00", Text(f, "pole_netto"));
			H.Call(clb, "OnKeyPress", new KeyPressEventArgs(' '));
			Assert.Equal("88 500,05", Text(f, "pole_netto"));

			// A model without versions has no price and no equipment.
			H.Get<ComboBox>(f, "cb_mod").SelectedIndex = 0;
			Assert.Equal("---", Text(f, "p_wer"));
			Assert.Equal(",00", Text(f, "pole_suma_wyp"));
			Assert.Equal(",00", Text(f, "pole_netto"));
			f.Dispose();
		}

		[Fact]
		public void The_offer_is_rendered_through_the_print_preview()
		{
			Form_kat f = Open();
			Choose(f);
			H.Get<CheckBox>(f, "ch_dr").Checked = true;
			PreviewPageInfo[] pages = null;
			// The preview's document is printed into a PreviewPrintController, so the page images
			// can be checked without a printer.
			H.Modal(() => H.Click(f, "bt_dr_Click"), d =>
			{
				PrintDocument doc = ((PrintPreviewDialog)d).Document;
				PreviewPrintController ctrl = new PreviewPrintController();
				doc.PrintController = ctrl;
				doc.Print();
				pages = ctrl.GetPreviewPageInfo();
				d.Close();
			});

			// The offer row holds prices as comma decimals without grouping, and the first entry
			// of the name array.
			DataRow o = f.oferta.Rows[0];
			Assert.Equal("Borea 1.6 Comfort 85000,00 3500,05 88500,05 20355,01 108855,06 Serwis",
			             string.Join(" ", o["marka"], o["wersja"], o["cena_baz"], o["cena_wyp"], o["netto"], o["vat"], o["brutto"], o["nazwa_1"]));
			Assert.Single(pages);
			Bitmap page = (Bitmap)pages[0].Image;
			int dark = 0;
			// Counting dark pixels on every second column and row checks that the single page
			// carries content, not its exact layout.
			for (int x = 0; x < page.Width; x += 2)
				for (int y = 0; y < page.Height; y += 2)
					if (page.GetPixel(x, y).GetBrightness() < 0.5f) dark++;
			Assert.True(dark > 800, "the page holds "+dark+" dark pixels");
			f.Dispose();
		}
	}
}
