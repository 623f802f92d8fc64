/*
 * Entry point: runs the main window with the command-line arguments until the window closes.
 */
using System;
using System.Windows.Forms;

namespace JalnoTra
{
	static class Program
	{
		public static bool isRun;

		[STAThread]
		static void Main(string[] args)
		{
			Application.Run(new FormFunctionTest(args));
		}
	}
}
