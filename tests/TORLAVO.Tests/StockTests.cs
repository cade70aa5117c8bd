/*
 * Checks that Form_c reads stock from the database named in fields 34 to 37 of the user array.
 * Before each test CEN_STANY is filled with three rows; the tests then ask about the rows of a
 * four-item catalogue and read the stock box and the label.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

namespace TORLAVO.Tests
{
	// Needs the MariaDB database that .ci/run makes: torlavo_test on 127.0.0.1, with CEN_STANY
	// from src/CEN_STANY.sql.
	public class StockTests
	{
		/// <summary>
		/// The database and account are used both to fill the table and, through the user array, by
		/// Form_c.
		/// </summary>
		const string Baza = "torlavo_test", Uzytkownik = "torlavo", Haslo = "torlavo_haslo";

		public StockTests()
		{
			using (MySqlConnection cn = new MySqlConnection("Server=127.0.0.1; Database="+Baza+"; Uid="+Uzytkownik+"; Pwd="+Haslo+";"))
			{
				cn.Open();
				// Emptying the table first means each test sees exactly the three rows below.
				new MySqlCommand("DELETE FROM CEN_STANY", cn).ExecuteNonQuery();
				// Each triple is indeks, stan and stan_dp. All the rows share one update time,
				// which lab_s is expected to show.
				foreach (int[] r in new[] { new[] { 101, 5, 5 }, new[] { 102, 4, 9 }, new[] { 103, -2, -2 } })
				{
					MySqlCommand ins = new MySqlCommand("INSERT INTO CEN_STANY (indeks, stan, stan_dp, data_akt) VALUES (@i, @s, @d, @t)", cn);
					ins.Parameters.AddWithValue("@i", r[0]);
					ins.Parameters.AddWithValue("@s", r[1]);
					ins.Parameters.AddWithValue("@d", r[2]);
					ins.Parameters.AddWithValue("@t", new DateTime(2026, 12, 10, 7, 45, 0));
					ins.ExecuteNonQuery();
				}
			}
		}

		static Form_c Open(string server)
		{
			string data = H.Dir();
			H.Xml(data+"cen_info.xml", "c_info",
				new[] { "indeks", "101", "kod_prod", "A-1", "nazwa", "Pierwsza" },
				new[] { "indeks", "102", "kod_prod", "B-2", "nazwa", "Druga" },
				new[] { "indeks", "250", "kod_prod", "C-3", "nazwa", "Trzecia" },
				new[] { "indeks", "103", "kod_prod", "D-4", "nazwa", "Czwarta" });
			string[] u = H.User();
			u[34] = server; u[35] = Baza; u[36] = Uzytkownik; u[37] = Haslo;
			return new Form_c(42, data, data, data, data, u, data+"cen_opc.xml", H.Par(""), "000");
		}

		static string Ask(Form_c f, int row)
		{
			H.Enter(f, row);
			H.Click(f, "linkl2_Click");
			return H.Get<TextBox>(f, "p_stan").Text;
		}

		[Fact]
		public void Stock_is_read_from_the_database_named_in_the_user_settings()
		{
			Form_c f = Open("127.0.0.1");
			Assert.Equal("sprawdź dostępność!", H.Get<LinkLabel>(f, "linkl2").Text);
			// When stan and stan_dp are equal, only the number is shown; when they differ, dost.
			// with stan_dp is added. The last two rows cover negative stock and an indeks missing
			// from CEN_STANY, and both read zero na stanie.
			Assert.Equal("5", Ask(f, 0));
			Assert.Equal(new DateTime(2026, 12, 10, 7, 45, 0).ToString(), H.Get<Label>(f, "lab_s").Text);
			Assert.Equal("4(dost.9)", Ask(f, 1));
			Assert.Equal("zero na stanie", Ask(f, 2));
			Assert.Equal("zero na stanie", Ask(f, 3));
			f.Dispose();
		}

		[Fact]
		public void An_unreachable_stock_server_gives_no_answer()
		{
			// An unreachable address gives brak odpowiedzi and leaves the label's default text.
			Form_c f = Open("127.0.0.2");
			Assert.Equal("brak odpowiedzi", Ask(f, 0));
			Assert.Equal("Stan u dostawcy", H.Get<Label>(f, "lab_s").Text);
			f.Dispose();
		}
	}
}
