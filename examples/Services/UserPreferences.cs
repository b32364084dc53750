/*
 * Exercises the preference scope "client" for the logged-on user after a successful Start. It
 * stores one preference string, reads it back, deletes the user's entry, checks that a second
 * Retrieve returns no DTO, and then removes the whole scope without checking that result.
 */
using System;
using Siemens.Galvevan.Services.UserPreferencesService;
using Siemens.Galvevan.Services.UserPreferencesWebService;

namespace Examples.Services
{
    public static partial class Calls
    {
        /// <summary>
        /// Stores the user's preferences in a scope, reads them back and deletes them.
        /// </summary>
        public static void Preferences()
        {
            UserPreferencesManagement preferences = new UserPreferencesManagement();
            if (!Started(preferences.Start(Server, Port, User, Passphrase, false, false, false)))
            {
                return;
            }
            UserIdentityDTO id = new UserIdentityDTO { fullyQualifiedUserId = User };
            Console.WriteLine("ModifyOrCreate: " + preferences.ModifyOrCreate(new UserPreferencesDTO { scope = "client", userId = id, data = "ringtone=bell" }).Successful);
            // The DTO is used without a null check, so a missing entry throws here, unlike the
            // explicit null test after Delete.
            Console.WriteLine("Retrieve: " + preferences.Retrieve("client", id).UserPreferencesDto.data);
            Console.WriteLine("Delete: " + preferences.Delete("client", id).Successful);
            Console.WriteLine("Retrieve after Delete: " + (preferences.Retrieve("client", id).UserPreferencesDto == null ? "none" : "still there"));
            preferences.DeleteScope("client");
            Console.WriteLine("DeleteScope: done");
        }
    }
}
