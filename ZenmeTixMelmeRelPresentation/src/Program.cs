using System;
using System.Windows.Forms;
using ZenmeTix.MelmeRel.BusinessEntities;
using ZenmeTix.MelmeRel.Common;
using ZenmeTix.MelmeRel.DataAdapter;

namespace ZenmeTix.MelmeRel.Presentation
{
	static class Program
	{
		/// <summary>
		/// Opens the database (the working directory is the program folder), upgrades and
		/// initialises it, loads the seeded user and runs the main window.
		/// </summary>
		[STAThread]
		static void Main()
		{
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture(Globals.GetCulture());
			System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			if (!DataAdapter.Common.CheckDatabase())
			{
				JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg10007"), Info.Critical, Buttons.OK);
				return;
			}
			DataAdapter.Common.CheckDBVersion();
			new InitDBDA().CheckInitDB();
			new ActiveUserDA().LoadUser("Admin");
			Application.Run(new MainForm());
			// Debian's Firebird 3 embedded engine was seen to hang in isc_detach_database while
			// the client detaches its pooled connections at process exit. Everything is
			// committed by now, so the process ends here without detaching.
			System.Diagnostics.Process.GetCurrentProcess().Kill();
		}
	}
}
