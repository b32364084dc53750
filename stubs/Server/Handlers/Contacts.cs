// Contact part of the server stand-in: each user's private contacts and contact groups kept in
// memory, found by id, name, number, sym user and update id; the server's users form the global
// directory. Contact configuration: the registered directory connectors and the system defaults.
using System;
using System.Collections.Generic;
using System.Linq;
using Siemens.Galvevan.Services.ContactWebService;
using Config = Siemens.Galvevan.Services.ContactConfigurationWebService;

namespace StandIn
{
    public partial class Store
    {
        public const string PrivateConnector = "PrivateContacts";
        public const string GlobalConnector = "GlobalDirectory";

        /// <summary>
        /// A stored contact or group with its owner and the update id of its last change (deleted
        /// ones stay as tombstones for the delta queries).
        /// </summary>
        public class Entry<T>
        {
            public string Owner;
            public string Id;
            public long UpdateId;
            public bool Deleted;
            public bool Released;
            public T Value;
        }

        private long m_lastUpdateId;

        public List<Entry<BasicContactDTO>> Contacts { get; } = new List<Entry<BasicContactDTO>>();

        public List<Entry<ContactGroupDTO>> Groups { get; } = new List<Entry<ContactGroupDTO>>();

        /// <summary>
        /// Connector ids chosen as system default (null: all registered ones).
        /// </summary>
        public string[] PrivateSystemDefault;
        public string[] GlobalSystemDefault;

        public long NextUpdateId()
        {
            return ++m_lastUpdateId;
        }
    }

    public class Contacts : Handler<Contactservice_Service>
    {
        private IEnumerable<Store.Entry<BasicContactDTO>> Mine
        {
            get { return Store.Contacts.Where(e => e.Owner == User && !e.Deleted); }
        }

        /// <summary>
        /// The caller's private contacts and the global directory (one entry per server user),
        /// limited to the connectors the request names.
        /// </summary>
        private IEnumerable<BasicContactDTO> Searchable(ConnectionDTO connection)
        {
            string[] connectors = connection != null && connection.directoryConnectorList != null && connection.directoryConnectorList.Length > 0
                ? connection.directoryConnectorList : new[] { Store.PrivateConnector, Store.GlobalConnector };
            IEnumerable<BasicContactDTO> found = Enumerable.Empty<BasicContactDTO>();
            if (connectors.Contains(Store.PrivateConnector))
            {
                found = found.Concat(Mine.Select(e => e.Value));
            }
            if (connectors.Contains(Store.GlobalConnector))
            {
                found = found.Concat(Store.Users.Keys.Select(DirectoryEntry));
            }
            return found;
        }

        private static BasicContactDTO DirectoryEntry(string user)
        {
            BasicContactDTO contact = new BasicContactDTO();
            contact.id = Id(user, Store.GlobalConnector);
            contact.displayName = user;
            contact.lastName = user;
            contact.symIdentityOfContact = user;
            return contact;
        }

        private static ContactId Id(string id, string connector)
        {
            ContactId contactId = new ContactId();
            contactId.contactId = id;
            contactId.directoryConnector = connector;
            return contactId;
        }

        private static BasicContactDTO[] Limit(IEnumerable<BasicContactDTO> found, int maxResults)
        {
            return (maxResults > 0 ? found.Take(maxResults) : found).ToArray();
        }

        private static bool Matches(string wanted, string value)
        {
            return string.IsNullOrEmpty(wanted) || (value != null && value.StartsWith(wanted, StringComparison.OrdinalIgnoreCase));
        }

        private static string Digits(string number)
        {
            return new string((number ?? "").Where(char.IsDigit).ToArray());
        }

        private Store.Entry<BasicContactDTO> Find(ContactId id)
        {
            Store.Entry<BasicContactDTO> entry = id == null ? null : Mine.FirstOrDefault(e => e.Id == id.contactId);
            if (entry == null)
            {
                throw new Fault("GalvevanRuntimeException", "Contact '" + (id == null ? "" : id.contactId) + "' not found.", 3);
            }
            return entry;
        }

        public AddContactReply addContact(AddContactRequest request)
        {
            Store.Entry<BasicContactDTO> entry = new Store.Entry<BasicContactDTO> { Owner = User, Id = Store.NewId(), Value = request.contact };
            entry.UpdateId = Store.NextUpdateId();
            entry.Value.id = Id(entry.Id, Store.PrivateConnector);
            Store.Contacts.Add(entry);
            AddContactReply reply = new AddContactReply();
            reply.id = entry.Value.id;
            return reply;
        }

        public ModifyContactReply modifyContact(ModifyContactRequest request)
        {
            Store.Entry<BasicContactDTO> entry = Find(request.contact == null ? null : request.contact.id);
            entry.Value = request.contact;
            entry.Value.id = Id(entry.Id, Store.PrivateConnector);
            entry.UpdateId = Store.NextUpdateId();
            return new ModifyContactReply();
        }

