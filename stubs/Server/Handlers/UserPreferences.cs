// User preferences part of the server stand-in: one preferences entry per scope and user, kept
// in memory.
using System.Collections.Generic;
using System.Linq;
using Siemens.Galvevan.Services.UserPreferencesWebService;

namespace StandIn
{
    public partial class Store
    {
        /// <summary>
        /// Scope → user id → preferences.
        /// </summary>
        public Dictionary<string, Dictionary<string, UserPreferencesDTO>> Preferences { get; } = new Dictionary<string, Dictionary<string, UserPreferencesDTO>>();
    }

    public class UserPreferences : Handler<UserPreferences_Service>
    {
        private Dictionary<string, UserPreferencesDTO> Scope(string sScope)
        {
            Dictionary<string, UserPreferencesDTO> scope;
            if (!Store.Preferences.TryGetValue(sScope ?? "", out scope))
            {
                Store.Preferences[sScope ?? ""] = scope = new Dictionary<string, UserPreferencesDTO>();
            }
            return scope;
        }

        public ServiceReply modifyOrCreate(ModifyOrCreateRequest request)
        {
            Scope(request.preferences.scope)[request.preferences.userId.fullyQualifiedUserId] = request.preferences;
            return new ServiceReply();
        }

        /// <summary>
        /// Without preferences for the user in the scope the reply's result is empty.
        /// </summary>
        public RetrieveReply retrieve(RetrieveRequest request)
        {
            UserPreferencesDTO preferences;
            Scope(request.scope).TryGetValue(request.userId.fullyQualifiedUserId, out preferences);
            return new RetrieveReply { result = preferences };
        }

        public ServiceReply delete(DeleteRequest request)
        {
            if (!Scope(request.scope).Remove(request.userId.fullyQualifiedUserId))
            {
                throw new Fault("ServiceFailedException", "No preferences of '" + request.userId.fullyQualifiedUserId + "' in scope '" + request.scope + "'.", 4100);
            }
            return new ServiceReply();
        }

        /// <summary>
        /// Drops the preferences of every user in the scope.
        /// </summary>
        public ServiceReply deleteScope(DeleteScopeRequest request)
        {
            Store.Preferences.Remove(request.scope ?? "");
            return new ServiceReply();
        }
    }
}
