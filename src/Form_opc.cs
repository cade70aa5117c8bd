/*
 * Builds a dialog that edits one DataRow: for each column of the row's table it places a label and
 * a text box holding that column's value, each pair 24 pixels below the previous one. OK writes
 * every box back into the row, saves the "c_opc" table of the data set to the given file and
 * closes with OK. Cancel closes without touching the row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TORLAVO
{
	/// <summary>
	/// Parametry pracy: one labelled box for each column of the parameter row.
	/// </summary>
	public class Form_opc : Form
	{
		private string    plk_par;
		private DataSet   baza_par;
		private DataRow   rek_par;
		private TextBox[] pola;

		public Form_opc(string par_plk, DataSet par_baza, DataRow par_rek)
		{
			plk_par  = par_plk;
			baza_par = par_baza;
			rek_par  = par_rek;

			DataColumnCollection kol = rek_par.Table.Columns;
			// pola[i] stands for column i, and the OK handler relies on that order to write the
			// values back by index.
			pola = new TextBox[kol.Count];
			for (int i = 0; i < kol.Count; i++)
			{
				Label lab    = new Label();
				lab.Text     = kol[i].ColumnName;
				lab.Location = new Point(10, 13+i*24);
				lab.AutoSize = true;
				pola[i]          = new TextBox();
				pola[i].Name     = kol[i].ColumnName;
				pola[i].Text     = rek_par[i].ToString();
				pola[i].Location = new Point(100, 10+i*24);
				pola[i].Width    = 380;
				this.Controls.Add(lab);
				this.Controls.Add(pola[i]);
			}

			Button bt_ok        = new Button();
			bt_ok.Text          = "OK";
			bt_ok.Location      = new Point(320, 20+kol.Count*24);
			bt_ok.Click        += new EventHandler(bt_ok_Click);
			Button bt_anuluj    = new Button();
			bt_anuluj.Text      = "Anuluj";
			bt_anuluj.Location  = new Point(405, 20+kol.Count*24);
			bt_anuluj.DialogResult = DialogResult.Cancel;
			this.Controls.Add(bt_ok);
			this.Controls.Add(bt_anuluj);
			this.AcceptButton    = bt_ok;
			this.CancelButton    = bt_anuluj;
			this.ClientSize      = new Size(495, 55+kol.Count*24);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Text            = "Parametry pracy";
		}

		private void bt_ok_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < pola.Length; i++)
				rek_par[i] = pola[i].Text;
			// Only "c_opc" is written, so the edit reaches the file only when rek_par belongs to
			// that table. Setting DialogResult afterwards ends the modal dialog.
			baza_par.Tables["c_opc"].WriteXml(plk_par);
			this.DialogResult = DialogResult.OK;
		}
	}
}