        public DeleteContactReply deleteContact(DeleteContactRequest request)
        {
            Store.Entry<BasicContactDTO> entry = Find(request.id);
            entry.Deleted = true;
            entry.UpdateId = Store.NextUpdateId();
            foreach (Store.Entry<ContactGroupDTO> group in Store.Groups.Where(g => g.Owner == User && g.Value.contactIds != null))
            {
                group.Value.contactIds = group.Value.contactIds.Where(c => c.contactId != entry.Id).ToArray();
            }
            return new DeleteContactReply();
        }

        public RefreshPrivateContactReply refreshPrivateContact(RefreshPrivateContactRequest request)
        {
            RefreshPrivateContactReply reply = new RefreshPrivateContactReply();
            reply.refreshedContact = Find(request.id).Value;
            return reply;
        }

        public FindContactByIdReply findContactById(FindContactByIdRequest request)
        {
            FindContactByIdReply reply = new FindContactByIdReply();
            reply.contactList = Limit(Searchable(request.connectionParameter).Where(c => request.id != null && c.id.contactId == request.id.contactId
                && (string.IsNullOrEmpty(request.id.directoryConnector) || c.id.directoryConnector == request.id.directoryConnector)), request.maxResults);
            return reply;
        }

        public FindContactByNameReply findContactByName(FindContactByNameRequest request)
        {
            FindContactByNameReply reply = new FindContactByNameReply();
            reply.contactList = Limit(Searchable(request.connectionParameter).Where(c => Matches(request.givenName, c.givenName)
                && Matches(request.middleName, c.middleName) && Matches(request.lastName, c.lastName)), request.maxResults);
            return reply;
        }

        /// <summary>
        /// Compares the digits of the number with those of each phone's normalised and plain value.
        /// </summary>
        public FindContactByNumberReply findContactByNumber(FindContactByNumberRequest request)
        {
            string wanted = request.phoneNumber == null ? "" : Digits(string.IsNullOrEmpty(request.phoneNumber.normalizedValue) ? request.phoneNumber.value : request.phoneNumber.normalizedValue);
            FindContactByNumberReply reply = new FindContactByNumberReply();
            reply.contactList = Limit(Searchable(request.connectionParameter).Where(c => wanted.Length > 0 && c.phoneList != null
                && c.phoneList.Any(p => Digits(p.normalizedValue) == wanted || Digits(p.value) == wanted)), request.maxResults);
            return reply;
        }

        public FindContactBySymUserReply findContactBySymUser(FindContactBySymUserRequest request)
        {
            FindContactBySymUserReply reply = new FindContactBySymUserReply();
            reply.contacts = Limit(Searchable(request.connectionParameter).Where(c => string.Equals(c.symIdentityOfContact, request.symUser, StringComparison.OrdinalIgnoreCase)), request.maxResults);
            return reply;
        }

        /// <summary>
        /// The caller's contacts changed after the given update id (deleted ones flagged).
        /// </summary>
        public FindContactByUpdateIdReply findContactByUpdateId(FindContactByUpdateIdRequest request)
        {
            FindContactByUpdateIdReply reply = new FindContactByUpdateIdReply();
            reply.contactsDeltaInfo = Delta(Store.Contacts.Where(e => e.Owner == User).Select(e => Tuple.Create(e.Id, e.UpdateId, e.Deleted)), request.updateId);
            return reply;
        }

        private DeltaInfoDTO Delta(IEnumerable<Tuple<string, long, bool>> entries, long updateId)
        {
            DeltaInfoDTO delta = new DeltaInfoDTO();
            delta.deltaList = entries.Where(e => e.Item2 > updateId).Select(e =>
            {
                DeltaElement element = new DeltaElement();
                element.id = Id(e.Item1, Store.PrivateConnector);
                element.deleted = e.Item3;
                return element;
            }).ToArray();
            delta.updateId = entries.Select(e => e.Item2).DefaultIfEmpty(updateId).Max();
            return delta;
        }

        private IEnumerable<Store.Entry<ContactGroupDTO>> MyGroups
        {
            get { return Store.Groups.Where(e => e.Owner == User && !e.Deleted); }
        }

        private Store.Entry<ContactGroupDTO> FindGroup(string id)
        {
            Store.Entry<ContactGroupDTO> entry = MyGroups.FirstOrDefault(e => e.Id == id);
            if (entry == null)
            {
                throw new Fault("GalvevanRuntimeException", "Contact group '" + id + "' not found.", 4);
            }
            return entry;
        }

        public AddContactGroupReply addContactGroup(AddContactGroupRequest request)
        {
            Store.Entry<ContactGroupDTO> entry = new Store.Entry<ContactGroupDTO> { Owner = User, Id = Store.NewId(), Value = request.contactGroup };
            entry.UpdateId = Store.NextUpdateId();
            entry.Value.id = Id(entry.Id, Store.PrivateConnector);
            Store.Groups.Add(entry);
            AddContactGroupReply reply = new AddContactGroupReply();
            reply.groupId = entry.Value.id;
            return reply;
        }

