using System;
using System.Reflection;

namespace Examples.Services
{
    /// <summary>
    /// Logs on to the server given on the command line and runs the management calls named after
    /// it, printing what comes back:
    ///   mono Services.exe server port user passphrase call [call ...]
    /// Each call is a static method of Calls (one file per management class).
    /// </summary>
    public static partial class Calls
    {
        public static string Server, User, Passphrase;
        public static int Port;

        public static int Main(string[] args)
        {
            if (args.Length < 5)
            {
                Console.WriteLine("usage: Services.exe server port user passphrase call [call ...]");
                Console.WriteLine("calls: " + string.Join(", ", Array.ConvertAll(typeof(Calls).GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly), m => m.Name)).Replace("Main, ", ""));
                return 1;
            }
            Server = args[0];
            Port = int.Parse(args[1]);
            User = args[2];
            Passphrase = args[3];
            for (int i = 4; i < args.Length; i++)
            {
                MethodInfo call = typeof(Calls).GetMethod(args[i], BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
                Console.WriteLine("== " + args[i]);
                if (call == null || call.Name == "Main")
                {
                    Console.WriteLine("unknown call");
                    continue;
                }
                call.Invoke(null, null);
            }
            return 0;
        }

        /// <summary>
        /// Prints the result of a management class's Start: on failure the reason, and false.
        /// </summary>
        private static bool Started(Siemens.Galvevan.Services.ServiceResultArgs result)
        {
            Console.WriteLine(result.Successful ? "Start: True" : "Start failed: " + result.ProblemText + (string.IsNullOrEmpty(result.SolutionText) ? "" : " - " + result.SolutionText));
            return result.Successful;
        }
    }
}
