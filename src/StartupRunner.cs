/*
 * Program entry point on a single-threaded apartment thread, which Windows Forms requires; all
 * startup work goes to Helpers.Refresh.
 */
using System;

internal sealed class StartupRunner
{
	[STAThread]
	private static void Main()
	{
		Utilities.Helpers.Refresh();
	}
}