        public ModifyContactGroupReply modifyContactGroup(ModifyContactGroupRequest request)
        {
            Store.Entry<ContactGroupDTO> entry = FindGroup(request.contactGroup == null || request.contactGroup.id == null ? null : request.contactGroup.id.contactId);
            entry.Value = request.contactGroup;
            entry.UpdateId = Store.NextUpdateId();
            return new ModifyContactGroupReply();
        }

        public DeleteContactGroupReply deleteContactGroup(DeleteContactGroupRequest request)
        {
            Store.Entry<ContactGroupDTO> entry = FindGroup(request.groupId == null ? null : request.groupId.contactId);
            entry.Deleted = true;
            entry.UpdateId = Store.NextUpdateId();
            return new DeleteContactGroupReply();
        }

        public GetContactGroupListReply getContactGroupList(GetContactGroupListRequest request)
        {
            GetContactGroupListReply reply = new GetContactGroupListReply();
            IEnumerable<ContactGroupDTO> groups = MyGroups.Select(e => e.Value);
            reply.groups = (request.maxResults > 0 ? groups.Take(request.maxResults) : groups).ToArray();
            return reply;
        }

        public GetContactGroupListByUpdateIdReply getContactGroupListByUpdateId(GetContactGroupListByUpdateIdRequest request)
        {
            GetContactGroupListByUpdateIdReply reply = new GetContactGroupListByUpdateIdReply();
            reply.groupsDeltaInfo = Delta(Store.Groups.Where(e => e.Owner == User).Select(e => Tuple.Create(e.Id, e.UpdateId, e.Deleted)), request.updateId);
            return reply;
        }

        /// <summary>
        /// Releasing shares a group with the other users; unreleasing takes it back.
        /// </summary>
        public ReleaseContactGroupReply releaseContactGroup(ReleaseContactGroupRequest request)
        {
            FindGroup(request.id).Released = true;
            return new ReleaseContactGroupReply();
        }

        public UnreleaseContactGroupReply unreleaseContactGroup(UnreleaseContactGroupRequest request)
        {
            FindGroup(request.id).Released = false;
            return new UnreleaseContactGroupReply();
        }

        public IsGroupingAvailableReply isGroupingAvailable(IsGroupingAvailableRequest request)
        {
            IsGroupingAvailableReply reply = new IsGroupingAvailableReply();
            reply.groupingAvailable = true;
            return reply;
        }

        public IsSharingAvailableReply isSharingAvailable(IsSharingAvailableRequest request)
        {
            IsSharingAvailableReply reply = new IsSharingAvailableReply();
            reply.sharingAvailable = true;
            return reply;
        }
    }

    public class ContactConfiguration : Handler<Config.ContactserviceConfiguration_Service>
    {
        private static T Connector<T>(string id, string name, bool writable) where T : Config.DirectoryConnectorDTO, new()
        {
            T connector = new T();
            connector.id = id;
            connector.name = name;
            connector.writable = writable;
            connector.registered = true;
            return connector;
        }

        private static Config.PrivateContactDirectoryConnectorDTO[] Private(string[] ids)
        {
            return new[] { Connector<Config.PrivateContactDirectoryConnectorDTO>(Store.PrivateConnector, "Private contacts", true) }
                .Where(c => ids == null || ids.Contains(c.id)).ToArray();
        }

        private static Config.GlobalContactDirectoryConnectorDTO[] Global(string[] ids)
        {
            return new[] { Connector<Config.GlobalContactDirectoryConnectorDTO>(Store.GlobalConnector, "Global directory", false) }
                .Where(c => ids == null || ids.Contains(c.id)).ToArray();
        }

        public Config.PrivateContactDirectoryConnectorDTO[] getRegisteredPrivateDirectoryConnectors(Config.GetRegisteredPrivateDirectoryConnectorsRequest request)
        {
            return Private(null);
        }

        public Config.GlobalContactDirectoryConnectorDTO[] getRegisteredGlobalDirectoryConnectors(Config.GetRegisteredGlobalDirectoryConnectorsRequest request)
        {
            return Global(null);
        }

        public Config.PrivateContactDirectoryConnectorDTO[] getPrivateContactSystemDefault(Config.GetPrivateContactSystemDefaultRequest request)
        {
            return Private(Store.PrivateSystemDefault);
        }

        public Config.GlobalContactDirectoryConnectorDTO[] getGlobalContactSystemDefault(Config.GetGlobalContactSystemDefaultRequest request)
        {
            return Global(Store.GlobalSystemDefault);
        }

        /// <summary>
        /// Keeps the registered connectors of the list sent as the new system default.
        /// </summary>
        public Config.SetPrivateContactSystemDefaultReply setPrivateContactSystemDefault(Config.SetPrivateContactSystemDefaultRequest request)
        {
            Store.PrivateSystemDefault = (request.privateConnectorList ?? new Config.PrivateContactDirectoryConnectorDTO[0]).Select(c => c.id).ToArray();
            return new Config.SetPrivateContactSystemDefaultReply();
        }
    }
}
