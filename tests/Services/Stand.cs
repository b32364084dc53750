using System;
using System.Threading;
using Siemens.Galvevan.Services.BComApi;
using Xunit;

namespace Tests.Services
{
    /// <summary>
    /// One server stand-in on a free loopback port for all Services tests: the services library
    /// caches statements process-wide (per user and passphrase), so every test logs on to the same
    /// server. Users alice/secret, bob/1234 and dave/5678 (whom only the renewal test logs on); numbering context munich (49, 89).
    /// </summary>
    internal static class Stand
    {
        public const string Host = "127.0.0.1";
        public static readonly StandIn.Server Server = Start();

        public static int Port
        {
            get { return Server.Port; }
        }

        private static StandIn.Server Start()
        {
            StandIn.Server server = StandIn.Server.Start(0);
            server.Store.Load(new[] { "user alice secret", "user bob 1234", "user dave 5678", "context munich 49 89" });
            return server;
        }

        /// <summary>
        /// Starts a server stand-in of its own with the user (passphrase 7890), runs start against
        /// its port, which must succeed, then stops that server: it is gone for the calls after.
        /// Returns the port it had.
        /// </summary>
        public static int StartedThenGone(string sUser, Func<int, bool> start)
        {
            StandIn.Server server = StandIn.Server.Start(0);
            server.Store.AddUser(sUser, "7890");
            Assert.True(start(server.Port));
            server.Stop();
            return server.Port;
        }

        /// <summary>
        /// Runs the calls on a thread of their own and tells whether they ended within ten seconds
        /// and returned true. A thread still running then is aborted, so a call that hangs fails
        /// the test instead of holding up the run.
        /// </summary>
        public static bool EndsInTime(Func<bool> calls)
        {
            bool bResult = false;
            Thread thread = new Thread(() => bResult = calls());
            thread.IsBackground = true;
            thread.Start();
            if (thread.Join(10000))
            {
                return bResult;
            }
            thread.Abort();
            thread.Join(1000);
            return false;
        }

        /// <summary>
        /// A call through the call-control service from the caller's device to the called user's
        /// number, answered when asked; while it is up, during runs; then the caller drops it.
        /// </summary>
        public static void Call(string sCaller, string sCalled, bool bAnswer, Action during)
        {
            BComService service = new BComService("http://" + Host + ":" + Port + "/com/siemens/galvevan/bcom/bcomapisvc/generated/interf/BComApi");
            service.Open("tests");
            BComUser caller = service.GetUser(sCaller), called = service.GetUser(sCalled);
            VoiceConnection incoming = null;
            ConnectionListener listener = called.AddConnectionListener();
            listener.Alerting += (sender, e) => incoming = (VoiceConnection)e.Connection;
            ComConnection mine = caller.ONSDevice.DeviceEndpoitnts[0].CreateComSession().CreateVoiceCommunication().Connect(service.GetEndpointForNumber(sCaller, called.ONSNumber.NormalizedNumber));
            if (bAnswer)
            {
                for (int i = 0; i < 200 && incoming == null; i++)
                {
                    Thread.Sleep(25);
                }
                incoming.Answer();
            }
            try
            {
                if (during != null)
                {
                    during();
                }
            }
            finally
            {
                mine.Drop();
                service.Close();
                GC.KeepAlive(listener);
            }
        }
    }
}
