/*
 * Checks frm_main's start-up and its parameters dialog. Before frm_main is built, a cen_opc.xml is
 * written into a new folder, and that folder is made the current directory.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TORLAVO.Tests
{
	public class MainTests
	{
		static frm_main Start(string dir)
		{
			Environment.CurrentDirectory = dir;
			// web_nN and web_aN give the text and address of menu item sm_webN, and the address
			// goes into Tag.
			H.Xml(dir+"cen_opc.xml", "c_opc", new[] {
				"user_pth", dir, "data_typ", "L", "data_pth", "", "temp_pth", dir, "zams_pth", dir,
				"upd_cz", "", "upd_pj", "", "upd_sr", "", "user_web", "",
				"web_n1", "Poczta", "web_a1", "http://poczta.test", "web_n2", "Pogoda", "web_a2", "http://pogoda.test",
				"web_n3", "zdefiniuj...", "web_n4", "zdefiniuj...", "web_n5", "zdefiniuj..." });
			return new frm_main("1.01a");
		}

		[Fact]
		public void Start_reads_the_parameter_file_and_runs_without_licence()
		{
			string dir = H.Dir();
			frm_main m = Start(dir);

			ToolStripMenuItem web1 = H.Get<ToolStripMenuItem>(m, "sm_web1");
			ToolStripMenuItem web2 = H.Get<ToolStripMenuItem>(m, "sm_web2");
			Assert.Equal("Poczta", web1.Text);
			Assert.Equal("http://poczta.test", web1.Tag);
			Assert.Equal("Pogoda", web2.Text);
			Assert.Equal("http://pogoda.test", web2.Tag);
			// With no licence file, the user label shows the user path and a note, and user[0] is
			// "0".
			Assert.Equal(dir+" - brak pliku licencyjnego", H.Get<Label>(m, "lab_user").Text.Split('(')[0].TrimEnd());
			Assert.Equal("0", m.user[0]);
			m.Dispose();
		}

		[Fact]
		public void Parameters_dialog_saves_on_OK_and_changes_nothing_on_cancel()
		{
			string dir  = H.Dir();
			string data = H.Dir();
			frm_main m = Start(dir);
			string before = File.ReadAllText(dir+"cen_opc.xml");

			// Cancel leaves the file byte for byte the same and leaves the menu unchanged.
			H.Modal(() => H.Click(m, "menu_opc_Click"), f =>
			{
				f.Controls["web_n3"].Text = "Odrzucone";
				((Button)f.CancelButton).PerformClick();
			});
			Assert.Equal(before, File.ReadAllText(dir+"cen_opc.xml"));
			Assert.Equal("zdefiniuj...", H.Get<ToolStripMenuItem>(m, "sm_web3").Text);

			// OK saves the edits and rebuilds sm_web3. With data_typ N, baza_pth becomes the new
			// data_pth.
			H.Modal(() => H.Click(m, "menu_opc_Click"), f =>
			{
				f.Controls["data_typ"].Text = "N";
				f.Controls["data_pth"].Text = data;
				f.Controls["web_n3"].Text   = "Serwis";
				f.Controls["web_a3"].Text   = "http://serwis.test";
				((Button)f.AcceptButton).PerformClick();
			});
			string saved = File.ReadAllText(dir+"cen_opc.xml");
			Assert.Contains("<data_pth>"+data+"</data_pth>", saved);
			Assert.Contains("<web_a3>http://serwis.test</web_a3>", saved);
			ToolStripMenuItem web3 = H.Get<ToolStripMenuItem>(m, "sm_web3");
			Assert.Equal("Serwis", web3.Text);
			Assert.Equal("http://serwis.test", web3.Tag);
			Assert.Equal(data, H.Get<string>(m, "baza_pth"));
			m.Dispose();
		}
	}
}
