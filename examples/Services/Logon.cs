using System;
using Siemens.Galvevan.Services;

namespace Examples.Services
{
    public static partial class Calls
    {
        /// <summary>
        /// Test log-on with the given user, then with a wrong passphrase.
        /// </summary>
        public static void Logon()
        {
            LogonParameters parameters = new LogonParameters();
            parameters.Server = Server;
            parameters.Port = Port;
            parameters.UserId = User;
            parameters.Password = Passphrase;
            parameters.UseHttps = false;
            parameters.UseStandardProxy = false;
            Console.WriteLine("TestLogon: " + Service.TestLogon(parameters));
            parameters.Password = Passphrase + "-wrong";
            TestLogonResultArgs wrong = Service.TestLogon(parameters);
            Console.WriteLine("TestLogon with a wrong passphrase: " + wrong);
        }
    }
}
