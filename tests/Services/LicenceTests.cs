/*
 * Logs on to the licence granting and domain licence services of the shared test server and checks
 * that both logons succeed while every request made after them fails.
 */
using Siemens.Galvevan.Services;
using Siemens.Galvevan.Services.DomainLicenceService;
using Siemens.Galvevan.Services.DomainLicenseWebService;
using Siemens.Galvevan.Services.Exceptions;
using Siemens.Galvevan.Services.LicenseGrantingService;
using Xunit;

namespace Tests.Services
{
    public class LicenceTests
    {
        [Fact]
        public void TheLicenceServicesGrantNothing()
        {
            LicenseGrantingManagement licences = new LicenseGrantingManagement();
            Assert.True(licences.Start(Stand.Host, Stand.Port, "alice", "secret", false, false, false, false).Successful);
            StartLicenseSessionReplyResultArgs session = licences.StartSession(60);
            Assert.False(session.Successful);
            // The failed session carries a GalvevanException as its Exception rather than failing
            // without one.
            Assert.IsType<GalvevanException>(session.Exception);
            Assert.False(licences.RequestFloatingLicense("session", "1", "client", "voice", 1).Successful);

            DomainLicenceManagement domain = new DomainLicenceManagement();
            Assert.True(domain.Start(Stand.Host, Stand.Port, "alice", "secret", false, false, false).Successful);
            ProfileDtosResultArgs profiles = domain.FindProfilesByUser("client", new UserIdentitySoap(), "default");
            Assert.False(profiles.Successful);
            // A failed profile lookup leaves ProfileDtos null, not empty.
            Assert.Null(profiles.ProfileDtos);
        }
    }
}
