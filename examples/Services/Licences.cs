/*
 * Calls the licence granting service and the domain licence service and prints, for each reply,
 * its success flag and its exception message. The licence session, floating licence request and
 * profile lookup run in that order, each on a service started just before it. When a start fails,
 * the method returns there.
 */
using System;
using Siemens.Galvevan.Services.DomainLicenceService;
using Siemens.Galvevan.Services.DomainLicenseWebService;
using Siemens.Galvevan.Services.LicenseGrantingService;

namespace Examples.Services
{
    public static partial class Calls
    {
        /// <summary>
        /// Asks the licence services for a licence session, a floating licence and the user's
        /// profiles; the server grants none, and the results say so.
        /// </summary>
        public static void Licences()
        {
            LicenseGrantingManagement licences = new LicenseGrantingManagement();
            // This Start takes one more boolean argument than the other services' Start calls.
            if (!Started(licences.Start(Server, Port, User, Passphrase, false, false, false, false)))
            {
                return;
            }
            // Requests a licence session with the value 60, then a floating licence; each reply is
            // printed as its success flag and exception message.
            StartLicenseSessionReplyResultArgs session = licences.StartSession(60);
            Console.WriteLine("StartSession: " + session.Successful + " - " + session.Exception.Message);
            RequestLicenseFeatureReplyResultArgs floating = licences.RequestFloatingLicense("none", "1", "client", "voice", 1);
            Console.WriteLine("RequestFloatingLicense: " + floating.Successful + " - " + floating.Exception.Message);
            DomainLicenceManagement domain = new DomainLicenceManagement();
            if (!Started(domain.Start(Server, Port, User, Passphrase, false, false, false)))
            {
                return;
            }
            // Looks up profiles with a new, unfilled UserIdentitySoap.
            Siemens.Galvevan.Services.ProfileDtosResultArgs profiles = domain.FindProfilesByUser("client", new UserIdentitySoap(), "default");
            Console.WriteLine("FindProfilesByUser: " + profiles.Successful + " - " + profiles.Exception.Message);
        }
    }
}
