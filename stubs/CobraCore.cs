// Stand-in for the Cobra language runtime's CobraCore: only the debugging tips that Euchre.Main prints.
using System;

namespace Cobra.Lang_ert_4d4c0397f676af26efc43b0beccd5a5b
{
	public static class CobraCore
	{
		public static void PrintDebuggingTips()
		{
			Console.Error.WriteLine();
			Console.Error.WriteLine("An exception was thrown. Debugging tips:");
			Console.Error.WriteLine("  * Run with \"mono --debug\" to see file names and line numbers in the stack trace.");
			Console.Error.WriteLine("  * Read the stack trace from the top: the first frame is where the exception came from.");
			Console.Error.WriteLine("  * The game draws at fixed places: run it in a terminal of at least 80 columns and 25 rows.");
		}
	}
}
