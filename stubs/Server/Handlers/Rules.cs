// Rules part of the server stand-in: every user of the store has the rule sets named in
// RuleSetNames, one of them active (the first until another is set), kept in memory.
using System.Collections.Generic;
using System.Linq;
using Siemens.Galvevan.Services.RulesWebService;

namespace StandIn
{
    public partial class Store
    {
        /// <summary>
        /// User id → the user's rule sets, the active one first.
        /// </summary>
        public Dictionary<string, List<string>> RuleSets { get; } = new Dictionary<string, List<string>>();

        /// <summary>
        /// The rule sets a user starts with (settings line "rules").
        /// </summary>
        public List<string> RuleSetNames = new List<string> { "Standard", "Meeting", "Absent" };
    }

    public class Rules : Handler<RichClientRules_Service>
    {
        private List<string> Of(RulesUserRC user)
        {
            List<string> sets;
            if (user.userId == null || !Store.Users.ContainsKey(user.userId))
            {
                throw new Fault("ServiceFailedException", "Unknown user '" + user.userId + "'.", 4000);
            }
            if (!Store.RuleSets.TryGetValue(user.userId, out sets))
            {
                Store.RuleSets[user.userId] = sets = new List<string>(Store.RuleSetNames);
            }
            return sets;
        }

        public RuleSetRefRC[] getAllRuleSetsRC(GetAllRuleSetsRCRequest request)
        {
            return Of(request.user).Select(s => new RuleSetRefRC { name = s }).ToArray();
        }

        public GetActiveRuleSetRCReply getActiveRuleSetRC(GetActiveRuleSetRCRequest request)
        {
            return new GetActiveRuleSetRCReply { activeRuleSetRef = new RuleSetRefRC { name = Of(request.user)[0] } };
        }

        public ServiceReply setActiveRuleSetRC(SetActiveRuleSetRCRequest request)
        {
            List<string> sets = Of(request.user);
            string sName = request.activeRuleSetRef == null ? null : request.activeRuleSetRef.name;
            if (!sets.Remove(sName))
            {
                throw new Fault("ServiceFailedException", "The user has no rule set '" + sName + "'.", 4200);
            }
            sets.Insert(0, sName);
            return new ServiceReply();
        }
    }
}
