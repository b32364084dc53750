/*
 * Takes a test account "builder" through its full life cycle against the user service once Start
 * succeeds. Each step uses the UserIdentityDTO returned by Create. The DeviceDtoResultArgs from
 * CreateAssociatedDevice is kept so the same device can be deleted near the end. The account
 * itself is deleted last, so every find, get and set call before that runs against an existing
 * user. The finder calls take a pattern containing * with an empty FinderContextDTO and print the
 * names of the users they return.
 */
using System;
using System.Linq;
using Siemens.Galvevan.Services.UserService;
using Siemens.Galvevan.Services.UserWebService;

namespace Examples.Services
{
    public static partial class Calls
    {
        /// <summary>
        /// Lists the users, creates one, finds it by display name, vanity code and device address,
        /// updates it, adds and deletes a device and an external identifier, sets attributes and
        /// time zone, deletes it.
        /// </summary>
        public static void Users()
        {
            UserServiceManagement users = new UserServiceManagement();
            if (!Started(users.Start(Server, Port, User, Passphrase, false, false, false)))
            {
                return;
            }
            // A null result from FindUsers is treated as no users; the finder calls below have no
            // such guard and throw on a null result.
            Console.WriteLine("FindUsers: " + string.Join(", ", (users.FindUsers(new FinderContextDTO()) ?? new UserDTO[0]).Select(u => u.accountName)));
            UserIdentityDTO id = users.Create(new UserDTO { accountName = "builder", displayName = "Bob Builder" });
            Console.WriteLine("Create: " + id.fullyQualifiedUserId);
            DeviceDtoResultArgs device = users.CreateAssociatedDevice(new DeviceDTO { address = "+498912345" }, id);
            Console.WriteLine("CreateAssociatedDevice: " + device.Successful + " " + device.DeviceDto.address);
            Console.WriteLine("FindUsersByDisplayName Bob*: " + string.Join(", ", users.FindUsersByDisplayName("Bob*", new FinderContextDTO()).Select(u => u.displayName)));
            Console.WriteLine("FindUsersByVanityCodeString BOBB*: " + string.Join(", ", users.FindUsersByVanityCodeString("BOBB*", new FinderContextDTO()).Select(u => u.displayName)));
            Console.WriteLine("FindUsersByVanityCodeNumber 2622*: " + string.Join(", ", users.FindUsersByVanityCodeNumber("2622*", new FinderContextDTO()).Select(u => u.displayName)));
            // The pattern *12345 matches the device address +498912345 created above by its
            // ending.
            Console.WriteLine("FindUsersByAssignedDeviceAddress *12345: " + string.Join(", ", users.FindUsersByAssignedDeviceAddress("*12345", new FinderContextDTO()).Select(u => u.accountName)));
            // A fresh DTO carries the same identity and account name with a new display name,
            // which GetByIdentity then reads back.
            users.Update(new UserDTO { userId = id, accountName = "builder", displayName = "Robert Builder" });
            Console.WriteLine("Update, GetByIdentity: " + users.GetByIdentity(id).displayName);
            users.SetExternalIdentifier(new ExternalIdentifierDTO { externalIdentifier = "bob.b", externalSystemIdentity = "mail" }, id);
            Console.WriteLine("SetExternalIdentifier, RetrieveByExternalIdentifier: " + users.RetrieveByExternalIdentifier("bob.b", "mail").accountName);
            // The identifier is removed with a new DTO that has the same identifier and system
            // pair as the one set, not with the same object.
            users.DeleteExternalIdentifier(new ExternalIdentifierDTO { externalIdentifier = "bob.b", externalSystemIdentity = "mail" }, id);
            Console.WriteLine("DeleteExternalIdentifier, identifiers left: " + (users.GetExternalIdentifiers(id)?.Length ?? 0));
            users.SetCustomAttributes(new[] { new KeyValuesPairDTO { key = "room", values = new[] { "4.12" } } }, id);
            // Single throws unless exactly one attribute has the key room.
            Console.WriteLine("SetCustomAttributes, room: " + users.GetCustomAttributes(id).Single(a => a.key == "room").values[0]);
            users.SetHomeTimeZone("Europe/Berlin", id);
            Console.WriteLine("SetHomeTimeZone: " + users.GetByIdentity(id).homeTimeZone);
            users.DeleteAssociatedDevice(device.DeviceDto, id);
            // A null device array counts as 0 devices left, as does a null list of external
            // identifiers above.
            Console.WriteLine("DeleteAssociatedDevice, devices left: " + (users.GetDeviceList(id).DeviceListDto.associatedDevices?.Length ?? 0));
            users.Delete(id);
            Console.WriteLine("Delete, FindUsers: " + (users.FindUsers(new FinderContextDTO())?.Length ?? 0) + " users");
        }
    }
}
