using System;
using System.Data;
using System.Windows.Forms;

namespace TORLAVO
{
	/// <summary>
	/// Przeglądy serwisowe: only the window that frm_main opens; nothing more of it is known.
	/// </summary>
	public class Form_ser : Form
	{
		public Form_ser(int user_kd, string spth, string tpth, string upth,
		                string[] user, string par_plk, DataTable par_tab)
		{
			this.Text = "Przeglądy serwisowe";
		}
	}
}
