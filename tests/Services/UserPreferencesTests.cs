/*
 * Stores preferences for two users under one scope, then deletes alice's entry alone and finally
 * the whole scope, checking after each step what Retrieve returns.
 */
using Siemens.Galvevan.Services.UserPreferencesService;
using Siemens.Galvevan.Services.UserPreferencesWebService;
using Xunit;

namespace Tests.Services
{
    public class UserPreferencesTests
    {
        [Fact]
        public void PreferencesAreStoredReadAndDeleted()
        {
            UserPreferencesManagement preferences = new UserPreferencesManagement();
            Assert.True(preferences.Start(Stand.Host, Stand.Port, "alice", "secret", false, false, false).Successful);
            UserIdentityDTO alice = new UserIdentityDTO { fullyQualifiedUserId = "alice" };
            UserIdentityDTO bob = new UserIdentityDTO { fullyQualifiedUserId = "bob" };

            Assert.True(preferences.ModifyOrCreate(new UserPreferencesDTO { scope = "tests", userId = alice, data = "ring=bell" }).Successful);
            // Bob's entry in the same scope stays until the scope itself is deleted.
            Assert.True(preferences.ModifyOrCreate(new UserPreferencesDTO { scope = "tests", userId = bob, data = "ring=none" }).Successful);
            Assert.Equal("ring=bell", preferences.Retrieve("tests", alice).UserPreferencesDto.data);

            Assert.True(preferences.Delete("tests", alice).Successful);
            // Retrieve still returns a result object after the deletion; only its
            // UserPreferencesDto is null.
            Assert.Null(preferences.Retrieve("tests", alice).UserPreferencesDto);
            // A second delete of the same entry fails.
            Assert.False(preferences.Delete("tests", alice).Successful);

            preferences.DeleteScope("tests");
            Assert.Null(preferences.Retrieve("tests", bob).UserPreferencesDto);
        }
    }
}
