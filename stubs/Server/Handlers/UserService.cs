// User service part of the server stand-in: users with identities, account names, devices,
// named device lists, preferred device and target, external identifiers, custom attributes,
// locale and time zones, kept in memory and found by the searches UserServiceManagement calls. The
// users the server starts with are users here too.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Siemens.Galvevan.Services.UserWebService;

namespace StandIn
{
    public partial class Store
    {
        /// <summary>
        /// The user service's users by fully qualified user id (their account name).
        /// </summary>
        public Dictionary<string, DirectoryUser> Directory { get; } = new Dictionary<string, DirectoryUser>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Makes a user of the store a user of the user service, named after the account.
        /// </summary>
        public void AddDirectoryUser(string sUser)
        {
            if (!Directory.ContainsKey(sUser))
            {
                Directory[sUser] = new DirectoryUser { User = new UserDTO { userId = new UserIdentityDTO { fullyQualifiedUserId = sUser }, accountName = sUser, displayName = sUser } };
            }
        }
    }

    public class DirectoryUser
    {
        public UserDTO User;
        public DeviceListDTO Devices = new DeviceListDTO { associatedDevices = new DeviceDTO[0], namedDeviceLists = new NamedDeviceListDTO[0] };
        public List<ExternalIdentifierDTO> Identifiers = new List<ExternalIdentifierDTO>();
        public List<KeyValuesPairDTO> Attributes = new List<KeyValuesPairDTO>();
    }

    public class UserService : Handler<UserService_Service>
    {
        private const string AniSystem = "ANI";

        private static Fault Failed(string sMessage)
        {
            return new Fault("ServiceFailedException", sMessage, 4000);
        }

        private DirectoryUser Get(UserIdentityDTO id)
        {
            DirectoryUser user;
            if (id == null || id.fullyQualifiedUserId == null || !Store.Directory.TryGetValue(id.fullyQualifiedUserId, out user))
            {
                throw Failed("Unknown user '" + (id == null ? null : id.fullyQualifiedUserId) + "'.");
            }
            return user;
        }

