/*
 * Obsolete static shims for older callers; they bypass Trace's routing and report tracing as
 * active.
 */
using System;
using System.Diagnostics;

namespace Siemens.Diagnostics
{
	public sealed class LegacyTrace
	{
		private LegacyTrace()
		{
		}

		[Obsolete("Use Trace.WriteLine")]
		public static void WriteTrace(string sText, string sCategory)
		{
			// Goes straight to the .NET trace listeners, skipping the native trace and the
			// debug-output fallback.
			System.Diagnostics.Trace.WriteLine(sText, sCategory);
		}

		[Obsolete("Use Trace.Active")] 
        public static bool Active { get { return true; } }

		[Obsolete("Use Trace.Active")]
		public static bool TraceActive { get { return Active; } }
	}
}
