/*
 * Starts the app on an STA thread with visual styles and GDI+ text rendering on, then runs
 * MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace RadminExpress
{
	/// <summary>
	/// Class with program entry point.
	/// </summary>
	internal static class Program
	{
		/// <summary>
		/// Program entry point.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			System.Windows.Forms.Application.EnableVisualStyles();
			System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