        /// <summary>
        /// Patterns match case-insensitively; * stands for any text, ? for one character.
        /// </summary>
        private static bool Like(string sValue, string sPattern)
        {
            return sValue != null && Regex.IsMatch(sValue, "^" + Regex.Escape(sPattern ?? "*").Replace("\\*", ".*").Replace("\\?", ".") + "$", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// A user's vanity code: the letters A-Z of the display name (else the account name), upper case.
        /// </summary>
        private static string Vanity(UserDTO user)
        {
            return new string((user.displayName ?? user.accountName ?? "").ToUpperInvariant().Where(c => c >= 'A' && c <= 'Z').ToArray());
        }

        /// <summary>
        /// The vanity code as dialled on a telephone keypad (ABC 2, DEF 3, … WXYZ 9).
        /// </summary>
        private static string Keypad(string sVanity)
        {
            return new string(sVanity.Select(c => "22233344455566677778889999"[c - 'A']).ToArray());
        }

        private UserDTO[] Where(Func<DirectoryUser, bool> match)
        {
            return Store.Directory.Values.Where(match).Select(u => u.User).ToArray();
        }

        private static bool SameAddress(DeviceDTO a, DeviceDTO b)
        {
            return string.Equals(a.address, b.address, StringComparison.OrdinalIgnoreCase);
        }

        private int IndexOf(UserIdentityDTO id, DeviceDTO device)
        {
            int i = Array.FindIndex(Get(id).Devices.associatedDevices, d => SameAddress(d, device));
            if (i < 0)
            {
                throw Failed("Device '" + device.address + "' is not assigned to the user.");
            }
            return i;
        }

        #region users
        /// <summary>
        /// The account name becomes the user's identity; it must be new.
        /// </summary>
        public CreateReply create(CreateRequest request)
        {
            string sId = request.user.accountName;
            if (string.IsNullOrEmpty(sId) || Store.Directory.ContainsKey(sId))
            {
                throw Failed("Account name '" + sId + "' is missing or in use.");
            }
            request.user.userId = new UserIdentityDTO { fullyQualifiedUserId = sId };
            Store.Directory[sId] = new DirectoryUser { User = request.user };
            return new CreateReply { result = request.user.userId };
        }

        public ServiceReply update(UpdateRequest request)
        {
            DirectoryUser user = Get(request.user.userId);
            request.user.userId = user.User.userId;
            user.User = request.user;
            return new ServiceReply();
        }

        public ServiceReply delete(DeleteRequest request)
        {
            Store.Directory.Remove(Get(request.userId).User.userId.fullyQualifiedUserId);
            return new ServiceReply();
        }

        public GetByIdentityReply getByIdentity(GetByIdentityRequest request)
        {
            return new GetByIdentityReply { result = Get(request.userId).User };
        }

        public UserDTO[] getByIdentities(UserIdentityDTO[] GetByIdentitiesRequest)
        {
            return GetByIdentitiesRequest.Select(id => Get(id).User).ToArray();
        }

        public UserDTO[] findUsers(FindUsersRequest request)
        {
            return Where(u => true);
        }

        public UserDTO[] findUsersByDisplayName(FindUsersByDisplayNameRequest request)
        {
            return Where(u => Like(u.User.displayName, request.displayNamePattern));
        }

        public UserDTO[] findUsersByAssignedDeviceAddress(FindUsersByAssignedDeviceAddressRequest request)
        {
            return Where(u => u.Devices.associatedDevices.Any(d => Like(d.address, request.addressPattern)));
        }

        public UserDTO[] findUsersByOneNumberServiceDeviceAddress(FindUsersByOneNumberServiceDeviceAddressRequest request)
        {
            return Where(u => u.Devices.oneNumberServiceDevice != null && Like(u.Devices.oneNumberServiceDevice.address, request.addressPattern));
        }

        public UserDTO[] findUsersByVanityCodeString(FindUsersByVanityCodeStringRequest request)
        {
            return Where(u => Like(Vanity(u.User), request.vanityCodeStringPattern));
        }

        public UserDTO[] findUsersByVanityCodeNumber(FindUsersByVanityCodeNumberRequest request)
        {
            return Where(u => Like(Keypad(Vanity(u.User)), request.vanityCodeNumberPattern));
        }

        public RetrieveByAccountNameReply retrieveByAccountName(RetrieveByAccountNameRequest request)
        {
            return new RetrieveByAccountNameReply { result = Where(u => string.Equals(u.User.accountName, request.accountName, StringComparison.OrdinalIgnoreCase)).FirstOrDefault() };
        }
        #endregion

        #region devices
        public GetDeviceListReply getDeviceList(GetDeviceListRequest request)
        {
            return new GetDeviceListReply { result = Get(request.userId).Devices };
        }

        public ServiceReply setAssociatedDevices(SetAssociatedDevicesRequest request)
        {
            Get(request.userId).Devices.associatedDevices = request.associatedDevices ?? new DeviceDTO[0];
            return new ServiceReply();
        }

        public CreateAssociatedDeviceReply createAssociatedDevice(CreateAssociatedDeviceRequest request)
        {
            DeviceListDTO devices = Get(request.userId).Devices;
            if (devices.associatedDevices.Any(d => SameAddress(d, request.associatedDevice)))
            {
                throw Failed("Device '" + request.associatedDevice.address + "' is already assigned.");
            }
            devices.associatedDevices = devices.associatedDevices.Concat(new[] { request.associatedDevice }).ToArray();
            return new CreateAssociatedDeviceReply { result = request.associatedDevice };
        }

        public ServiceReply deleteAssociatedDevice(DeleteAssociatedDeviceRequest request)
        {
            int i = IndexOf(request.userId, request.associatedDevice);
            DeviceListDTO devices = Get(request.userId).Devices;
            devices.associatedDevices = devices.associatedDevices.Where((d, n) => n != i).ToArray();
            return new ServiceReply();
        }

        public ServiceReply updateDevice(UpdateDeviceRequest request)
        {
            Get(request.userId).Devices.associatedDevices[IndexOf(request.userId, request.updatedDevice)] = request.updatedDevice;
            return new ServiceReply();
        }

        public ServiceReply setOneNumberServiceDevice(SetOneNumberServiceDeviceRequest request)
        {
            Get(request.userId).Devices.oneNumberServiceDevice = request.onsDevice;
            return new ServiceReply();
        }

        /// <summary>
        /// The preferred device must be one of the user's devices (null clears it).
        /// </summary>
        public ServiceReply setPreferredDevice(SetPreferredDeviceRequest request)
        {
            if (request.preferredDevice != null)
            {
                IndexOf(request.userId, request.preferredDevice);
            }
            Get(request.userId).Devices.preferredDevice = request.preferredDevice;
            return new ServiceReply();
        }

        public ServiceReply setPreferredTarget(SetPreferredTargetRequest request)
        {
            Get(request.userId).Devices.preferredTarget = request.preferredTarget;
            return new ServiceReply();
        }

        public ServiceReply setPreferredTargetAndDevice(SetPreferredTargetAndDeviceRequest request)
        {
            setPreferredDevice(new SetPreferredDeviceRequest { userId = request.userId, preferredDevice = request.preferredDevice });
            return setPreferredTarget(new SetPreferredTargetRequest { userId = request.userId, preferredTarget = request.preferredTarget });
        }

        public ServiceReply createOrUpdateNamedDeviceList(CreateOrUpdateNamedDeviceListRequest request)
        {
            DeviceListDTO devices = Get(request.userId).Devices;
            devices.namedDeviceLists = devices.namedDeviceLists.Where(l => l.id != request.namedDeviceList.id).Concat(new[] { request.namedDeviceList }).ToArray();
            return new ServiceReply();
        }

        public ServiceReply deleteNamedDeviceList(DeleteNamedDeviceListRequest request)
        {
            DeviceListDTO devices = Get(request.userId).Devices;
            devices.namedDeviceLists = devices.namedDeviceLists.Where(l => l.id != request.namedDeviceListId).ToArray();
            return new ServiceReply();
        }

        public ServiceReply setPreferredNamedDeviceList(SetPreferredNamedDeviceListRequest request)
        {
            DeviceListDTO devices = Get(request.userId).Devices;
            if (request.namedDeviceListId != null && !devices.namedDeviceLists.Any(l => l.id == request.namedDeviceListId))
            {
                throw Failed("Unknown named device list '" + request.namedDeviceListId + "'.");
            }
            devices.preferredNamedDeviceListId = request.namedDeviceListId;
            return new ServiceReply();
        }
        #endregion

        #region locale, time zones, custom attributes
        public ServiceReply setHomeTimeZone(SetHomeTimeZoneRequest request)
        {
            Get(request.userId).User.homeTimeZone = request.timeZone;
            return new ServiceReply();
        }

        public ServiceReply setCurrentTimeZone(SetCurrentTimeZoneRequest request)
        {
            Get(request.userId).User.currentTimeZone = request.timeZone;
            return new ServiceReply();
        }

        public ServiceReply setDefaultLocale(SetDefaultLocaleRequest request)
        {
            Get(request.userId).User.defaultLocale = request.locale;
            return new ServiceReply();
        }

        public KeyValuesPairDTO[] getCustomAttributes(GetCustomAttributesRequest request)
        {
            return Get(request.userId).Attributes.ToArray();
        }

        /// <summary>
        /// An attribute replaces the one of the same key; the others stay.
        /// </summary>
        public ServiceReply setCustomAttributes(SetCustomAttributesRequest request)
        {
            List<KeyValuesPairDTO> attributes = Get(request.userId).Attributes;
            foreach (KeyValuesPairDTO attribute in request.attributes ?? new KeyValuesPairDTO[0])
            {
                attributes.RemoveAll(a => a.key == attribute.key);
                attributes.Add(attribute);
            }
            return new ServiceReply();
        }
        #endregion

        #region external identifiers
        private static bool SameIdentifier(ExternalIdentifierDTO a, ExternalIdentifierDTO b)
        {
            return a.externalIdentifier == b.externalIdentifier && a.externalSystemIdentity == b.externalSystemIdentity;
        }

        /// <summary>
        /// A user has one identifier per external system; setting another replaces it.
        /// </summary>
        public ServiceReply setExternalIdentifier(SetExternalIdentifierRequest request)
        {
            List<ExternalIdentifierDTO> identifiers = Get(request.userId).Identifiers;
            identifiers.RemoveAll(i => i.externalSystemIdentity == request.externalIdentifier.externalSystemIdentity);
            identifiers.Add(request.externalIdentifier);
            return new ServiceReply();
        }

        public ServiceReply deleteExternalIdentifier(DeleteExternalIdentifierRequest request)
        {
            if (Get(request.userId).Identifiers.RemoveAll(i => SameIdentifier(i, request.externalIdentifier)) == 0)
            {
                throw Failed("Unknown external identifier '" + request.externalIdentifier.externalIdentifier + "'.");
            }
            return new ServiceReply();
        }

        public GetExternalIdentifiersReply getExternalIdentifiers(GetExternalIdentifiersRequest request)
        {
            return new GetExternalIdentifiersReply { result = Get(request.userId).Identifiers.ToArray() };
        }

        public RetrieveByExternalIdentifierReply retrieveByExternalIdentifier(RetrieveByExternalIdentifierRequest request)
        {
            ExternalIdentifierDTO wanted = new ExternalIdentifierDTO { externalIdentifier = request.externalIdentifier, externalSystemIdentity = request.externalSystemIdentity };
            return new RetrieveByExternalIdentifierReply { result = Where(u => u.Identifiers.Any(i => SameIdentifier(i, wanted))).FirstOrDefault() };
        }

        public UserDTO[] findUsersByExternalSystem(FindUsersByExternalSystemRequest request)
        {
            return Where(u => u.Identifiers.Any(i => i.externalSystemIdentity == request.externalSystemIdentity.externalSystemIdentity));
        }

        /// <summary>
        /// An ANI identifier is a phone number of the external system "ANI"; a user may have several.
        /// </summary>
        public AddANIIdentifierReply addANIIdentifier(AddANIIdentifierRequest request)
        {
            ExternalIdentifierDTO ani = new ExternalIdentifierDTO { externalIdentifier = request.phoneNumber, externalSystemIdentity = AniSystem };
            Get(request.userId).Identifiers.Add(ani);
            return new AddANIIdentifierReply { result = ani };
        }

        public ServiceReply deleteANIIdentifier(DeleteANIIdentifierRequest request)
        {
            return deleteExternalIdentifier(new DeleteExternalIdentifierRequest { userId = request.userId, externalIdentifier = request.externalIdentifier });
        }
        #endregion
    }
}
