/*
 * Runs a fixed series of calls against the Siemens runtime and OptiClient libraries and prints
 * what each returns to the console, in order and on the main thread. Along the way it writes an
 * entry to the Windows Application event log, an INI file in the temp folder and a value under the
 * current user's registry hive. It starts one background delegate and waits for it, so Main ends
 * only after that delegate has run or five seconds have passed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Siemens.Runtime;
using OptiPath = Siemens.OptiClient.Runtime.Path;

// Sets the foundation parts going: trace, event log, INI file, registry, SIP/tel addresses,
// processes, a delayed delegate, the OptiClient paths and the IP addresses.
class Program
{
	static void Main()
	{
		Siemens.Diagnostics.Trace.WriteLine("Foundation example started", "EXMPL");
		Siemens.Diagnostics.EventLog.Write("Foundation example started", EventLogEntryType.Information, "FoundationExample");
		// Reads every entry of the Application log and counts those whose Source is
		// "FoundationExample", which is the source name just passed to the write above.
		Console.WriteLine("Event log entries of FoundationExample: {0}", new System.Diagnostics.EventLog("Application").Entries.Cast<EventLogEntry>().Count(e => e.Source == "FoundationExample"));

		// The INI file lives in the temp folder; both items go to the same "Server" topic, so
		// GetTopics should list that topic once.
		string sIni = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "foundation-example.ini");
		Ini.WriteItem("Server", "Host", "127.0.0.1", sIni);
		Ini.WriteItem("Server", "Port", "4708", sIni);
		// The empty string is ReadItem's fallback, used when Host cannot be read.
		Console.WriteLine("INI {0}: topics {1}, Host = {2}", sIni, string.Join(",", Ini.GetTopics(sIni)), Ini.ReadItem("Server", "Host", "", sIni));

		// The "s" format writes a sortable local time such as 2000-01-31T14:05:00; the read below
		// falls back to "none" when the value is missing.
		Registry.Write(Registry.RegistryRoots.CurrentUser, @"Software\Siemens\Example", "LastStart", DateTime.Now.ToString("s"));
		Console.WriteLine("Registry LastStart = {0}", Registry.Read(Registry.RegistryRoots.CurrentUser, @"Software\Siemens\Example", "LastStart", "none"));

		Siemens.Runtime.Uri sip = new Siemens.Runtime.Uri("Alice <sip:alice@pbx.example:5060>;transport=tcp");
		Siemens.Runtime.Uri tel = new Siemens.Runtime.Uri("+498912345", "tel", "");
		Console.WriteLine("SIP: name '{0}', user '{1}', domain '{2}', port {3}, full {4}", sip.Name, sip.User, sip.Domain, sip.Port, sip.FullUri);
		Console.WriteLine("tel: {0}", tel.FullUri);

		// The first result is true if a process named either "mono-sgen" or "mono" is running; the
		// second name is one that should not exist.
		Console.WriteLine("Process 'mono' running: {0}, 'no-such-program' running: {1}", Siemens.Runtime.Process.IsRunning("mono-sgen") || Siemens.Runtime.Process.IsRunning("mono"), Siemens.Runtime.Process.IsRunning("no-such-program"));

		// The delegate sets this event once it has printed. The stopwatch starts before the thread
		// is created, so the elapsed time it prints includes the 300 ms delay.
		ManualResetEvent done = new ManualResetEvent(false);
		Stopwatch watch = Stopwatch.StartNew();
		ThreadStart delayed = delegate { Console.WriteLine("Delayed delegate (300 ms) ran after {0} ms", watch.ElapsedMilliseconds); done.Set(); };
		new Siemens.Runtime.Threading.StartDelegateThread("example", ThreadPriority.Normal, 300, delayed, null).Start();
		// The wait is capped at 5000 ms, so Main goes on even if the delegate never runs.
		done.WaitOne(5000);

		Console.WriteLine("OptiClient paths: App {0}, Local {1}, Config {2}, Data {3}, Script {4}", OptiPath.AppPath, OptiPath.LocalPath, OptiPath.ConfigPath, OptiPath.DataPath, OptiPath.ScriptPath);
		string sDefault = "";
		// sDefault is passed by ref and printed afterwards next to the returned addresses.
		string[] asIps = Siemens.OptiClient.Runtime.Net.GetIpAddresses("127.0.0.1", ref sDefault);
		Console.WriteLine("IP addresses: {0} (default {1})", string.Join(", ", asIps), sDefault);
		Console.WriteLine("Product: {0} {1}", Siemens.OptiClient.Runtime.Application.InfoName, Siemens.OptiClient.Runtime.Application.InfoVersion);
	}
}
