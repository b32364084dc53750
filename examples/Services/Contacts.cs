/*
 * Runs the contact service calls against the logged-on user: private contacts, contact groups and
 * directory configuration, each in its own method that starts its own service object and returns
 * early if Started says the start failed. Contact builds the request objects, while Names and
 * GroupNames turn replies into one printable line. Within each method the calls depend on their
 * order: ids returned by an add are kept and passed to the later modify and delete calls, and the
 * finds after them show the effect.
 */
using System;
using Siemens.Galvevan.Services.ContactService;
using Siemens.Galvevan.Services.ContactWebService;

namespace Examples.Services
{
    public static partial class Calls
    {
        /// <summary>
        /// Builds a contact with exactly one phone entry, named "business"; the display name is the
        /// given and last name joined by a space, so ("Ada", "Lovelace", …) gives "Ada Lovelace".
        /// </summary>
        private static BasicContactDTO Contact(string given, string last, string number)
        {
            PhoneDTO phone = new PhoneDTO();
            phone.name = "business";
            phone.value = number;
            BasicContactDTO contact = new BasicContactDTO();
            contact.givenName = given;
            contact.lastName = last;
            contact.displayName = given + " " + last;
            contact.phoneList = new[] { phone };
            return contact;
        }

        /// <summary>
        /// A null reply prints "none"; otherwise the count and display names, e.g. two hits give "2
        /// [Ada Lovelace, Alan Turing]" and an empty array gives "0 []".
        /// </summary>
        private static string Names(BasicContactDTO[] contacts)
        {
            return contacts == null ? "none" : contacts.Length + " [" + string.Join(", ", Array.ConvertAll(contacts, c => c.displayName)) + "]";
        }

        /// <summary>
        /// A null list prints "none", and an empty list prints an empty string.
        /// </summary>
        private static string GroupNames(ContactGroupDTO[] groups)
        {
            return groups == null ? "none" : string.Join(", ", Array.ConvertAll(groups, g => g.name));
        }

        /// <summary>
        /// Adds two private contacts, finds them by name and number, modifies and deletes one.
        /// </summary>
        public static void Contacts()
        {
            ContactManagement contacts = new ContactManagement();
            if (!Started(contacts.Start(Server, Port, User, Passphrase, false, false, false)))
            {
                return;
            }
            // The returned ids are kept: ada is used for the modify and alan for the delete below.
            ContactId ada = contacts.AddContact(Contact("Ada", "Lovelace", "+49 89 1815"));
            ContactId alan = contacts.AddContact(Contact("Alan", "Turing", "+44 20 1912"));
            Console.WriteLine("AddContact: " + ada.contactId + ", " + alan.contactId);
            Console.WriteLine("FindContactByName Lovelace: " + Names(contacts.FindContactByName("", "", "Lovelace", 10, null)));
            PhoneDTO number = new PhoneDTO();
            // The search number is written without spaces, while the contact was stored as "+44 20
            // 1912".
            number.value = "+44201912";
            Console.WriteLine("FindContactByNumber +44201912: " + Names(contacts.FindContactByNumber(number)));
            // A fresh contact carrying ada's id, so the modify targets the existing entry and
            // changes its last name to King (display name "Ada King").
            BasicContactDTO changed = Contact("Ada", "King", "+49 89 1815");
            changed.id = ada;
            Console.WriteLine("ModifyContact: " + contacts.ModifyContact(changed));
            Console.WriteLine("FindContactByName King: " + Names(contacts.FindContactByName("", "", "King", 10, null)));
            Console.WriteLine("DeleteContact: " + contacts.DeleteContact(alan));
            // This search runs after the delete, to show whether Turing is still found.
            Console.WriteLine("FindContactByName Turing: " + Names(contacts.FindContactByName("", "", "Turing", 10, null)));
            Console.WriteLine("FindContactBySymUser " + User + ": " + Names(contacts.FindContactBySymUser(User, 10)));
        }

        /// <summary>
        /// Adds a contact group, lists, renames and deletes it.
        /// </summary>
        public static void Groups()
        {
            ContactManagement contacts = new ContactManagement();
            if (!Started(contacts.Start(Server, Port, User, Passphrase, false, false, false)))
            {
                return;
            }
            Console.WriteLine("IsGroupingAvailable: " + contacts.IsGroupingAvailable() + ", IsSharingAvailable: " + contacts.IsSharingAvailable());
            ContactGroupDTO group = new ContactGroupDTO();
            group.name = "Team";
            // The id from the add is set on the same DTO, so the modify renames that group from
            // "Team" to "Core team".
            ContactId id = contacts.AddContactGroup(group);
            Console.WriteLine("AddContactGroup: " + id.contactId);
            group.id = id;
            group.name = "Core team";
            Console.WriteLine("ModifyContactGroup: " + contacts.ModifyContactGroup(group));
            Console.WriteLine("GetContactGroupList: " + GroupNames(contacts.GetContactGroupList(10)));
            Console.WriteLine("DeleteContactGroup: " + contacts.DeleteContactGroup(id));
            // The list is read again after the delete, to compare with the list printed before it.
            Console.WriteLine("GetContactGroupList: " + GroupNames(contacts.GetContactGroupList(10)));
        }

        /// <summary>
        /// Lists the directory connectors and the system default.
        /// </summary>
        public static void Configuration()
        {
            ContactConfigurationManagement configuration = new ContactConfigurationManagement();
            if (!Started(configuration.Start(Server, Port, User, Passphrase, false, false, false)))
            {
                return;
            }
            Console.WriteLine("GetPrivateContactConnectors: " + string.Join(", ", Array.ConvertAll(configuration.GetPrivateContactConnectors(), c => c.id)));
            Console.WriteLine("GetRegisteredGlobalDirectoryConnectors: " + string.Join(", ", Array.ConvertAll(configuration.GetRegisteredGlobalDirectoryConnectors(), c => c.id)));
            Console.WriteLine("GetGlobalContactSystemDefault: " + string.Join(", ", Array.ConvertAll(configuration.GetGlobalContactSystemDefault(), c => c.name)));
        }
    }
}
