/*
 * Reports exceptions, failures, warnings and developer notes by tracing text under a fixed
 * category and, unless the FailureSilentMode app setting is true, showing a blocking message box.
 * Each public method builds its text from the message, optional additional info and a stack trace,
 * then passes it to Trace.WriteLine. Development requests show a box only while a debugger is
 * attached, and exceptions are reported once per level of the InnerException chain. SilentMode is
 * reread from configuration on every report.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Configuration;

namespace Siemens.Diagnostics
{
	public class Failure
	{
		private Failure()
		{
		}

		public static void DoDevelopmentRequest(Exception ex)
		{
			DoDevelopmentRequest(ex, null);
		}

		public static void DoDevelopmentRequest(Exception ex, string sAdditionalInfo)
		{
			string sDetails;
			
			if (sAdditionalInfo==null)
			{
				// Uses a fresh StackTrace of the reporting call site, not the exception's own
				// stack, separated from the message by three line breaks.
				sDetails = ex.Message+
					System.Environment.NewLine+
					System.Environment.NewLine+
					System.Environment.NewLine+
					new System.Diagnostics.StackTrace().ToString();
			}
			else
			{
				sDetails = ex.Message+
					System.Environment.NewLine+
					System.Environment.NewLine+
					sAdditionalInfo.ToString()+
					System.Environment.NewLine+
					System.Environment.NewLine+
					System.Environment.NewLine+
					new System.Diagnostics.StackTrace().ToString();
			}


			// Outside a debugger the request is only traced, so no box appears.
			if (System.Diagnostics.Debugger.IsAttached)
			{
				Trace.WriteLine(sDetails, "DVLPR");
				if (!SilentMode)
				{
					MessageBox.Show(sDetails, "DevelopmentRequest", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else
			{
				Trace.WriteLine(sDetails, "DVLPR");
			}		
		}
		
		public static void DoDevelopmentRequest(string sText)
		{
			DoDevelopmentRequest(sText, null);
		}

		public static void DoDevelopmentRequest(string sText, string sAdditionalInfo)
		{
			
			if (sAdditionalInfo==null)
			{
				sText = sText+
					System.Environment.NewLine+
					System.Environment.NewLine+
					System.Environment.NewLine+
					new System.Diagnostics.StackTrace().ToString();
			}
			else
			{
				sText = sText+
					System.Environment.NewLine+
					System.Environment.NewLine+
					sAdditionalInfo.ToString()+
					System.Environment.NewLine+
					System.Environment.NewLine+
					System.Environment.NewLine+
					new System.Diagnostics.StackTrace().ToString();
			}


			if (System.Diagnostics.Debugger.IsAttached)
			{
				Trace.WriteLine(sText, "DVLPR");
				if (!SilentMode)
				{
					MessageBox.Show(sText, "DevelopmentRequest", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else
			{
				Trace.WriteLine(sText, "DVLPR");
			}		
		}


		public static void DoException(Exception ex)
		{
			DoException(ex, null);
		}

		public static void DoException(Exception ex, string sAdditionalInfo)
		{
			// Level numbers start at 1 for the outermost exception and go into the box title, so a
			// chain of two shows "Exception 1" and then "Exception 2".
			int iLevel = 1;

			while (ex!=null)
			{
				string sText;

				if (sAdditionalInfo==null)
				{
					// Here the exception's own StackTrace is used, which is null for an exception
					// that was never thrown, leaving only the message.
					sText = ex.Message+
						System.Environment.NewLine+
						ex.StackTrace;
				}
				else
				{
					sText = ex.Message+
						System.Environment.NewLine+
						sAdditionalInfo+
						System.Environment.NewLine+
						ex.StackTrace;
				}
		
				Trace.WriteLine(sText, "ERROR");
				if (!SilentMode)
				{
					MessageBox.Show(sText, "Exception "+iLevel.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

				iLevel++;

				ex= ex.InnerException;
			}
		}

		public static void DoStackTrace(Exception ex)
		{
			DoStackTrace(ex, null);
		}

		/// <summary>
		/// Traces the exception with its stack, one entry per level of the InnerException chain;
		/// no message box is shown.
		/// </summary>
		public static void DoStackTrace(Exception ex, string sAdditionalInfo)
		{
			while (ex!=null)
			{
				// Unlike DoException, each entry is prefixed with the exception's full type name,
				// and the additional info repeats at every level.
				string sText = ex.GetType().FullName+": "+ex.Message+System.Environment.NewLine;
				if (sAdditionalInfo!=null)
				{
					sText = sText+sAdditionalInfo+System.Environment.NewLine;
				}
				Trace.WriteLine(sText+ex.StackTrace, "STACK");

				ex = ex.InnerException;
			}
		}

		public static void DoFailure(string sText)
		{
			DoFailure(sText, null);
		}

		public static void DoFailure(string sText, string sAdditionalInfo)
		{
			
			if (sAdditionalInfo==null)
			{
				sText = sText+
						System.Environment.NewLine+
						System.Environment.NewLine+
						System.Environment.NewLine+
						new System.Diagnostics.StackTrace().ToString();
			}
			else
			{
				sText = sText+
					System.Environment.NewLine+
					System.Environment.NewLine+
					sAdditionalInfo.ToString()+
					System.Environment.NewLine+
					System.Environment.NewLine+
					System.Environment.NewLine+
					new System.Diagnostics.StackTrace().ToString();
			}


			// Failures are traced and shown whether or not a debugger is attached.
			Trace.WriteLine(sText, "FAILR");
			if (!SilentMode)
			{
				MessageBox.Show(sText, "Failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public static void DoWarning(string sText)
		{
			DoWarning(sText, null);
		}

		public static void DoWarning(string sText, string sAdditionalInfo)
		{
			DoWarning(sText, sAdditionalInfo, null);
		}


		private static void DoWarning(string sText, string sAdditionalInfo, string sSolutionText)
		{
			string message = sText;
			if (sSolutionText != null)
			{
				message = message + System.Environment.NewLine + sSolutionText;
			}
			if (sAdditionalInfo != null)
			{
				message = message + System.Environment.NewLine + System.Environment.NewLine + sAdditionalInfo;
			}

			// The call-site stack trace goes only to the trace output; the box shows just the
			// message and any additional info.
			Trace.WriteLine(message + System.Environment.NewLine + System.Environment.NewLine + new System.Diagnostics.StackTrace().ToString(), "WARNG");
			
			if (!SilentMode)
			{
				MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private static bool SilentMode
		{
			get
			{
				try
				{
					// A missing key, or a value Convert.ToBoolean rejects such as "yes" or "1",
					// falls back to false, so boxes are shown; only "true" in any letter case
					// silences them.
					if (ConfigurationManager.AppSettings["FailureSilentMode"] != null)
				    {
					    return Convert.ToBoolean(ConfigurationManager.AppSettings["FailureSilentMode"]);
				    }
					return false;
				}
				catch (Exception)
				{
					return false;
				}
			}
		}
	}
}
