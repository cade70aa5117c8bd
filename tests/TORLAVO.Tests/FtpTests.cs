/*
 * Runs Form_c against the local FTP server fixture that the whole class shares. Each test uses a
 * new remote folder under the server root, four new local folders and a two-item catalogue. Tests
 * place files directly in the served folder and call the handlers through reflection. They then
 * check what was downloaded, how the catalogue, substitutes, parameter row and order files
 * changed, and what was uploaded. The stamp passed to Open decides which remote updates count as
 * newer.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TORLAVO.Tests
{
	public class FtpTests : IClassFixture<Ftp>
	{
		readonly Ftp ftp;
		/// <summary>
		/// A random folder name keeps each test's remote files apart on the one server. The
		/// trailing slash lets ssz_ftp append file names directly.
		/// </summary>
		readonly string fol = Guid.NewGuid().ToString("N")+"/files/";
		readonly string data = H.Dir(), temp = H.Dir(), zams = H.Dir(), dir = H.Dir();
		/// <summary>
		/// The same remote folder seen on disk through the server root; tests write and read remote
		/// files here.
		/// </summary>
		string Remote { get { return ftp.Root+fol; } }

		public FtpTests(Ftp ftp)
		{
			this.ftp = ftp;
			Directory.CreateDirectory(Remote);
			H.Xml(data+"cen_info.xml", "c_info",
				new[] { "indeks", "101", "kod_prod", "FIL-100", "nazwa", "Filtr oleju", "jedn_miary", "szt", "vat", "23", "cenas", "100", "stan", "7" },
				new[] { "indeks", "250", "kod_prod", "KLO-1", "nazwa", "Klocki hamulcowe", "jedn_miary", "kpl", "vat", "23", "cenas", "210.5", "stan", "3" });
		}

		Form_c Open(string upd_cz, string let = "000")
		{
			// ftp.User(fol) fills the server, folder and account fields of the user array, so
			// Form_c connects to this fixture.
			return new Form_c(42, data, temp, zams, dir, ftp.User(fol), dir+"cen_opc.xml", H.Par(upd_cz), let);
		}

		[Fact]
		public void Updates_newer_than_the_stamp_are_downloaded_and_applied()
		{
			// An update is a set of files that share a 14-digit stamp prefix. _info replaces the
			// catalogue (KLO-1 disappears), _stan sets stock and price, and _zami replaces the
			// substitutes.
			H.Xml(Remote+"20261205080000_info.xml", "c_info",
				new[] { "indeks", "101", "kod_prod", "FIL-100", "nazwa", "Filtr oleju", "vat", "23", "cenas", "1", "stan", "0" },
				new[] { "indeks", "300", "kod_prod", "NOW-1", "nazwa", "Nowa pozycja", "vat", "23", "cenas", "1", "stan", "0" });
			// Stock and price arrive in thousandths: 12000 becomes stock 12 and 99500 becomes
			// price 99.5, overriding the cenas of 1 from _info.
			H.Xml(Remote+"20261205080000_stan.xml", "c_stan",
				new[] { "indeks", "101", "stan", "12000", "cena", "99500" },
				new[] { "indeks", "300", "stan", "2500", "cena", "1250" });
			H.Xml(Remote+"20261205080000_zami.xml", "c_zami", new[] { "kod_prod", "NOW-1", "kod_prod_z", "FIL-100" });
			// Unstamped pictures are fetched as well. Files in the subfolder named by the user
			// code go to dir, next to the parameter file.
			File.WriteAllBytes(Remote+"pic_small.jpg", new byte[] { 1, 2, 3 });
			File.WriteAllBytes(Remote+"pic_big.jpg", new byte[] { 4, 5 });
			Directory.CreateDirectory(Remote+"000042");
			File.WriteAllText(Remote+"000042/cv_user.ssz", "plik użytkownika");

			Form_c f = Open("20261201000000");
			// The null event args show that the handler runs the whole update without them.
			H.Call(f, "linkl1_LinkClicked", f, null);

			// Every fetched file lands in data\import. The names are sorted ordinally so the
			// comparison is stable.
			Assert.Equal(new[] { "20261205080000_info.xml", "20261205080000_stan.xml", "20261205080000_zami.xml", "pic_big.jpg", "pic_small.jpg" },
			             Directory.GetFiles(data+"import").Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
			DataRow[] rows = f.cinfo.Select("", "indeks");
			Assert.Equal(new[] { "FIL-100", "NOW-1" }, rows.Select(r => r["kod_prod"].ToString()));
			Assert.Equal(12m, rows[0]["stan"]);
			Assert.Equal(99.5m, rows[0]["cenas"]);
			Assert.Equal(2.5m, rows[1]["stan"]);
			Assert.Equal(1.25m, rows[1]["cenas"]);
			Assert.Contains("<kod_prod>NOW-1</kod_prod>", File.ReadAllText(data+"cen_info.xml"));
			Assert.Contains("<kod_prod_z>FIL-100</kod_prod_z>", File.ReadAllText(data+"cen_zami.xml"));
			// The stored stamp moves on to the newest update applied.
			Assert.Contains("<upd_cz>20261205080000</upd_cz>", File.ReadAllText(dir+"cen_opc.xml"));
			Assert.Equal("plik użytkownika", File.ReadAllText(dir+"cv_user.ssz"));

			// Damaged downloads leave the catalogue and the substitutes as they were.
			File.WriteAllText(Remote+"20261206080000_info.xml", "<NewDataSet><c_info><indeks>1</indeks>");
			File.WriteAllText(Remote+"20261206080000_zami.xml", "<NewDataSet><c_zami>");
			// Both damaged files are newer than the stored stamp, so both are fetched, and reading
			// them fails.
			H.Call(f, "linkl1_LinkClicked", f, null);
			Assert.Equal(new[] { "FIL-100", "NOW-1" }, f.cinfo.Select("", "indeks").Select(r => r["kod_prod"].ToString()));
			Assert.Contains("<kod_prod>NOW-1</kod_prod>", File.ReadAllText(data+"cen_info.xml"));
			Assert.Equal("FIL-100", f.czami.Rows[0]["kod_prod_z"]);
			Assert.Contains("<kod_prod_z>FIL-100</kod_prod_z>", File.ReadAllText(data+"cen_zami.xml"));
			f.Dispose();
		}

		[Fact]
		public void An_update_not_newer_than_the_stamp_is_not_downloaded()
		{
			// A stamp one second past the stored one counts as newer, and it is fetched and
			// applied.
			H.Xml(Remote+"20261205080001_zami.xml", "c_zami", new[] { "kod_prod", "FIL-100", "kod_prod_z", "KLO-1" });
			Form_c f = Open("20261205080000");
			H.Call(f, "linkl1_LinkClicked", f, null);
			Assert.Equal(new[] { "20261205080001_zami.xml" }, Directory.GetFiles(data+"import").Select(Path.GetFileName));
			Assert.Equal("KLO-1", f.czami.Rows[0]["kod_prod_z"]);
			Assert.Contains("<upd_cz>20261205080001</upd_cz>", File.ReadAllText(dir+"cen_opc.xml"));
			f.Dispose();

			// One update equal to the stored stamp and one older: neither is fetched, and stock 7
			// stays.
			H.Xml(Remote+"20261205080001_info.xml", "c_info", new[] { "indeks", "1", "kod_prod", "OLD-1" });
			H.Xml(Remote+"20261204000000_stan.xml", "c_stan", new[] { "indeks", "101", "stan", "1000", "cena", "1000" });
			f = Open("20261205080001");
			H.Call(f, "linkl1_LinkClicked", f, null);
			Assert.Empty(Directory.GetFiles(data+"import"));
			Assert.Equal(new[] { "FIL-100", "KLO-1" }, f.cinfo.Select("", "indeks").Select(r => r["kod_prod"].ToString()));
			Assert.Equal(7m, f.cinfo.Select("indeks=101")[0]["stan"]);
			f.Dispose();
		}

		[Fact]
		public void Order_is_sent_to_the_server_archived_and_cleared()
		{
			// H.Add picks rows by position here: 0 is FIL-100 and 1 is KLO-1.
			Form_c f = Open("");
			H.Add(f, 0, "2");
			H.Add(f, 1, "1,5");
			string said = null;
			H.Modal(() => H.Click(f, "cms2_send_Click"), m => { said = H.Message(m); m.Close(); });
			Assert.Equal("Wysłano...", said);

			string zmc = Directory.GetFiles(Remote, "*.zmc").Single();
			// The name is a 14-digit stamp, a six-digit order number starting at 000001 and the
			// six-digit user code.
			Assert.Matches(@"^\d{14}_000001_000042\.zmc$", Path.GetFileName(zmc));
			DataTable sent = new DataTable();
			sent.ReadXml(zmc);
			// Quantities and prices are sent in thousandths: 1,5 becomes 1500 and 210.5 becomes
			// 210500.
			Assert.Equal(new[] { "FIL-100 2000 100000", "KLO-1 1500 210500" },
			             sent.Rows.Cast<DataRow>().Select(r => r["kod_prod"]+" "+r["ilosc"]+" "+r["cena"]));
			// The archived value is the order total: 2 × 100 + 1.5 × 210.5 = 515.75.
			Assert.Contains("<wartosc>515.75</wartosc>", File.ReadAllText(data+"zam_arch.xml"));
			// zam_part gets one c_zampa per line, and the current order is then emptied in memory
			// and in zam_akt.xml.
			Assert.Equal(2, H.Count(File.ReadAllText(data+"zam_part.xml"), "<c_zampa>"));
			Assert.Empty(f.czamb.Rows);
			Assert.DoesNotContain("<c_zamb>", File.ReadAllText(temp+"zam_akt.xml"));

			H.Add(f, 0, "1");
			H.Modal(() => H.Click(f, "cms2_send_Click"), m => m.Close());
			// The order number moves to 000002, and the archive and line files keep growing.
			Assert.Single(Directory.GetFiles(Remote, "*_000002_000042.zmc"));
			Assert.Equal(2, H.Count(File.ReadAllText(data+"zam_arch.xml"), "<c_zamar>"));
			Assert.Equal(3, H.Count(File.ReadAllText(data+"zam_part.xml"), "<c_zampa>"));
			f.Dispose();
		}

		[Fact]
		public void Sending_is_refused_without_the_permission_to_order()
		{
			// With let "100", sending is refused: a message is shown, nothing is uploaded and the
			// line stays.
			Form_c f = Open("", "100");
			H.Add(f, 0, "2");
			string said = null;
			H.Modal(() => H.Click(f, "cms2_send_Click"), m => { said = H.Message(m); m.Close(); });
			Assert.StartsWith("Bezpośrednie wysyłanie zamówień jest niedostępne", said);
			Assert.Empty(Directory.GetFiles(Remote));
			Assert.Single(f.czamb.Rows);
			f.Dispose();
		}

		[Fact]
		public void Availability_question_goes_to_the_server_and_its_answer_is_shown()
		{
			// The user subfolder is where the answer file is placed later.
			Directory.CreateDirectory(Remote+"000042");
			Form_c f = Open("");
			H.Enter(f, 1);
			H.Click(f, "linkl2_Click");
			string ask = Directory.GetFiles(Remote, "*.ask").Single();
			// The indeks is padded to eight digits. Quantity 1000 is one unit in thousandths.
			Assert.Matches(@"^\d{14}_00000250_000042\.ask$", Path.GetFileName(ask));
			Assert.Contains("<ilosc>1000</ilosc>", File.ReadAllText(ask));

			// With no answer yet, the timer keeps polling.
			H.Click(f, "timer1_Tick");
			Assert.True(H.Get<Timer>(f, "timer1").Enabled);

			// The answer mirrors the question's name with .ans and sits in the user subfolder.
			// Each l element becomes one line of pole_info.
			string ans = Remote+"000042/20261213101010_00000250_000042.ans";
			File.WriteAllText(ans, "<odp><l>KLO-1 Klocki hamulcowe</l><l>dostępne: 4 kpl</l></odp>");
			H.Click(f, "timer1_Tick");
			Assert.Equal("KLO-1 Klocki hamulcowe\rdostępne: 4 kpl\r", H.Get<RichTextBox>(f, "pole_info").Text.Replace("\n", "\r"));
			// Once read, the answer is moved to data\ask_ans and the link offers to hide the
			// answer window.
			Assert.False(File.Exists(ans));
			Assert.True(File.Exists(data+"ask_ans/20261213101010_00000250_000042.ans"));
			Assert.Equal("ukryj okno odpowiedzi", H.Get<LinkLabel>(f, "linkl2").Text);
			f.Dispose();
		}
	}
}
