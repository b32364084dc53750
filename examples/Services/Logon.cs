/*
 * Runs a test log-on twice with the same parameters, first with the configured passphrase and then
 * with one altered to be wrong. It prints the first result as it is, and for the second unpacks
 * the log-on configuration error, if one was returned.
 */
using System;
using Siemens.Galvevan.Services;
using Siemens.Galvevan.Services.Exceptions;

namespace Examples.Services
{
    public static partial class Calls
    {
        /// <summary>
        /// Test log-on with the given user, then with a wrong passphrase.
        /// </summary>
        public static void Logon()
        {
            // Unlike the other calls, no service object is started here; TestLogon takes the
            // server, user and passphrase in this parameter object.
            LogonParameters parameters = new LogonParameters();
            parameters.Server = Server;
            parameters.Port = Port;
            parameters.UserId = User;
            parameters.Password = Passphrase;
            parameters.UseHttps = false;
            parameters.UseStandardProxy = false;
            Console.WriteLine("TestLogon: " + Service.TestLogon(parameters));
            // Appending "-wrong" makes the passphrase differ from the correct one whatever its
            // value.
            parameters.Password = Passphrase + "-wrong";
            TestLogonResultArgs wrong = Service.TestLogon(parameters);
            // The "as" cast gives null when the reply carries no exception or one of another type;
            // the line below then prints the whole reply instead of code, problem and solution
            // text.
            GalvevanLogonConfigurationException problem = wrong.Exception as GalvevanLogonConfigurationException;
            Console.WriteLine("TestLogon with a wrong passphrase: " + (problem == null ? wrong.ToString() : problem.ErrorCode + " " + problem.ProblemText + " - " + problem.SolutionText));
        }
    }
}
