/*
 * Starts the Windows Forms message loop on an STA thread with MainForm as main window.
 */
using System;
using System.Windows.Forms;

namespace CeFComTestApplication
{
	static class Program
	{
		[STAThread]
		private static void Main() 
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
