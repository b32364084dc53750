/*
 * Writes a message to the Windows event log, with the two shorter overloads filling in defaults
 * and delegating to the four-argument one. The source is registered on first use, and any
 * exception is swallowed and only reported through Trace.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace Siemens.Diagnostics
{
	public class EventLog
	{
		public enum LogNames
		{
			Application,
			System,
			Security
		}

		public static void Write(string sMessage, EventLogEntryType eEventLogEntryType)
		{
			// This fallback name is used when there is no entry assembly; otherwise the entry
			// assembly's simple name becomes the source.
			string sSourceName = "Siemens";
			if (Assembly.GetEntryAssembly() != null)
			{
				sSourceName = Assembly.GetEntryAssembly().GetName().Name;
			}
			Write(sMessage, eEventLogEntryType, sSourceName, LogNames.Application);
		}

		public static void Write(string sMessage, EventLogEntryType eEventLogEntryType, string sSourceName)
		{
			Write(sMessage, eEventLogEntryType, sSourceName, LogNames.Application);
		}

		public static void Write(string sMessage, EventLogEntryType eEventLogEntryType, string sSourceName, LogNames eLogName)
		{
			try
			{
				if (!System.Diagnostics.EventLog.SourceExists(sSourceName))
				{
					// The log name comes from the enum member's name, so LogNames.Application
					// registers under "Application"; a source that already exists keeps whichever
					// log it was registered to.
					System.Diagnostics.EventLog.CreateEventSource(sSourceName, eLogName.ToString());
				}

				if (Trace.Active)
				{
					Trace.WriteLine("Writing '" + sMessage + "' to event log '" + eEventLogEntryType.ToString() + "'", "EVTLG");
				}

				System.Diagnostics.EventLog myLog = new System.Diagnostics.EventLog();
				myLog.Source = sSourceName;
				myLog.WriteEntry(sMessage, eEventLogEntryType);
			}
			catch (Exception ex)
			{
				if (Trace.Active)
				{
					Trace.WriteLine(ex.GetType().Name + " while writing to event log :" + ex.Message, "EVTLG");
				}
			}
		}
	}
}
