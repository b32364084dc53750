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
    }
}
