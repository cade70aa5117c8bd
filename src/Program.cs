/*
 * Runs frm_main, given the version string, as the application's window.
 */
using System;
using System.Windows.Forms;

namespace TORLAVO
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new frm_main("1.01a"));
		}
	}
}
