// Licence server part of the server stand-in (licence granting and domain licence services): it
// grants nothing. Every operation is answered with a fault, so the client's own error path runs.
using Siemens.Galvevan.Services.LicenseGrantingWebService;
using Siemens.Galvevan.Services.DomainLicenseWebService;

namespace StandIn
{
    public class LicenseGranting : Handler<LicenseGranting2_Service>
    {
        internal static Fault Refused()
        {
            return new Fault("ServiceFailedException", "No licence available: this server grants no licences.", 5000);
        }

        public StartLicenseSessionReply startSession(StartLicenseSessionRequest request) => throw Refused();
        public ExtendLicenseSessionReply extendSession(ExtendLicenseSessionRequest request) => throw Refused();
        public StopLicenseSessionReply stopSession(StopLicenseSessionRequest request) => throw Refused();
        public GetLicensesBoundToUserReply getLicensesBoundToUser(GetLicensesBoundToUserRequest request) => throw Refused();
        public RequestLicenseFeatureReply requestFloatingLicense(RequestFloatingLicenseRequest request) => throw Refused();
        public RequestLicenseFeatureReply releaseFloatingLicense(ReleaseFloatingLicenseRequest request) => throw Refused();
        public RequestLicenseFeatureReply requestMappedLicense(RequestMappedLicenseRequest request) => throw Refused();
        public RequestLicenseFeatureReply requestSystemLicense(RequestSystemLicenseRequest request) => throw Refused();
        public RequestLicenseFeatureReply requestUserBoundLicense(RequestUserBoundLicenseRequest request) => throw Refused();
    }

    public class DomainLicense : Handler<DomainSoapWrapper_Service>
    {
        public ProfileSoapDTO[] findProfilesByUser(FindProfilesByUserRequest request) => throw LicenseGranting.Refused();
    }
}
