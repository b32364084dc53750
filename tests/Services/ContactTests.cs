/*
 * Tests the contact service wrappers against the server shared by all tests. Started logs on as
 * alice, and Contact builds a minimal contact with one phone number. The tests add, find, modify
 * and delete contacts and groups, list connectors through the configuration manager, and check
 * that calls return promptly when the server hides the contact services. That last test changes
 * the shared Store's HiddenServices and clears it in finally.
 */
using Siemens.Galvevan.Services.ContactService;
using Siemens.Galvevan.Services.ContactWebService;
using Xunit;

namespace Tests.Services
{
    public class ContactTests
    {
        private static ContactManagement Started()
        {
            ContactManagement contacts = new ContactManagement();
            Assert.True(contacts.Start(Stand.Host, Stand.Port, "alice", "secret", false, false, false).Successful);
            return contacts;
        }

        private static BasicContactDTO Contact(string sLastName, string sNumber)
        {
            PhoneDTO phone = new PhoneDTO();
            phone.value = sNumber;
            BasicContactDTO contact = new BasicContactDTO();
            contact.lastName = sLastName;
            contact.displayName = sLastName;
            contact.phoneList = new[] { phone };
            return contact;
        }

        [Fact]
        public void ContactsAreAddedFoundModifiedAndDeleted()
        {
            ContactManagement contacts = Started();
            ContactId hopper = contacts.AddContact(Contact("Hopper", "+1 555 1906"));
            ContactId noether = contacts.AddContact(Contact("Noether", "+49 9131 1882"));

            // A search by last name with a limit of 10 must return only the contact just added,
            // with the id that AddContact returned.
            BasicContactDTO[] found = contacts.FindContactByName("", "", "Hopper", 10, null);
            Assert.Equal(hopper.contactId, Assert.Single(found).id.contactId);
            PhoneDTO number = new PhoneDTO();
            // The number is searched without spaces yet finds the contact stored as "+49 9131
            // 1882", so matching must ignore spaces.
            number.value = "+4991311882";
            Assert.Equal(noether.contactId, Assert.Single(contacts.FindContactByNumber(number)).id.contactId);

            BasicContactDTO changed = Contact("Hopper-Murray", "+1 555 1906");
            // ModifyContact finds the contact by the id it carries; only the last name changes.
            changed.id = hopper;
            Assert.True(contacts.ModifyContact(changed));
            Assert.Equal("Hopper-Murray", Assert.Single(contacts.FindContactByIdAndConnector(hopper.contactId, hopper.directoryConnector)).lastName);

            Assert.True(contacts.DeleteContact(noether));
            // After deletion a search with no match gives null, not an empty array.
            Assert.Null(contacts.FindContactByName("", "", "Noether", 10, null));
        }

        [Fact]
        public void ModifyingAnUnknownContactFails()
        {
            BasicContactDTO contact = Contact("Nobody", "1");
            contact.id = new ContactId();
            // An id the server has never issued must make ModifyContact return false.
            contact.id.contactId = "unknown";
            Assert.False(Started().ModifyContact(contact));
        }

        [Fact]
        public void GroupsAreAddedListedModifiedAndDeleted()
        {
            ContactManagement contacts = Started();
            Assert.True(contacts.IsGroupingAvailable());
            Assert.True(contacts.IsSharingAvailable());
            ContactGroupDTO group = new ContactGroupDTO();
            group.name = "Friends";
            // The returned id is stored in the group, so the modify and delete calls below address
            // the same group.
            group.id = contacts.AddContactGroup(group);
            Assert.Contains(contacts.GetContactGroupList(0), g => g.name == "Friends");

            group.name = "Old friends";
            Assert.True(contacts.ModifyContactGroup(group));
            Assert.Contains(contacts.GetContactGroupList(0), g => g.name == "Old friends" && g.id.contactId == group.id.contactId);

            Assert.True(contacts.DeleteContactGroup(group.id));
            ContactGroupDTO[] left = contacts.GetContactGroupList(0);
            // After deletion the list may be null or may simply lack the group; both are accepted.
            Assert.True(left == null || System.Array.TrueForAll(left, g => g.id.contactId != group.id.contactId));
        }

        [Fact]
        public void ConfigurationListsTheConnectors()
        {
            ContactConfigurationManagement configuration = new ContactConfigurationManagement();
            Assert.True(configuration.Start(Stand.Host, Stand.Port, "alice", "secret", false, false, false).Successful);
            Assert.Equal("PrivateContacts", Assert.Single(configuration.GetPrivateContactConnectors()).id);
            Assert.Equal("GlobalDirectory", Assert.Single(configuration.GetRegisteredGlobalDirectoryConnectors()).id);
            Assert.Equal("GlobalDirectory", Assert.Single(configuration.GetGlobalContactSystemDefault()).id);
        }

        [Fact]
        public void CallsWithoutAContactServiceFailInsteadOfHanging()
        {
            // The hide lines add both services to HiddenServices, so discovery leaves them out and
            // both Start calls fail.
            Stand.Server.Store.Load(new[] { "hide Contactservice", "hide ContactserviceConfiguration" });
            try
            {
                ContactManagement contacts = new ContactManagement();
                Assert.False(contacts.Start(Stand.Host, Stand.Port, "alice", "secret", false, false, false).Successful);
                ContactConfigurationManagement configuration = new ContactConfigurationManagement();
                Assert.False(configuration.Start(Stand.Host, Stand.Port, "alice", "secret", false, false, false).Successful);
                // On managers whose start failed, each call must return null or false within
                // EndsInTime's limit instead of blocking.
                Assert.True(Stand.EndsInTime(() => contacts.AddContact(Contact("Nobody", "1")) == null
                    && !contacts.ModifyContactGroup(new ContactGroupDTO())
                    && contacts.FindContactByUpdateId(new ConnectionDTO(), 0, 10) == null
                    && configuration.GetPrivateContactConnectors() == null));
            }
            finally
            {
                // The Store is shared with the other tests, so the hidden set is emptied even if
                // an assertion fails; Clear removes every entry, not only the two added here.
                Stand.Server.Store.HiddenServices.Clear();
            }
        }
    }
}
