/*
 * Forwards trace text to the diagnostics Trace class under the "CINFO" category and reports
 * whether that tracing is active.
 */
using Siemens.Diagnostics;

namespace Siemens.OptiClient.Common.ComponentInfo
{
	/// <summary>
	/// Trace Funktionen
	/// </summary>
	internal sealed class Trace
	{
		public static void WriteLine(string sMessage)
		{
            Siemens.Diagnostics.Trace.WriteLine(sMessage, "CINFO");
		}

        public static bool Active
        {
            get
            {
                return Siemens.Diagnostics.Trace.Active;
            }
        }
	}
}
