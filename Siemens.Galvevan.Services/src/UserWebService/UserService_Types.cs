// The types of the user service proxy (UserService_Service.cs), written from the proxy and its callers.
namespace Siemens.Galvevan.Services.UserWebService {
    
    /// <summary>
    /// Authentication data sent in the SOAP Header block rather than the Body, since it derives
    /// from the web services SoapHeader class. AnonymousType gives it no named schema type of its
    /// own. The root attribute places it in a header namespace separate from the user-service DTO
    /// namespace used throughout the rest of the file. With IsNullable false, a null header is not
    /// written out as a nil element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://galvevan.siemens.com/remoting/soap/types/headerelements")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://galvevan.siemens.com/remoting/soap/types/headerelements", IsNullable=false)]
    public class SoapHeaderAuthentication : System.Web.Services.Protocols.SoapHeader {
        /// <summary>
        /// Serialized as a child element of the header. One header instance carries exactly one
        /// Key/Value pair, so a second credential would need a second header object.
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Plain string with no checks here. A null Value is left out of the header entirely rather
        /// than written as an empty element, because XmlSerializer omits null reference members by
        /// default.
        /// </summary>
        public string Value { get; set; }
    }
    
    /// <summary>
    /// Base type that declares no members of its own. It is kept only so user identities share a
    /// common supertype; every request in this file types its identity field as the derived
    /// UserIdentityDTO, not this base.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class IdentityDTO {
    }
    
    /// <summary>
    /// The identity key that nearly every per-user request here carries as userId. CreateReply
    /// hands one back after a user is created, and GetByIdentityRequest and DeleteRequest take one
    /// to find a user again.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class UserIdentityDTO : IdentityDTO {
        /// <summary>
        /// The whole identity is this one string. No format is checked on this side, so whatever
        /// the service returned must be sent back unchanged.
        /// </summary>
        public string fullyQualifiedUserId { get; set; }
    }
    
    /// <summary>
    /// Full user record. It is sent whole by CreateRequest and UpdateRequest, and returned whole by
    /// GetByIdentityReply, RetrieveByAccountNameReply and RetrieveByExternalIdentifierReply.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class UserDTO {
        /// <summary>
        /// Nested identity object rather than a bare string, so in XML it becomes an element
        /// wrapping a fullyQualifiedUserId element. When creating a user it may be left null: a
        /// null member is simply omitted from the message.
        /// </summary>
        public UserIdentityDTO userId { get; set; }
        public string accountName { get; set; }
        public string displayName { get; set; }
        /// <summary>
        /// Time zone and locale values are free strings here, with no format checks. The same
        /// values can also be changed one at a time through SetHomeTimeZoneRequest,
        /// SetCurrentTimeZoneRequest and SetDefaultLocaleRequest, without resending the whole
        /// UserDTO.
        /// </summary>
        public string homeTimeZone { get; set; }
        public string currentTimeZone { get; set; }
        public string defaultLocale { get; set; }
    }
    
    /// <summary>
    /// A device is carried only by its address string. The same type is used for associated,
    /// preferred and one-number-service devices; which role it plays depends on the field that
    /// holds it, not on the object.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class DeviceDTO {
        /// <summary>
        /// Requests that update or delete an associated device carry a DeviceDTO, and this address
        /// is the only value in it.
        /// </summary>
        public string address { get; set; }
    }
    
    /// <summary>
    /// A preferred target named only by its id string. SetPreferredTargetRequest and
    /// SetPreferredTargetAndDeviceRequest send it, and DeviceListDTO.preferredTarget reads it back.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class TargetDTO {
        public string id { get; set; }
    }
    
    /// <summary>
    /// A named group of devices. The id is what DeleteNamedDeviceListRequest and
    /// SetPreferredNamedDeviceListRequest refer to as a plain string.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class NamedDeviceListDTO {
        public string id { get; set; }
        /// <summary>
        /// XmlElement flattens the array: there is no wrapper element, and each device becomes a
        /// sibling devices element. For example, id "L1" with two devices serializes as an id
        /// element followed by two devices elements, each holding an address. A null array and an
        /// empty array both write no devices elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("devices")] public DeviceDTO[] devices { get; set; }
    }
    
    /// <summary>
    /// Snapshot of a user's device setup, returned inside GetDeviceListReply. Each part can also be
    /// changed on its own by the matching Set, Create or Delete request further down.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class DeviceListDTO {
        /// <summary>
        /// Flattened like NamedDeviceListDTO.devices: one associatedDevices element per entry, with
        /// no wrapper. SetAssociatedDevicesRequest replaces this whole list, while the create and
        /// delete associated-device requests work on one entry at a time.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("associatedDevices")] public DeviceDTO[] associatedDevices { get; set; }
        /// <summary>
        /// Single devices, not indexes into associatedDevices. Nothing in these types requires the
        /// preferred or one-number-service device to also appear in the associated list.
        /// </summary>
        public DeviceDTO oneNumberServiceDevice { get; set; }
        public DeviceDTO preferredDevice { get; set; }
        /// <summary>
        /// Flattened array of lists, one namedDeviceLists element per list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("namedDeviceLists")] public NamedDeviceListDTO[] namedDeviceLists { get; set; }
        /// <summary>
        /// Holds an id string only. Nothing in this type links it to an entry of namedDeviceLists,
        /// so a caller looking up the preferred list has to match it against NamedDeviceListDTO.id.
        /// </summary>
        public string preferredNamedDeviceListId { get; set; }
        /// <summary>
        /// Set independently through SetPreferredTargetRequest, or together with preferredDevice
        /// through SetPreferredTargetAndDeviceRequest.
        /// </summary>
        public TargetDTO preferredTarget { get; set; }
    }
    
    /// <summary>
    /// Pairs an identifier value with the external system it belongs to. The same identifier string
    /// under two different systems gives two distinct entries. AddANIIdentifierReply returns one,
    /// and ExternalIdentifierDtoResultArgs wraps this type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class ExternalIdentifierDTO {
        public string externalIdentifier { get; set; }
        public string externalSystemIdentity { get; set; }
    }
    
    /// <summary>
    /// Wraps the system name alone. FindUsersByExternalSystemRequest uses it to select every user
    /// known to one external system, without naming a specific identifier.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class ExternalSystemIdentityDTO {
        public string externalSystemIdentity { get; set; }
    }
    
    /// <summary>
    /// One key with many values. The type does not stop two entries in one array from sharing a
    /// key.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class KeyValuesPairDTO {
        public string key { get; set; }
        /// <summary>
        /// Flattened, so key "k" with values a and b serializes as a key element followed by two
        /// values elements. A key with a null or empty values array produces only the key element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("values")] public string[] values { get; set; }
    }
    
    /// <summary>
    /// Declares no members, so it serializes as an empty element. The find requests still carry it
    /// alongside their pattern strings. Any child elements the service sends back are skipped,
    /// since there is nothing to map them to.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class FinderContextDTO {
    }
    
    /// <summary>
    /// Declares no members. fetchAllUsersWithDeviceList returns an array of these, so with this
    /// type a caller can count the entries but read no fields from them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class UserAndDeviceListDTO {
    }
    
    /// <summary>
    /// Shared reply for operations that return no data. It sits in its own XML namespace, separate
    /// from the user-service types. With no members, there is nothing in it for a caller to read.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/runtimebase")]
    public class ServiceReply {
    }
    
    /// <summary>
    /// Carries a complete UserDTO. Its response is CreateReply, which returns only the new
    /// identity, not the stored record.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class CreateRequest {
        public UserDTO user { get; set; }
    }
    
    /// <summary>
    /// The returned UserIdentityDTO is the value that later per-user requests in this file expect
    /// as userId. Keeping it is what lets a caller address the new user again.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class CreateReply {
        public UserIdentityDTO result { get; set; }
    }
    
    /// <summary>
    /// Sends the full UserDTO rather than a single changed field. Its event args carry
    /// ServiceReply, so an update returns no record.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class UpdateRequest {
        public UserDTO user { get; set; }
    }
    
    /// <summary>
    /// Identifies the user by UserIdentityDTO only. Nothing else is sent.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class DeleteRequest {
        public UserIdentityDTO userId { get; set; }
    }
    
    /// <summary>
    /// Looks a user up by identity. The reply wraps the UserDTO in GetByIdentityReply.result,
    /// whereas the getByIdentities event carries a bare UserDTO array.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class GetByIdentityRequest {
        public UserIdentityDTO userId { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class GetByIdentityReply {
        public UserDTO result { get; set; }
    }
    
    /// <summary>
    /// Per-user request whose reply, GetDeviceListReply, holds a whole DeviceListDTO in result.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class GetDeviceListRequest {
        public UserIdentityDTO userId { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class GetDeviceListReply {
        public DeviceListDTO result { get; set; }
    }
    
    /// <summary>
    /// XmlSerializer writes members in the order they are declared, so this request puts
    /// preferredDevice before userId. Reordering the properties changes the element order on the
    /// wire.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class SetPreferredDeviceRequest {
        public DeviceDTO preferredDevice { get; set; }
        public UserIdentityDTO userId { get; set; }
    }
    
    /// <summary>
    /// Here userId comes first, the reverse of SetPreferredDeviceRequest. Declaration order decides
    /// element order, so each request class keeps its own order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class SetPreferredTargetRequest {
        public UserIdentityDTO userId { get; set; }
        public TargetDTO preferredTarget { get; set; }
    }
    
    /// <summary>
    /// Sets target and device in one request, with userId first. The alternative is two separate
    /// requests for the same result.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class SetPreferredTargetAndDeviceRequest {
        public UserIdentityDTO userId { get; set; }
        public TargetDTO preferredTarget { get; set; }
        public DeviceDTO preferredDevice { get; set; }
    }
    
    /// <summary>
    /// Named onsDevice here, while the matching DeviceListDTO field is oneNumberServiceDevice. The
    /// element names differ, so the two properties are not interchangeable when serialized.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class SetOneNumberServiceDeviceRequest {
        public DeviceDTO onsDevice { get; set; }
        public UserIdentityDTO userId { get; set; }
    }
    
    /// <summary>
    /// Sends the complete associated-device list for one user in one request, instead of the
    /// single-device create and delete requests below.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class SetAssociatedDevicesRequest {
        /// <summary>
        /// Flattened: one associatedDevices element per device. A null or empty array writes no
        /// elements, so the two cannot be told apart in the message.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("associatedDevices")] public DeviceDTO[] associatedDevices { get; set; }
        public UserIdentityDTO userId { get; set; }
    }
    
    /// <summary>
    /// Adds one device. The service's answer comes back as CreateAssociatedDeviceReply.result, a
    /// DeviceDTO.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class CreateAssociatedDeviceRequest {
        public DeviceDTO associatedDevice { get; set; }
        public UserIdentityDTO userId { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class CreateAssociatedDeviceReply {
        /// <summary>
        /// The DeviceDTO here has the same type that DeviceDtoResultArgs holds.
        /// </summary>
        public DeviceDTO result { get; set; }
    }
    
    /// <summary>
    /// Both the Unique request and its reply declare no members, so the request is sent as an empty
    /// element, carrying neither device nor user.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class CreateAssociatedDeviceUniqueRequest {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class CreateAssociatedDeviceUniqueReply {
    }
    
    /// <summary>
    /// Removes one associated device, identified by its DeviceDTO, which carries only an address.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class DeleteAssociatedDeviceRequest {
        public DeviceDTO associatedDevice { get; set; }
        public UserIdentityDTO userId { get; set; }
    }
    
    /// <summary>
    /// Carries the changed device and the owning user. The device is matched only by what its
    /// DeviceDTO holds, which is the address.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class UpdateDeviceRequest {
        public DeviceDTO updatedDevice { get; set; }
        public UserIdentityDTO userId { get; set; }
    }
    
    /// <summary>
    /// A single request both creates and replaces a named list. The NamedDeviceListDTO sent
    /// includes its id and its full devices array.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class CreateOrUpdateNamedDeviceListRequest {
        public UserIdentityDTO userId { get; set; }
        public NamedDeviceListDTO namedDeviceList { get; set; }
    }
    
    /// <summary>
    /// Deletes by list id string alone, without sending the list's devices.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class DeleteNamedDeviceListRequest {
        public UserIdentityDTO userId { get; set; }
        public string namedDeviceListId { get; set; }
    }
    
    /// <summary>
    /// Field order is namedDeviceListId then userId, which is preserved in the serialized message.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class SetPreferredNamedDeviceListRequest {
        public string namedDeviceListId { get; set; }
        public UserIdentityDTO userId { get; set; }
    }
    
    /// <summary>
    /// Changes only the home time zone, so the rest of the UserDTO is neither needed nor sent.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class SetHomeTimeZoneRequest {
        public string timeZone { get; set; }
        public UserIdentityDTO userId { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class SetCurrentTimeZoneRequest {
        public string timeZone { get; set; }
        public UserIdentityDTO userId { get; set; }
    }
    
    /// <summary>
    /// Changes only the default locale string, with no format checks on this side.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class SetDefaultLocaleRequest {
        public string locale { get; set; }
        public UserIdentityDTO userId { get; set; }
    }
    
    /// <summary>
    /// Its reply is not a wrapper class. The getCustomAttributes event args carry a bare
    /// KeyValuesPairDTO array.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class GetCustomAttributesRequest {
        public UserIdentityDTO userId { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class SetCustomAttributesRequest {
        /// <summary>
        /// Flattened: one attributes element per key, each holding its key and repeated values
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("attributes")] public KeyValuesPairDTO[] attributes { get; set; }
        public UserIdentityDTO userId { get; set; }
    }
    
    /// <summary>
    /// Looks a user up by account name. The result is returned in RetrieveByAccountNameReply.result
    /// as a UserDTO.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class RetrieveByAccountNameRequest {
        public string accountName { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class RetrieveByAccountNameReply {
        public UserDTO result { get; set; }
    }
    
    /// <summary>
    /// Carries only a finder context. Because FinderContextDTO declares no members, the request
    /// sends an empty context element, or none at all if it is null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class FindUsersRequest {
        public FinderContextDTO finderContext { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class FindUsersByDisplayNameRequest {
        /// <summary>
        /// Pattern strings are passed through unchanged. Any wildcard meaning is up to the service,
        /// since nothing here interprets them.
        /// </summary>
        public string displayNamePattern { get; set; }
        public FinderContextDTO finderContext { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class FindUsersByAssignedDeviceAddressRequest {
        /// <summary>
        /// Searches by the address of a user's assigned device. The next request applies the same
        /// kind of address pattern to the one-number-service device instead.
        /// </summary>
        public string addressPattern { get; set; }
        public FinderContextDTO finderContext { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class FindUsersByOneNumberServiceDeviceAddressRequest {
        public string addressPattern { get; set; }
        public FinderContextDTO finderContext { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class FindUsersByVanityCodeStringRequest {
        /// <summary>
        /// There are two vanity-code searches: this one takes a string pattern, and the next takes
        /// a number pattern. Both are carried as strings.
        /// </summary>
        public string vanityCodeStringPattern { get; set; }
        public FinderContextDTO finderContext { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class FindUsersByVanityCodeNumberRequest {
        public string vanityCodeNumberPattern { get; set; }
        public FinderContextDTO finderContext { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class SetExternalIdentifierRequest {
        /// <summary>
        /// Set and delete both carry a full ExternalIdentifierDTO, meaning both the identifier and
        /// its system, plus the user's identity.
        /// </summary>
        public ExternalIdentifierDTO externalIdentifier { get; set; }
        public UserIdentityDTO userId { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class DeleteExternalIdentifierRequest {
        public ExternalIdentifierDTO externalIdentifier { get; set; }
        public UserIdentityDTO userId { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class AddANIIdentifierRequest {
        /// <summary>
        /// Adding an ANI takes a raw phone number string, but the reply returns an
        /// ExternalIdentifierDTO. Deleting, in DeleteANIIdentifierRequest, takes that DTO rather
        /// than the number.
        /// </summary>
        public string phoneNumber { get; set; }
        public UserIdentityDTO userId { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class AddANIIdentifierReply {
        /// <summary>
        /// The ExternalIdentifierDTO here has the same type that ExternalIdentifierDtoResultArgs
        /// holds.
        /// </summary>
        public ExternalIdentifierDTO result { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class DeleteANIIdentifierRequest {
        /// <summary>
        /// Carries the ExternalIdentifierDTO form, the shape returned by addANIIdentifier and
        /// getExternalIdentifiers.
        /// </summary>
        public ExternalIdentifierDTO externalIdentifier { get; set; }
        public UserIdentityDTO userId { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class GetExternalIdentifiersRequest {
        public UserIdentityDTO userId { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class GetExternalIdentifiersReply {
        /// <summary>
        /// Flattened array of results, one result element per identifier. A user with no
        /// identifiers yields no result elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("result")] public ExternalIdentifierDTO[] result { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class RetrieveByExternalIdentifierRequest {
        /// <summary>
        /// Takes the identifier and its system as two plain strings rather than a nested
        /// ExternalIdentifierDTO, so here they are serialized directly as children of the request.
        /// </summary>
        public string externalIdentifier { get; set; }
        public string externalSystemIdentity { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class RetrieveByExternalIdentifierReply {
        /// <summary>
        /// Returns at most one UserDTO, while the plural retrieveByExternalIdentifiers operation
        /// returns a UserDTO array.
        /// </summary>
        public UserDTO result { get; set; }
    }
    
    /// <summary>
    /// Declares no members. Its completed event carries a UserDTO array.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class RetrieveByExternalIdentifiersRequest {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class FindUsersByExternalSystemRequest {
        /// <summary>
        /// Selects users by system alone, wrapped in ExternalSystemIdentityDTO rather than sent as
        /// a string.
        /// </summary>
        public ExternalSystemIdentityDTO externalSystemIdentity { get; set; }
    }
    
    /// <summary>
    /// The paged request and reply types from here down through FindUsersByPermissionReply declare
    /// no members. They serialize as empty elements, and a caller cannot read any paging data from
    /// them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class FindUsersPagedRequest {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class FindUsersPagedReply {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class FindUsersByExternalSystemPagedRequest {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class FindUsersByExternalSystemPagedReply {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class FindUsersByDisplayNamePagedRequest {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class FindUsersByDisplayNamePagedReply {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class FindUsersByAssignedDeviceAddressPagedRequest {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class FindUsersByAssignedDeviceAddressPagedReply {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class FindUsersByOneNumberServiceDeviceAddressPagedRequest {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class FindUsersByOneNumberServiceDeviceAddressPagedReply {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class FindUsersByPermissionRequest {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class FindUsersByPermissionReply {
    }
    
    /// <summary>
    /// Declares no members, so it sends no filter. Its event carries an array of
    /// UserAndDeviceListDTO.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://galvevan.siemens.com/userservice/generated/interf")]
    public class FetchAllUsersWithDeviceListRequest {
    }
    
    /// <summary>
    /// Handler signature for the getByIdentity completion. Each operation below has its own
    /// delegate paired with its own event args class.
    /// </summary>
    public delegate void getByIdentityCompletedEventHandler(object sender, getByIdentityCompletedEventArgs e);
    
    /// <summary>
    /// The type argument ties this completion to GetByIdentityReply. The class adds no members
    /// beyond the constructor.
    /// </summary>
    public class getByIdentityCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<GetByIdentityReply> {
        /// <summary>
        /// Internal, so only code in this assembly can raise the event. The results array,
        /// exception, cancelled flag and user state are all handed straight to the base class
        /// unchanged.
        /// </summary>
        internal getByIdentityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void getByIdentitiesCompletedEventHandler(object sender, getByIdentitiesCompletedEventArgs e);
    
    /// <summary>
    /// Unlike getByIdentity, this completion is typed to a bare UserDTO array, with no reply
    /// wrapper.
    /// </summary>
    public class getByIdentitiesCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<UserDTO[]> {
        internal getByIdentitiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void updateCompletedEventHandler(object sender, updateCompletedEventArgs e);
    
    /// <summary>
    /// Typed to ServiceReply, which declares no members, so a handler can only learn about the
    /// call's outcome from the exception and cancelled values.
    /// </summary>
    public class updateCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ServiceReply> {
        internal updateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void createCompletedEventHandler(object sender, createCompletedEventArgs e);
    
    /// <summary>
    /// Typed to CreateReply, so a handler can reach the new UserIdentityDTO through its result.
    /// </summary>
    public class createCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<CreateReply> {
        internal createCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void deleteCompletedEventHandler(object sender, deleteCompletedEventArgs e);
    
    /// <summary>
    /// Delete, like update, completes with a ServiceReply, carrying no data.
    /// </summary>
    public class deleteCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ServiceReply> {
        internal deleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void getDeviceListCompletedEventHandler(object sender, getDeviceListCompletedEventArgs e);
    
    /// <summary>
    /// Typed to GetDeviceListReply, whose result holds the full DeviceListDTO.
    /// </summary>
    public class getDeviceListCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<GetDeviceListReply> {
        internal getDeviceListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void setPreferredDeviceCompletedEventHandler(object sender, setPreferredDeviceCompletedEventArgs e);
    
    /// <summary>
    /// All of the set-preference, device and named-list completions down to setCustomAttributes
    /// carry ServiceReply, which has no data to read.
    /// </summary>
    public class setPreferredDeviceCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ServiceReply> {
        internal setPreferredDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void setPreferredTargetCompletedEventHandler(object sender, setPreferredTargetCompletedEventArgs e);
    
    public class setPreferredTargetCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ServiceReply> {
        internal setPreferredTargetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void setPreferredTargetAndDeviceCompletedEventHandler(object sender, setPreferredTargetAndDeviceCompletedEventArgs e);
    
    public class setPreferredTargetAndDeviceCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ServiceReply> {
        internal setPreferredTargetAndDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void setOneNumberServiceDeviceCompletedEventHandler(object sender, setOneNumberServiceDeviceCompletedEventArgs e);
    
    public class setOneNumberServiceDeviceCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ServiceReply> {
        internal setOneNumberServiceDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void setAssociatedDevicesCompletedEventHandler(object sender, setAssociatedDevicesCompletedEventArgs e);
    
    public class setAssociatedDevicesCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ServiceReply> {
        internal setAssociatedDevicesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void createAssociatedDeviceCompletedEventHandler(object sender, createAssociatedDeviceCompletedEventArgs e);
    
    /// <summary>
    /// Typed to CreateAssociatedDeviceReply. Its result is the DeviceDTO the service returned for
    /// the added device.
    /// </summary>
    public class createAssociatedDeviceCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<CreateAssociatedDeviceReply> {
        internal createAssociatedDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void createAssociatedDeviceUniqueCompletedEventHandler(object sender, createAssociatedDeviceUniqueCompletedEventArgs e);
    
    /// <summary>
    /// Typed to CreateAssociatedDeviceUniqueReply, which declares no members.
    /// </summary>
    public class createAssociatedDeviceUniqueCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<CreateAssociatedDeviceUniqueReply> {
        internal createAssociatedDeviceUniqueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void deleteAssociatedDeviceCompletedEventHandler(object sender, deleteAssociatedDeviceCompletedEventArgs e);
    
    public class deleteAssociatedDeviceCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ServiceReply> {
        internal deleteAssociatedDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void updateDeviceCompletedEventHandler(object sender, updateDeviceCompletedEventArgs e);
    
    public class updateDeviceCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ServiceReply> {
        internal updateDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void createOrUpdateNamedDeviceListCompletedEventHandler(object sender, createOrUpdateNamedDeviceListCompletedEventArgs e);
    
    public class createOrUpdateNamedDeviceListCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ServiceReply> {
        internal createOrUpdateNamedDeviceListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void deleteNamedDeviceListCompletedEventHandler(object sender, deleteNamedDeviceListCompletedEventArgs e);
    
    public class deleteNamedDeviceListCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ServiceReply> {
        internal deleteNamedDeviceListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void setPreferredNamedDeviceListCompletedEventHandler(object sender, setPreferredNamedDeviceListCompletedEventArgs e);
    
    public class setPreferredNamedDeviceListCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ServiceReply> {
        internal setPreferredNamedDeviceListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void setHomeTimeZoneCompletedEventHandler(object sender, setHomeTimeZoneCompletedEventArgs e);
    
    public class setHomeTimeZoneCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ServiceReply> {
        internal setHomeTimeZoneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void setCurrentTimeZoneCompletedEventHandler(object sender, setCurrentTimeZoneCompletedEventArgs e);
    
    public class setCurrentTimeZoneCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ServiceReply> {
        internal setCurrentTimeZoneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void setDefaultLocaleCompletedEventHandler(object sender, setDefaultLocaleCompletedEventArgs e);
    
    public class setDefaultLocaleCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ServiceReply> {
        internal setDefaultLocaleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void getCustomAttributesCompletedEventHandler(object sender, getCustomAttributesCompletedEventArgs e);
    
    /// <summary>
    /// Typed to a bare KeyValuesPairDTO array rather than a reply class, matching getByIdentities'
    /// direct-array style.
    /// </summary>
    public class getCustomAttributesCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<KeyValuesPairDTO[]> {
        internal getCustomAttributesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void setCustomAttributesCompletedEventHandler(object sender, setCustomAttributesCompletedEventArgs e);
    
    public class setCustomAttributesCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ServiceReply> {
        internal setCustomAttributesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void retrieveByAccountNameCompletedEventHandler(object sender, retrieveByAccountNameCompletedEventArgs e);
    
    /// <summary>
    /// Typed to RetrieveByAccountNameReply, whose result is a single UserDTO.
    /// </summary>
    public class retrieveByAccountNameCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<RetrieveByAccountNameReply> {
        internal retrieveByAccountNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void findUsersCompletedEventHandler(object sender, findUsersCompletedEventArgs e);
    
    /// <summary>
    /// This and the other non-paged find completions below carry a bare UserDTO array, one entry
    /// per user returned.
    /// </summary>
    public class findUsersCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<UserDTO[]> {
        internal findUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void findUsersByDisplayNameCompletedEventHandler(object sender, findUsersByDisplayNameCompletedEventArgs e);
    
    public class findUsersByDisplayNameCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<UserDTO[]> {
        internal findUsersByDisplayNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void findUsersByAssignedDeviceAddressCompletedEventHandler(object sender, findUsersByAssignedDeviceAddressCompletedEventArgs e);
    
    public class findUsersByAssignedDeviceAddressCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<UserDTO[]> {
        internal findUsersByAssignedDeviceAddressCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void findUsersByOneNumberServiceDeviceAddressCompletedEventHandler(object sender, findUsersByOneNumberServiceDeviceAddressCompletedEventArgs e);
    
    public class findUsersByOneNumberServiceDeviceAddressCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<UserDTO[]> {
        internal findUsersByOneNumberServiceDeviceAddressCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void findUsersByVanityCodeStringCompletedEventHandler(object sender, findUsersByVanityCodeStringCompletedEventArgs e);
    
    public class findUsersByVanityCodeStringCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<UserDTO[]> {
        internal findUsersByVanityCodeStringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void findUsersByVanityCodeNumberCompletedEventHandler(object sender, findUsersByVanityCodeNumberCompletedEventArgs e);
    
    public class findUsersByVanityCodeNumberCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<UserDTO[]> {
        internal findUsersByVanityCodeNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void setExternalIdentifierCompletedEventHandler(object sender, setExternalIdentifierCompletedEventArgs e);
    
    /// <summary>
    /// Setting and deleting an external identifier both complete with ServiceReply, carrying no
    /// data.
    /// </summary>
    public class setExternalIdentifierCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ServiceReply> {
        internal setExternalIdentifierCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void deleteExternalIdentifierCompletedEventHandler(object sender, deleteExternalIdentifierCompletedEventArgs e);
    
    public class deleteExternalIdentifierCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ServiceReply> {
        internal deleteExternalIdentifierCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void addANIIdentifierCompletedEventHandler(object sender, addANIIdentifierCompletedEventArgs e);
    
    /// <summary>
    /// Typed to AddANIIdentifierReply, whose result is the ExternalIdentifierDTO created from the
    /// phone number.
    /// </summary>
    public class addANIIdentifierCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<AddANIIdentifierReply> {
        internal addANIIdentifierCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void deleteANIIdentifierCompletedEventHandler(object sender, deleteANIIdentifierCompletedEventArgs e);
    
    public class deleteANIIdentifierCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<ServiceReply> {
        internal deleteANIIdentifierCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void getExternalIdentifiersCompletedEventHandler(object sender, getExternalIdentifiersCompletedEventArgs e);
    
    /// <summary>
    /// Typed to GetExternalIdentifiersReply, whose result array lists the user's identifiers.
    /// </summary>
    public class getExternalIdentifiersCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<GetExternalIdentifiersReply> {
        internal getExternalIdentifiersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void retrieveByExternalIdentifierCompletedEventHandler(object sender, retrieveByExternalIdentifierCompletedEventArgs e);
    
    /// <summary>
    /// Typed to RetrieveByExternalIdentifierReply, carrying one UserDTO.
    /// </summary>
    public class retrieveByExternalIdentifierCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<RetrieveByExternalIdentifierReply> {
        internal retrieveByExternalIdentifierCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void retrieveByExternalIdentifiersCompletedEventHandler(object sender, retrieveByExternalIdentifiersCompletedEventArgs e);
    
    /// <summary>
    /// Plural lookup that completes with a UserDTO array, even though its request type declares no
    /// members.
    /// </summary>
    public class retrieveByExternalIdentifiersCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<UserDTO[]> {
        internal retrieveByExternalIdentifiersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void findUsersByExternalSystemCompletedEventHandler(object sender, findUsersByExternalSystemCompletedEventArgs e);
    
    /// <summary>
    /// Completes with a UserDTO array, one entry for each user the external system matched.
    /// </summary>
    public class findUsersByExternalSystemCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<UserDTO[]> {
        internal findUsersByExternalSystemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void findUsersPagedCompletedEventHandler(object sender, findUsersPagedCompletedEventArgs e);
    
    /// <summary>
    /// Typed to FindUsersPagedReply, which declares no members. The same holds for each paged
    /// completion through findUsersByPermission.
    /// </summary>
    public class findUsersPagedCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<FindUsersPagedReply> {
        internal findUsersPagedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void findUsersByExternalSystemPagedCompletedEventHandler(object sender, findUsersByExternalSystemPagedCompletedEventArgs e);
    
    public class findUsersByExternalSystemPagedCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<FindUsersByExternalSystemPagedReply> {
        internal findUsersByExternalSystemPagedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void findUsersByDisplayNamePagedCompletedEventHandler(object sender, findUsersByDisplayNamePagedCompletedEventArgs e);
    
    public class findUsersByDisplayNamePagedCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<FindUsersByDisplayNamePagedReply> {
        internal findUsersByDisplayNamePagedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void findUsersByAssignedDeviceAddressPagedCompletedEventHandler(object sender, findUsersByAssignedDeviceAddressPagedCompletedEventArgs e);
    
    public class findUsersByAssignedDeviceAddressPagedCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<FindUsersByAssignedDeviceAddressPagedReply> {
        internal findUsersByAssignedDeviceAddressPagedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void findUsersByOneNumberServiceDeviceAddressPagedCompletedEventHandler(object sender, findUsersByOneNumberServiceDeviceAddressPagedCompletedEventArgs e);
    
    public class findUsersByOneNumberServiceDeviceAddressPagedCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<FindUsersByOneNumberServiceDeviceAddressPagedReply> {
        internal findUsersByOneNumberServiceDeviceAddressPagedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void findUsersByPermissionCompletedEventHandler(object sender, findUsersByPermissionCompletedEventArgs e);
    
    public class findUsersByPermissionCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<FindUsersByPermissionReply> {
        internal findUsersByPermissionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
    
    public delegate void fetchAllUsersWithDeviceListCompletedEventHandler(object sender, fetchAllUsersWithDeviceListCompletedEventArgs e);
    
    /// <summary>
    /// Typed to an array of UserAndDeviceListDTO, whose element type declares no members.
    /// </summary>
    public class fetchAllUsersWithDeviceListCompletedEventArgs : Siemens.Galvevan.Services.ProxyCompletedEventArgs<UserAndDeviceListDTO[]> {
        internal fetchAllUsersWithDeviceListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(results, exception, cancelled, userState) {
        }
    }
}
