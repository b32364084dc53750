/*
 * Exercises the foundation runtime library against the real host. Trace and failure reports are
 * checked by reading back the file named by the TRACE_FILE environment variable through TraceFile,
 * and event-log writes by scanning the Application log. INI and registry helpers are checked by
 * writing values and reading them back, and process lookup by starting and killing a real sleep
 * process. URI parsing, delayed delegate threads and file-version lookup are called directly. The
 * trace file is shared, so assertions look for marker text rather than exact content.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;
using Siemens.Runtime;

namespace Tests.Foundation
{
	/// <summary>Reads what the native stand-in wrote to the trace file (TRACE_FILE, set by tests/run.sh).</summary>
	static class TraceFile
	{
		public static string Text()
		{
			// An unset variable or a missing file gives an empty string, so the trace assertions
			// fail instead of throwing.
			string sFile = Environment.GetEnvironmentVariable("TRACE_FILE");
			return sFile != null && File.Exists(sFile) ? File.ReadAllText(sFile) : "";
		}
	}

	public class DiagnosticsTests
	{
		[Fact]
		public void TraceAndSilentFailureReportsReachTheTraceOutput()
		{
			// Every call carries the same marker text, so its lines can be told apart from what
			// other tests write to the shared trace file.
			Siemens.Diagnostics.Trace.WriteLine("trace line 7f3a", "TEST");
			Siemens.Diagnostics.Failure.DoWarning("warning 7f3a");
			Siemens.Diagnostics.Failure.DoFailure("failure 7f3a");
			// Both messages of the exception chain are expected in the trace, so the stack-trace
			// report must include the inner exception too.
			Siemens.Diagnostics.Failure.DoStackTrace(new InvalidOperationException("outer 7f3a", new ArgumentException("inner 7f3a")));

			string sTrace = TraceFile.Text();
			Assert.True(Siemens.Diagnostics.Trace.Active);
			// The category is expected padded with spaces to ten characters and followed by an
			// opening bracket, which checks the layout of a trace line and not just its text.
			Assert.Contains("TEST      [", sTrace);
			Assert.Contains("trace line 7f3a", sTrace);
			Assert.Contains("warning 7f3a", sTrace);
			Assert.Contains("failure 7f3a", sTrace);
			Assert.Contains("System.InvalidOperationException: outer 7f3a", sTrace);
			Assert.Contains("System.ArgumentException: inner 7f3a", sTrace);
		}

		[Fact]
		public void EventLogWriteStoresTheEntry()
		{
			Siemens.Diagnostics.EventLog.Write("event 7f3a", EventLogEntryType.Information, "BackendTests");

			// Every entry of the Application log is scanned; the log is not cleared, so a matching
			// entry from an earlier run also passes.
			System.Diagnostics.EventLog log = new System.Diagnostics.EventLog("Application");
			bool bFound = false;
			foreach (EventLogEntry entry in log.Entries)
			{
				bFound |= entry.Source == "BackendTests" && entry.Message == "event 7f3a";
			}
			Assert.True(bFound);
		}
	}

	public class RuntimeTests
	{
		[Fact]
		public void IniWritesReadsListsAndDeletes()
		{
			string sFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "backend-tests.ini");
			// Deleting first lets GetTopics return exactly the sections written below.
			File.Delete(sFile);

			Assert.True(Ini.WriteItem("First", "Key", "Value 1", sFile));
			Assert.True(Ini.WriteItem("Second", "Other", "2", sFile));
			// A second write to the same key overwrites it: "Value 2" is read back, and "First"
			// still appears only once in the topic list.
			Assert.True(Ini.WriteItem("First", "Key", "Value 2", sFile));

			Assert.Equal("Value 2", Ini.ReadItem("First", "Key", "none", sFile));
			Assert.Equal("none", Ini.ReadItem("First", "Missing", "none", sFile));
			// Sections come back in the order they were first written.
			Assert.Equal(new[] { "First", "Second" }, Ini.GetTopics(sFile));

			// DeleteItem removes one key and leaves its section in place, while DeleteTopic below
			// removes a whole section.
			Assert.True(Ini.DeleteItem("First", "Key", sFile));
			Assert.Equal("none", Ini.ReadItem("First", "Key", "none", sFile));
			Assert.True(Ini.DeleteTopic("Second", sFile));
			Assert.Equal(new[] { "First" }, Ini.GetTopics(sFile));
		}

		[Fact]
		public void IniKeepsAFileCreatedInUtf16InUtf16()
		{
			string sFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "backend-tests-utf16.ini");
			// The file is not deleted beforehand, so on a rerun CreateFile must succeed on an
			// existing file and empty it, or the exact-content check below fails.
			Assert.True(Ini.CreateFile(sFile));
			Assert.True(Ini.WriteItem("Server", "Host", "Zentrale ä", sFile));
			Assert.True(Ini.WriteItem("Server", "Port", "4708", sFile));

			// A non-ASCII value must survive the round trip through the Ini API and, below,
			// through a plain ReadAllText of the raw file.
			Assert.Equal("Zentrale ä", Ini.ReadItem("Server", "Host", "", sFile));
			// ReadAllText decodes by the byte-order mark.
			Assert.Equal("[Server]\nHost=Zentrale ä\nPort=4708\n", File.ReadAllText(sFile));
		}

		[Fact]
		public void IniListsSectionNamesBeyondAsciiInAFolderBeyondAscii()
		{
			// Both the folder and the section name contain non-ASCII characters, so the file path
			// and GetTopics must both handle them.
			string sDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "backend-tests-ä");
			string sFile = System.IO.Path.Combine(sDir, "names.ini");
			Directory.CreateDirectory(sDir);
			File.Delete(sFile);
			Assert.True(Ini.WriteItem("Größe", "Breite", "2", sFile));
			Assert.Equal(new[] { "Größe" }, Ini.GetTopics(sFile));
		}

		[Fact]
		public void RegistryWritesReadsAndDeletes()
		{
			const string sKey = @"Software\Siemens\BackendTests";
			// A string value and an integer value are written under the same key of the
			// current-user root.
			Assert.True(Registry.Write(Registry.RegistryRoots.CurrentUser, sKey, "Text", "abc"));
			Assert.True(Registry.Write(Registry.RegistryRoots.CurrentUser, sKey, "Number", 42));

			Assert.Equal("abc", Registry.Read(Registry.RegistryRoots.CurrentUser, sKey, "Text", "default"));
			Assert.Equal(42, Registry.ReadInt32(Registry.RegistryRoots.CurrentUser, sKey, "Number", 0));
			// A string value is no Int32: the default comes back.
			Assert.Equal(-1, Registry.ReadInt32(Registry.RegistryRoots.CurrentUser, sKey, "Text", -1));

			Assert.True(Registry.Delete(Registry.RegistryRoots.CurrentUser, sKey, "Text"));
			// Once the value is deleted, Read falls back to its default.
			Assert.Equal("default", Registry.Read(Registry.RegistryRoots.CurrentUser, sKey, "Text", "default"));
		}

		[Fact]
		public void ProcessFindsAndKillsAProcess()
		{
			// A real process gives a known id to look up by name; thirty seconds leaves room for
			// the checks before it ends by itself.
			System.Diagnostics.Process sleeper = System.Diagnostics.Process.Start("sleep", "30");
			try
			{
				// the child runs as mono until its exec of sleep is done
				for (int i = 0; i < 100 && System.IO.File.ReadAllText("/proc/" + sleeper.Id + "/comm").Trim() != "sleep"; i++) System.Threading.Thread.Sleep(20);
				int[] aiIds = new int[0];
				// GetProcessId fills aiIds through the ref parameter and returns a count that must
				// be at least one; the ids must include the child started above.
				Assert.True(Siemens.Runtime.Process.GetProcessId("sleep", ref aiIds) >= 1);
				Assert.Contains(sleeper.Id, aiIds);
				// The array overload succeeds if any listed name runs: the first name matches
				// nothing, so the second decides.
				Assert.True(Siemens.Runtime.Process.IsRunning(new[] { "no-such-program", "sleep" }));
				// The user is given as the machine name and the user name joined by a backslash.
				Assert.True(Siemens.Runtime.Process.IsRunningAsUser("sleep", Environment.MachineName + "\\" + Environment.UserName) >= 1);

				// Kill by id must end the process within the five-second wait that follows.
				Assert.True(Siemens.Runtime.Process.Kill(sleeper.Id));
				Assert.True(sleeper.WaitForExit(5000));
			}
			finally
			{
				// If an assertion fails before Kill, this still stops the child, so no sleep
				// process outlives the test.
				if (!sleeper.HasExited) sleeper.Kill();
			}
			// Checked after the child is gone, when no process of this name may be reported.
			Assert.False(Siemens.Runtime.Process.IsRunning("no-such-program"));
		}

		[Fact]
		public void UriParsesSipAndTelAddresses()
		{
			// Domain is lower-cased, the display name is taken from before the angle bracket, and
			// GetParam finds "transport" when asked for "TRANSPORT". FullUri drops the display
			// name and the port but keeps the user, the password and the parameter.
			Siemens.Runtime.Uri sip = new Siemens.Runtime.Uri("Alice Smith <sip:alice:secret@Host.Example:5060>;transport=udp");
			Assert.Equal("sip", sip.Format);
			Assert.Equal("alice", sip.User);
			Assert.Equal("secret", sip.Password);
			Assert.Equal("host.example", sip.Domain);
			Assert.Equal(5060, sip.Port);
			Assert.Equal("Alice Smith", sip.Name);
			Assert.Equal("udp", sip.GetParam("TRANSPORT"));
			Assert.Equal("sip:alice:secret@host.example;transport=udp", sip.FullUri);

			// Without a display name the bracketed form still parses, and the parameter after the
			// bracket stays in FullUri.
			Siemens.Runtime.Uri bracketed = new Siemens.Runtime.Uri("<sip:bob@B.Example>;tag=7");
			Assert.Equal("bob", bracketed.User);
			Assert.Equal("b.example", bracketed.Domain);
			Assert.Equal("sip:bob@b.example;tag=7", bracketed.FullUri);

			// With the E164 format a plain number becomes a tel URI.
			Siemens.Runtime.Uri tel = new Siemens.Runtime.Uri("+4989722", "E164", "");
			Assert.Equal("tel", tel.Format);
			Assert.Equal("tel:+4989722", tel.FullUri);

			// A UriResultArgs built from a Uri counts as successful; one built from message texts
			// carries no Uri.
			UriResultArgs ok = new UriResultArgs(tel);
			Assert.True(ok.Successful);
			Assert.Same(tel, ok.Uri);
			UriResultArgs failed = new UriResultArgs("LocalNumber is not filled", "");
			Assert.False(failed.Successful);
			Assert.Null(failed.Uri);
		}

		[Fact]
		public void UriWithTextAfterTheClosingBracketIsReportedAsFailure()
		{
			// Text after the closing bracket does not throw: the name is still parsed, and the
			// failure only goes to the trace.
			Siemens.Runtime.Uri uri = new Siemens.Runtime.Uri("Bob <sip:bob@b.example> trailing");
			Assert.Equal("Bob", uri.Name);
			Assert.Contains("The given uri can not be splitted to the parts. Uri: Bob <sip:bob@b.example> trailing", TraceFile.Text());
		}

		[Fact]
		public void StartDelegateThreadRunsAfterTheDelayAndNotAfterStop()
		{
			ManualResetEvent ran = new ManualResetEvent(false);
			ThreadStart run = delegate { ran.Set(); };

			// With a 200 ms delay the delegate must not have run after 50 ms, but must have run
			// within 3 s.
			Siemens.Runtime.Threading.StartDelegateThread started = new Siemens.Runtime.Threading.StartDelegateThread("run", ThreadPriority.Normal, 200, run, null);
			started.Start();
			Assert.False(ran.WaitOne(50));
			Assert.True(ran.WaitOne(3000));

			ran.Reset();
			// Stop comes well inside the 1000 ms delay and must cancel the run; waiting 1500 ms
			// covers the delay with 500 ms to spare.
			Siemens.Runtime.Threading.StartDelegateThread stopped = new Siemens.Runtime.Threading.StartDelegateThread("stop", ThreadPriority.Normal, 1000, run, null);
			stopped.Start();
			stopped.Stop();
			Assert.False(ran.WaitOne(1500));
		}

		[Fact]
		public void LibraryGivesTheFileVersionOfABuiltAssembly()
		{
			string sDll = typeof(Siemens.Runtime.Ini).Assembly.Location;
			FileVersionInfo version = Library.GetFileVersion(sDll);
			Assert.NotNull(version);
			Assert.Equal(sDll, version.FileName);

			// A bare name is found in the program's folder (the runner's, beside the test DLL) from
			// another working folder; handle 0 is the program itself.
			string sCurrent = Environment.CurrentDirectory;
			// CurrentDirectory is process-wide and other tests rely on it, so it is restored in
			// finally even if the lookup fails.
			Environment.CurrentDirectory = System.IO.Path.GetTempPath();
			try
			{
				Assert.Equal(sDll, Library.GetFileVersion(System.IO.Path.GetFileName(sDll)).FileName);
			}
			finally
			{
				Environment.CurrentDirectory = sCurrent;
			}
			// The entry assembly is the test runner, so handle zero must give the runner's file
			// and not the test DLL.
			Assert.Equal(System.Reflection.Assembly.GetEntryAssembly().Location, Library.GetFileVersion(IntPtr.Zero).FileName);
			// A name that is not found gives null, not the program's version.
			Assert.Null(Library.GetFileVersion("no-such-library.dll"));
			Assert.Null(Library.GetFileInfo("no-such-library.dll"));
		}
	}

	public class OptiClientRuntimeTests
	{
		[Fact]
		public void PathsRegistryAndProductInfo()
		{
			// The client's AppPath must match the runtime's application path, and LocalPath must
			// exist and equal DataPath.
			Assert.Equal(Siemens.Runtime.Application.GetPath(), Siemens.OptiClient.Runtime.Path.AppPath);
			Assert.True(Directory.Exists(Siemens.OptiClient.Runtime.Path.LocalPath));
			Assert.Equal(Siemens.OptiClient.Runtime.Path.LocalPath, Siemens.OptiClient.Runtime.Path.DataPath);

			// The client's registry reader must find a value written under the local-machine root;
			// once it is deleted, InfoName falls back to a fixed default text.
			Registry.Write(Registry.RegistryRoots.LocalMachine, @"Software\Siemens\optiClient", "InfoName", "Backend test");
			Assert.Equal("Backend test", Siemens.OptiClient.Runtime.Registry.Read("InfoName", ""));
			Assert.Equal("Backend test", Siemens.OptiClient.Runtime.Application.InfoName);
			Registry.Delete(Registry.RegistryRoots.LocalMachine, @"Software\Siemens\optiClient", "InfoName");
			Assert.Equal("optiClient 130", Siemens.OptiClient.Runtime.Application.InfoName);
		}

		[Fact]
		public void NetListsTheAddressesWithTheOneTowardsTheDestinationAsDefault()
		{
			string sDefault = "";
			// Passing the loopback address as the destination makes it the default address that
			// sDefault receives through the ref parameter.
			string[] asIps = Siemens.OptiClient.Runtime.Net.GetIpAddresses("127.0.0.1", ref sDefault);
			Assert.Contains("127.0.0.1", asIps);
			Assert.Equal("127.0.0.1", sDefault);
			// Input that is not an address or a domain gives an empty string rather than an
			// exception.
			Assert.Equal("", Siemens.OptiClient.Runtime.Net.GetAutoIpAddress("not-an-ip"));
			Assert.Equal("", Siemens.OptiClient.Runtime.Net.GetSipDnsEntry("not a domain"));
		}

		[Fact]
		public void ConvertEncodesAndDecodes()
		{
			// Letters, digits and underscore stay as they are. Other characters become X, the hex
			// of their UTF-8 bytes and a dash: a space gives X20- and ä (C3 A4) gives XC3A4-.
			// Empty input gives null.
			string sEncoded = Siemens.OptiClient.Runtime.Convert.Encode("AB_1 ä");
			Assert.Equal("AB_1X20-XC3A4-", sEncoded);
			Assert.Equal("AB_1 ä", Siemens.OptiClient.Runtime.Convert.Decode(sEncoded));
			Assert.Null(Siemens.OptiClient.Runtime.Convert.Encode(""));
		}
	}
}
