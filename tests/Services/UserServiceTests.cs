/*
 * Exercises UserServiceManagement against the shared server: users are created, searched with
 * wildcard patterns, updated and deleted, and devices, external identifiers, custom attributes and
 * time zones are set and read back. Failures show up as null or unsuccessful results, not
 * exceptions: a taken account name, a hidden user service and a server stopped after Start. Each
 * test starts its own instance as "alice", and the hidden-service test restores the shared store
 * in finally.
 */
using System.Linq;
using Siemens.Galvevan.Services.UserService;
using Siemens.Galvevan.Services.UserWebService;
using Xunit;

namespace Tests.Services
{
    public class UserServiceTests
    {
        /// <summary>
        /// Every test begins here, and Start must succeed before any call is made.
        /// </summary>
        private static UserServiceManagement Started()
        {
            UserServiceManagement users = new UserServiceManagement();
            Assert.True(users.Start(Stand.Host, Stand.Port, "alice", "secret", false, false, false).Successful);
            return users;
        }

        [Fact]
        public void UsersAreCreatedFoundUpdatedAndDeleted()
        {
            UserServiceManagement users = Started();
            UserIdentityDTO id = users.Create(new UserDTO { accountName = "ada", displayName = "Ada Lovelace" });
            Assert.Equal("ada", id.fullyQualifiedUserId);
            // "ada lov*" matches "Ada Lovelace", so the search accepts a trailing wildcard and a
            // different case; Assert.Single also requires exactly one hit.
            Assert.Equal("ada", Assert.Single(users.FindUsersByDisplayName("ada lov*", new FinderContextDTO())).accountName);

            users.Update(new UserDTO { userId = id, accountName = "ada", displayName = "Augusta Ada King" });
            Assert.Equal("Augusta Ada King", users.GetByIdentity(id).displayName);

            users.Delete(id);
            // Searching for the updated name finds nothing, so both the update and the delete
            // reached the server.
            Assert.Empty(users.FindUsersByDisplayName("Augusta*", new FinderContextDTO()));
        }

        [Fact]
        public void TheServersUsersAreFoundByAccountNameAndVanityCode()
        {
            UserServiceManagement users = Started();
            Assert.Equal("bob", users.RetrieveByAccountName("bob").displayName);
            // "?" stands for one character; Single shows that only one account matches.
            Assert.Equal("bob", Assert.Single(users.FindUsersByVanityCodeString("BO?", new FinderContextDTO())).accountName);
            Assert.Equal("bob", Assert.Single(users.FindUsersByVanityCodeNumber("262", new FinderContextDTO())).accountName);
        }

        [Fact]
        public void ATakenAccountNameCreatesNothing()
        {
            UserServiceManagement users = Started();
            Assert.NotNull(users.Create(new UserDTO { accountName = "grace", displayName = "Grace" }));
            // A second create with a taken account name returns null instead of throwing, and the
            // check below shows the first record is unchanged.
            Assert.Null(users.Create(new UserDTO { accountName = "grace", displayName = "Another Grace" }));
            Assert.Equal("Grace", users.RetrieveByAccountName("grace").displayName);
        }

        [Fact]
        public void DevicesAreAddedFoundAndDeleted()
        {
            UserServiceManagement users = Started();
            UserIdentityDTO id = users.Create(new UserDTO { accountName = "alan", displayName = "Alan" });
            // The result carries Successful and the created DeviceDto, which is what the delete
            // below is given.
            DeviceDtoResultArgs created = users.CreateAssociatedDevice(new DeviceDTO { address = "+44 20 1912" }, id);
            Assert.True(created.Successful);
            Assert.Equal("alan", Assert.Single(users.FindUsersByAssignedDeviceAddress("+44 20*", new FinderContextDTO())).accountName);
            // The same address again is refused as an unsuccessful result.
            Assert.False(users.CreateAssociatedDevice(new DeviceDTO { address = "+44 20 1912" }, id).Successful);

            users.DeleteAssociatedDevice(created.DeviceDto, id);
            // After its only device is deleted, the list holds null, not an empty array.
            Assert.Null(users.GetDeviceList(id).DeviceListDto.associatedDevices);
        }

        [Fact]
        public void IdentifiersAttributesAndTimeZoneAreKept()
        {
            UserServiceManagement users = Started();
            UserIdentityDTO id = users.Create(new UserDTO { accountName = "emmy", displayName = "Emmy" });
            ExternalIdentifierDTO mail = new ExternalIdentifierDTO { externalIdentifier = "emmy.n", externalSystemIdentity = "mail" };
            users.SetExternalIdentifier(mail, id);
            Assert.Equal("emmy", users.RetrieveByExternalIdentifier("emmy.n", "mail").accountName);
            users.DeleteExternalIdentifier(mail, id);
            // With no identifiers left the getter returns null.
            Assert.Null(users.GetExternalIdentifiers(id));

            // An attribute maps one key to several values; here one key holds a single value.
            users.SetCustomAttributes(new[] { new KeyValuesPairDTO { key = "room", values = new[] { "1.01" } } }, id);
            Assert.Equal("1.01", Assert.Single(users.GetCustomAttributes(id)).values.Single());
            users.SetHomeTimeZone("Europe/Berlin", id);
            users.SetCurrentTimeZone("America/New_York", id);
            UserDTO user = users.GetByIdentity(id);
            Assert.Equal("Europe/Berlin", user.homeTimeZone);
            Assert.Equal("America/New_York", user.currentTimeZone);
        }

        [Fact]
        public void CallsWithoutAUserServiceFailInsteadOfHanging()
        {
            Stand.Server.Store.Load(new[] { "hide UserService" });
            try
            {
                UserServiceManagement users = new UserServiceManagement();
                Assert.False(users.Start(Stand.Host, Stand.Port, "alice", "secret", false, false, false).Successful);
                // && stops early, so FindUsers runs only if Create already returned null; both
                // must return null within the time limit.
                Assert.True(Stand.EndsInTime(() => users.Create(new UserDTO { accountName = "nobody" }) == null
                    && users.FindUsers(new FinderContextDTO()) == null));
            }
            finally
            {
                // Unhides the service for later tests.
                Stand.Server.Store.HiddenServices.Clear();
            }
        }

        [Fact]
        public void AServerThatWentAwayFailsStartAndCalls()
        {
            UserServiceManagement users = new UserServiceManagement();
            int gone = Stand.StartedThenGone("yan", port => users.Start(Stand.Host, port, "yan", "7890", false, false, false).Successful);
            // Unlike TellMeWhen, which throws WebException when its server is gone, this call
            // returns null.
            Assert.Null(users.Create(new UserDTO { accountName = "nobody" }));
            // A fresh instance cannot start against the port of the stopped server.
            Assert.False(new UserServiceManagement().Start(Stand.Host, gone, "yan", "7890", false, false, false).Successful);
        }
    }
}
