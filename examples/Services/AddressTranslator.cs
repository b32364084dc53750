/*
 * Logs on to the translator service and prints three conversions of local numbers to the global
 * number format, all in the "munich" context. The calls differ in input mode and number form: a
 * number with a line-out prefix, one without, and one already in international "+" form.
 */
using System;
using Siemens.Galvevan.Services.AddressTranslatorService;

namespace Examples.Services
{
    public static partial class Calls
    {
        /// <summary>
        /// Converts local numbers to the global number format in the server's "munich" context.
        /// </summary>
        public static void Address()
        {
            AddressTranslatorManagement translator = new AddressTranslatorManagement();
            // If Started reports that the service did not start, the method returns before any
            // conversion.
            if (!Started(translator.Start(Server, Port, User, Passphrase, false, false, false)))
            {
                return;
            }
            Console.WriteLine("ConvertLocalToGnf 0 1234: " + translator.ConvertLocalToGnf("munich", AddressTranslatorManagement.InputModes.WithLineOut, "0 1234"));
            Console.WriteLine("ConvertLocalToGnf2 0301234: " + translator.ConvertLocalToGnf2("munich", AddressTranslatorManagement.InputModes.NoLineOut, "0301234"));
            Console.WriteLine("ConvertLocalToGnf +4930555: " + translator.ConvertLocalToGnf("munich", AddressTranslatorManagement.InputModes.NoLineOut, "+4930555"));
        }
    }
}
