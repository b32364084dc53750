/*
 * Holds process-wide application state: a shutdown flag that notifies subscribers when it changes,
 * a synchronization context that callers can replace, and product and info strings read through
 * Registry.Read with fallback defaults. InfoVersion falls back to ProductVersion, which falls back
 * to the executing assembly's version when the registry value is empty.
 */
using System;
using System.Reflection;
using System.Threading;

namespace Siemens.OptiClient.Runtime
{
	public static class Application
	{
		private static bool m_bShutingDown = false;		

		/// <summary>
		/// Captured from the thread that first initializes this class, so it is null if that thread
		/// has no synchronization context.
		/// </summary>
		private static SynchronizationContext m_contextSync = SynchronizationContext.Current;
		private static EventHandler m_eventShutingDownStateChanged = null;
		
		public static event EventHandler ShutingDownStateChanged
		{
			add
			{
				EventHandler eventHandler;
				EventHandler eventHandler2 = m_eventShutingDownStateChanged;
				do
				{
					eventHandler = eventHandler2;
					// Lock-free subscribe: if another thread swapped the delegate between the read
					// and the CompareExchange, the loop retries with the new value so neither
					// subscription is lost.
					EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler, value);
					eventHandler2 = Interlocked.CompareExchange<EventHandler>(ref m_eventShutingDownStateChanged, value2, eventHandler);
				}
				while (eventHandler2 != eventHandler);
			}
			remove
			{
				EventHandler eventHandler;
				EventHandler eventHandler2 = m_eventShutingDownStateChanged;
				do
				{
					eventHandler = eventHandler2;
					EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler, value);
					eventHandler2 = Interlocked.CompareExchange<EventHandler>(ref m_eventShutingDownStateChanged, value2, eventHandler);
				}
				while (eventHandler2 != eventHandler);
			}
		}

		static public SynchronizationContext SyncContext { get { return m_contextSync; } set { m_contextSync = value; } }

		static public bool ShutingDown
		{
			get { return m_bShutingDown; }
			set
			{
				// Handlers fire only on a real change, so setting true twice raises the event
				// once.
				if (m_bShutingDown != value)
				{
					m_bShutingDown = value;

					// Handlers run synchronously on the setter's thread with a null sender,
					// because the class is static.
					if( m_eventShutingDownStateChanged != null )
						m_eventShutingDownStateChanged(null, new EventArgs());
				}
			}
		}

		static public string ProductManufacturer
		{
			get
			{
				return Registry.Read("ProductManufacturer", "Siemens");
			}
		}

		static public string ProductName
		{
			get
			{
                return Registry.Read("ProductName", "optiClient 130");
			}
		}

		static public Version ProductVersion
		{
			get
			{
				string sVersion = Registry.Read("ProductVersion", "");
				if (string.IsNullOrEmpty(sVersion))
					return Assembly.GetExecutingAssembly().GetName().Version;

				// A non-empty value that is not a valid version string makes the Version
				// constructor throw.
				return new Version(sVersion);
			}
		}

		static public string InfoManufacturer
		{
			get
			{
				return Registry.Read("InfoManufacturer", "Siemens");
			}
		}

		static public string InfoName
		{
			get
			{
                return Registry.Read("InfoName", "optiClient 130");
			}
		}

		static public string InfoVersion
		{
			get
			{
				// Example: with no InfoVersion value and ProductVersion stored as "2.1.0", the
				// result is "2.1.0".
				return Registry.Read("InfoVersion", ProductVersion.ToString());
			}
		}
	}
}
