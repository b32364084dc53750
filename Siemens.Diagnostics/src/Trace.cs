/*
 * Routes trace lines to .NET trace listeners, to a native trace monitor, or to the Windows debug
 * output, based on static flags set once in the type initializer and later by a native callback.
 * The initializer starts the native trace DLL with an id, the entry assembly's name and a registry
 * path, registers the callback, and checks for a listener worth writing to. WriteLine then
 * consults the flags, and Active lets callers skip building text nobody will receive.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

namespace Siemens.Diagnostics
{
	public sealed class Trace
	{
		private delegate int TraceCallBackDelegate(int iMessage, int iStatus);
		private const string m_sAppId = "OC";
		/// <summary>
		/// Held in a static field so the delegate stays reachable while the native side keeps its
		/// function pointer.
		/// </summary>
		private static Trace.TraceCallBackDelegate m_tracecallback;
		/// <summary>
		/// Set only by DoTraceCallBack and false at start, so native output waits for the first
		/// callback.
		/// </summary>
		private static bool m_bMonitorActive = false;
		private static bool m_bListenerActive = false;
		private static bool m_bInit = false;


		#region PInvoke
		[DllImport("kernel32.dll", EntryPoint="OutputDebugString",CharSet=CharSet.Ansi)]
		extern static private void OutputDebugString(string sMessage);

		[DllImport("kernel32.dll", EntryPoint="Beep",CharSet=CharSet.Ansi)]
		extern static private bool Beep(int iFrequency, int iMilliSeconds);


		[DllImport("bstrc20.dll", EntryPoint="TraceInit",CharSet=CharSet.Ansi)]
		extern static private short TraceInit(string sAppId, string sAppText, string sRegistryPath);


		[DllImport("bstrc20.dll", EntryPoint="TraceFree",CharSet=CharSet.Ansi)]
		extern static private int TraceFree(string sAppId);


		[DllImport("bstrc20.dll", EntryPoint = "TraceMsgDotNet", CharSet = CharSet.Ansi)]
		extern static private int TraceMsgDotNet(string sCategory, int iThreadNo, string sMessage, bool bOnlyWin, int iDirection, int iMessagegLength);


		[DllImport("bstrc20.dll", EntryPoint="IsTraceMonitor",CharSet=CharSet.Ansi)]
		extern static private bool IsTraceMonitorAttached();


		[DllImport("bstrc20.dll", EntryPoint="CallbackInit",CharSet=CharSet.Ansi)]
		extern static private bool CallbackInit(string sAppId, Trace.TraceCallBackDelegate fpCallback);
		#endregion

		static Trace()
		{
			try
			{
				OutputDebugString("Inititalising Trace-DLL"+System.Environment.NewLine);

				String applicationName = "Trace";
				String shortApplicationName = "Software\\Siemens";

				// See if we can get the application name from the entry assembly
				Assembly assembly = Assembly.GetEntryAssembly();
				if (assembly != null)
				{
					// Use the application name for the registry path, with '.' characters replaced by '\'
					// This is independent of executable filename
					applicationName = assembly.FullName.Split(',')[0];
					// For a full name "My.App, Version=..." this gives "My.App" and the path
					// "Software\My\App".
					shortApplicationName = "Software\\" + applicationName.Replace(".", "\\");
				}

				OutputDebugString("System-Path-Variable = '"+Environment.GetEnvironmentVariable("PATH")+"'" + System.Environment.NewLine);	
				short s = TraceInit(Trace.m_sAppId, applicationName, shortApplicationName);
				OutputDebugString("Init of Trace-DLL returns "+s.ToString()+System.Environment.NewLine);	
				// Only a return of 0 marks the native trace as initialized and registers the
				// callback; any other value leaves m_bInit false.
				if (s == 0)
				{
					m_bInit = true;
					System.Threading.Thread.Sleep(50);

					m_tracecallback = new Trace.TraceCallBackDelegate(DoTraceCallBack);
					CallbackInit(Trace.m_sAppId, m_tracecallback);
				}

				OutputDebugString("Searching for .NET-TraceListeners" + System.Environment.NewLine);
				// Checked once: listeners added or a debugger attached after initialization do not
				// change m_bListenerActive. The DefaultTraceListener counts only with a debugger
				// attached; any other listener counts at once.
				foreach (TraceListener listener in System.Diagnostics.Trace.Listeners)
				{
					OutputDebugString("TraceListener '"+listener.Name+"' found" + System.Environment.NewLine);
					if (listener is DefaultTraceListener)
					{
						if (!Debugger.IsAttached)
						{
							continue;
						}
						OutputDebugString("DefaultTraceListener and Debugger attached" + System.Environment.NewLine);
					}
					m_bListenerActive = true;
					break;
				}
			}
			catch (Exception ex)
			{
				OutputDebugString("Exception in Trace.ctor: "+ex.Message+System.Environment.NewLine);	
				Beep(1000, 3000);
				// If the exception comes before the listener scan, both flags stay false and
				// WriteLine falls back to debug output.
				m_bInit = false;
			}
		}

		private Trace()
		{
		}

		public static void WriteLine(string sText, string sCategory)
		{
			if (sText == null)
			{
				return;
			}

			if (sCategory == null || sCategory == "")
			{
				sCategory = "DEBUG";
			}

			if (!m_bInit && !m_bListenerActive)
			{
				// The category is padded to ten characters, so "ERROR" is followed by five spaces
				// before the text.
				OutputDebugString(sCategory.PadRight(10)+sText + System.Environment.NewLine);
				return;
			}

			// Both outputs can receive the same line; with native init done but no listener and no
			// monitor yet, the line is dropped.
			if (m_bListenerActive)
			{
				System.Diagnostics.Trace.WriteLine(sText, sCategory);
			}

			if (m_bMonitorActive)
			{
				TraceMsgDotNet(sCategory, Thread.CurrentThread.ManagedThreadId, sText, false, -1, 0);
			}
		}

		public static bool Active
		{
			  get 
			  { 
				  // True while init has failed, so callers still feed the debug-output fallback.
				  return m_bMonitorActive | m_bListenerActive | !m_bInit; 
			  }
		}

		public static void Close()
		{
		}

		private static int DoTraceCallBack(int iMessage, int iStatus)
		{
			int iRetCode = 0;
			if (iMessage == 1)
			{
				// Message 1 is the only one handled: status 1 turns native output on, any other
				// status turns it off, and 1 is returned; other messages return 0.
				m_bMonitorActive = (iStatus == 1);
				iRetCode = 1;
			}

			return iRetCode;
		}
	}
}
