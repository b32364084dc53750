/*
 * Tests logon against the shared server in Stand: normal start, the static Service.TestLogon
 * check, wrong passphrases, passphrase changes, single sign-on, a server without the
 * PassphraseLogin service, and timed renewal of the authentication statement. Each passing check
 * maps the returned statement back through Stand.Server.Store.UserOf, so a test proves which user
 * the server issued it for, not just that one exists. Tests that change the shared store or the
 * registry undo it in finally blocks, because every test class talks to the same server.
 */
using System.Threading;
using Siemens.Galvevan.Services;
using Siemens.Galvevan.Services.ContactService;
using Siemens.Galvevan.Services.Exceptions;
using Xunit;
using Registry = Siemens.Runtime.Registry;

namespace Tests.Services
{
    public class LogonTests
    {
        /// <summary>
        /// Only the passphrase varies; user, plain HTTP and no standard proxy stay fixed, so a
        /// TestLogon outcome depends on the passphrase alone.
        /// </summary>
        private static LogonParameters Parameters(string sPassphrase)
        {
            LogonParameters parameters = new LogonParameters();
            parameters.Server = Stand.Host;
            parameters.Port = Stand.Port;
            parameters.UserId = "alice";
            parameters.Password = sPassphrase;
            parameters.UseHttps = false;
            parameters.UseStandardProxy = false;
            return parameters;
        }

        [Fact]
        public void StartAndTestLogonGetAStatementOfTheServer()
        {
            ContactConfigurationManagement management = new ContactConfigurationManagement();
            // The three trailing flags stay false here; only the single sign-on test below sets
            // the last one.
            Assert.True(management.Start(Stand.Host, Stand.Port, "alice", "secret", false, false, false).Successful);
            Assert.NotNull(management.ServiceInfo);
            Assert.Equal("alice", Stand.Server.Store.UserOf(management.AuthenticationStatement));

            // TestLogon is static and takes its own parameters, so it does not depend on the
            // instance started above.
            TestLogonResultArgs result = Service.TestLogon(Parameters("secret"));
            Assert.True(result.Successful);
            Assert.Equal("alice", result.SymUserId);
            Assert.Equal("alice", Stand.Server.Store.UserOf(result.AutenticationStatement));
        }

        [Fact]
        public void WrongPassphraseGivesTheLogonTexts()
        {
            TestLogonResultArgs result = Service.TestLogon(Parameters("wrong"));
            Assert.False(result.Successful);
            // Assert.IsType needs the exact type and returns the cast exception, so the error code
            // and texts can be read from it.
            GalvevanLogonConfigurationException exception = Assert.IsType<GalvevanLogonConfigurationException>(result.Exception);
            Assert.Equal("2000", exception.ErrorCode);
            Assert.Equal("Invalid username name or password.", exception.ProblemText);
            Assert.Equal("Please check your username and password", exception.SolutionText);

            // the Init overload without a result throws the failure
            Assert.IsType<GalvevanLogonConfigurationException>(Record.Exception(() =>
                new ContactConfigurationManagement().Init(Stand.Host, Stand.Port, "alice", "wrong", false, false, false)));
        }

        [Fact]
        public void PassphraseIsChanged()
        {
            // A separate user takes the change, so the passphrases of the preloaded users, which
            // other tests log on with, stay as they are.
            Stand.Server.Store.AddUser("carol", "old");
            ContactConfigurationManagement management = new ContactConfigurationManagement();
            Assert.True(management.Start(Stand.Host, Stand.Port, "alice", "secret", false, false, false).Successful);

            // The arguments run user, new passphrase, old passphrase, as the logon with "new"
            // below confirms.
            Assert.True(management.LogonAndChangePassphrase("carol", "new", "old").Successful);
            ContactConfigurationManagement carol = new ContactConfigurationManagement();
            Assert.True(carol.Start(Stand.Host, Stand.Port, "carol", "new", false, false, false).Successful);
            Assert.Equal("carol", Stand.Server.Store.UserOf(carol.AuthenticationStatement));
        }

