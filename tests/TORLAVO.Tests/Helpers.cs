using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TORLAVO.Tests
{
	static class H
	{
		const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		public static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, All).GetValue(o);
		}

		public static object Call(object o, string name, params object[] args)
		{
			try { return o.GetType().GetMethod(name, All).Invoke(o, args); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		// Calls a form's event handler as a click would.
		public static void Click(object o, string handler)
		{
			Call(o, handler, o, EventArgs.Empty);
		}

		// Enters a row of the catalogue as a click on it does.
		public static void Enter(Form_c f, int row)
		{
			Call(f, "grid_c_RowEnter", Get<DataGridView>(f, "grid_c"), new DataGridViewCellEventArgs(1, row));
		}

		// Adds the row's item to the current order with the quantity of the context menu.
		public static void Add(Form_c f, int row, string ilosc)
		{
			Enter(f, row);
			Get<ToolStripTextBox>(f, "pole_il_dozam").Text = ilosc;
			Click(f, "dodajDoZamówienia");
		}

		// Runs open(); each modal window that it shows meanwhile goes to answer, which closes it.
		public static void Modal(Action open, Action<Form> answer)
		{
			List<Form> known = Application.OpenForms.Cast<Form>().ToList();
			Timer t = new Timer();
			t.Interval = 100;
			t.Tick += (s, e) =>
			{
				Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => !known.Contains(x) && x.Visible);
				if (f == null) return;
				known.Add(f);
				answer(f);
			};
			t.Start();
			try { open(); }
			finally { t.Stop(); t.Dispose(); }
		}

		// How many times what stands in s.
		public static int Count(string s, string what)
		{
			return s.Split(new[] { what }, StringSplitOptions.None).Length - 1;
		}

		// The text of a message box that Modal hands on.
		public static string Message(Form f)
		{
			return Get<string>(f, "msgbox_text");
		}

		public static string Dir()
		{
			string d = Path.Combine(Path.GetTempPath(), "torlavo-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(d);
			return d + Path.DirectorySeparatorChar;
		}

		// A table of rows of name=value pairs, all text.
		public static DataTable Table(string table, params string[][] rows)
		{
			DataTable t = new DataTable(table);
			foreach (string[] row in rows)
			{
				DataRow r = t.NewRow();
				for (int i = 0; i < row.Length; i += 2)
				{
					if (!t.Columns.Contains(row[i])) t.Columns.Add(row[i]);
					r[row[i]] = row[i+1];
				}
				t.Rows.Add(r);
			}
			return t;
		}

		// Writes the table's XML without schema.
		public static void Xml(string plk, string table, params string[][] rows)
		{
			Table(table, rows).WriteXml(plk);
		}

		// The licence data array of frm_main.czytaj_user, with the settings for the supplier's
		// server and the stock database blank.
		public static string[] User()
		{
			string[] u = Enumerable.Repeat("", 39).ToArray();
			u[0] = "000042"; u[4] = "Serwis"; u[5] = "Sp.k."; u[6] = "00-001 Miasto"; u[7] = "ul.Krótka 1";
			return u;
		}

		// The parameter table as frm_main makes it, with its one row.
		public static DataTable Par(string upd_cz)
		{
			DataSet ds = new DataSet("CEN_PARAM");
			DataTable t = ds.Tables.Add("c_opc");
			foreach (string k in new[] { "user_pth", "data_typ", "data_pth", "temp_pth", "zams_pth", "upd_cz", "upd_pj", "upd_sr", "user_web" })
				t.Columns.Add(k, typeof(string));
			DataRow r = t.NewRow();
			r["upd_cz"] = upd_cz; r["upd_pj"] = ""; r["upd_sr"] = "";
			t.Rows.Add(r);
			return t;
		}
	}

	// Debian's pyftpdlib on 127.0.0.1 and a free port, with a user and a writable folder: the
	// supplier's server.
	public sealed class Ftp : IDisposable
	{
		public readonly string Root = H.Dir();
		public readonly string Host;
		readonly Process p;

		public Ftp()
		{
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			Host = "127.0.0.1:"+port;
			ProcessStartInfo si = new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p "+port+" -w -u dealer -P tajne -d "+Root);
			si.UseShellExecute = false;
			si.RedirectStandardError = true;
			p = Process.Start(si);
			p.ErrorDataReceived += (s, e) => { };
			p.BeginErrorReadLine();
			for (int i = 0; i < 100; i++)
			{
				try { new TcpClient("127.0.0.1", port).Close(); return; }
				catch (SocketException) { System.Threading.Thread.Sleep(100); }
			}
			throw new InvalidOperationException("FTP server did not start");
		}

		// The user array of a licensed dealer (code 42) whose server folder is fol.
		public string[] User(string fol)
		{
			string[] u = H.User();
			u[10] = Host; u[11] = fol; u[12] = "dealer"; u[13] = "tajne";
			return u;
		}

		public void Dispose()
		{
			p.Kill();
		}
	}
}
