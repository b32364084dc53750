/*
 * Forwards serialization trace messages to the diagnostics trace, each tagged with one fixed
 * category.
 */
using DiagnosticsTrace=Siemens.Diagnostics.Trace;

namespace Siemens.Runtime.Serialization
{
	internal sealed class Trace
	{
		public Trace() {}
		
		public static void WriteLine(string sMessage)
		{
			DiagnosticsTrace.WriteLine(sMessage, Category);
		}
		
		/// <summary>
		/// The single category passed with every message written by WriteLine.
		/// </summary>
		private static string Category = "SRLZR";
	}	
}