        [Fact]
        public void SingleSignOnLogsOnTheUserTheServerNames()
        {
            // Before the store names a single sign-on user this start fails, so the success after
            // Load comes from the loaded line.
            Assert.False(new ContactConfigurationManagement().Start(Stand.Host, Stand.Port, "bob", "sso", false, false, true).Successful);
            Stand.Server.Store.Load(new[] { "sso bob" });
            try
            {
                ContactConfigurationManagement management = new ContactConfigurationManagement();
                Assert.True(management.Start(Stand.Host, Stand.Port, "bob", "sso", false, false, true).Successful);
                Assert.Equal("bob", Stand.Server.Store.UserOf(management.AuthenticationStatement));
                // single sign-on needs no user and passphrase
                ContactConfigurationManagement withoutUser = new ContactConfigurationManagement();
                // Empty user and passphrase still give a statement for "bob", so with the last
                // flag set the server's user decides, not the arguments.
                Assert.True(withoutUser.Start(Stand.Host, Stand.Port, "", "", false, false, true).Successful);
                Assert.Equal("bob", Stand.Server.Store.UserOf(withoutUser.AuthenticationStatement));
            }
            finally
            {
                // Clearing the user the Load set keeps single sign-on from reaching later tests on
                // the shared server.
                Stand.Server.Store.SingleSignOnUser = null;
            }
        }

        [Fact]
        public void OlderLogonServiceLogsOnAndChangesThePassphrase()
        {
            Stand.Server.Store.AddUser("erin", "first");
            // Hides the PassphraseLogin service on the shared server, so the logon and the changes
            // below run without it.
            Stand.Server.Store.Load(new[] { "hide PassphraseLogin" });
            try
            {
                ContactConfigurationManagement erin = new ContactConfigurationManagement();
                Assert.True(erin.Start(Stand.Host, Stand.Port, "erin", "first", false, false, false).Successful);
                Assert.Equal("erin", Stand.Server.Store.UserOf(erin.AuthenticationStatement));

                // The refused change to "abc" comes back as an unsuccessful result rather than an
                // exception, and the old passphrase still works for the next change.
                Assert.False(erin.LogonAndChangePassphrase("erin", "abc", "first").Successful);
                Assert.True(erin.LogonAndChangePassphrase("erin", "second", "first").Successful);
                ContactConfigurationManagement changed = new ContactConfigurationManagement();
                Assert.True(changed.Start(Stand.Host, Stand.Port, "erin", "second", false, false, false).Successful);
                Assert.Equal("erin", Stand.Server.Store.UserOf(changed.AuthenticationStatement));
            }
            finally
            {
                // Unhides the service for later tests.
                Stand.Server.Store.HiddenServices.Clear();
            }
        }

        [Fact]
        public void StatementIsRenewedByTheTimer()
        {
            // The renewal setting is written before Start and deleted in finally.
            Registry.Write(Registry.RegistryRoots.LocalMachine, "Software\\Siemens\\PridaLor", "RenewAuthenticationStatementTime", 200);
            ContactConfigurationManagement management = new ContactConfigurationManagement();
            try
            {
                // The event is raised by the renewal, so the test blocks on this signal instead of
                // polling.
                ManualResetEvent changed = new ManualResetEvent(false);
                management.AuthenticationStatementChanged += delegate { changed.Set(); };
                Assert.True(management.Start(Stand.Host, Stand.Port, "dave", "5678", false, false, false).Successful);
                string first = management.AuthenticationStatement;

                // WaitOne returns false after ten seconds, which fails the test rather than
                // hanging it.
                Assert.True(changed.WaitOne(10000));
                Assert.NotEqual(first, management.AuthenticationStatement);
                Assert.Equal("dave", Stand.Server.Store.UserOf(management.AuthenticationStatement));
            }
            finally
            {
                Registry.Delete(Registry.RegistryRoots.LocalMachine, "Software\\Siemens\\PridaLor", "RenewAuthenticationStatementTime");
                // SetFirstLogin is called on the instance whether or not the asserts passed.
                management.SetFirstLogin();
            }
        }
    }
}
