/*
 * Starts the app: enables visual styles, then runs the Rename2 form.
 */
using System;
using System.Windows.Forms;

namespace Rename2
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new Rename2());
		}
	}
}
