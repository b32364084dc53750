/*
 * Starts a rules management session with the credentials Main stored, lists the user's rule sets
 * by name and prints the active one. It then activates the last listed set and reads the active
 * set back through the extended call to show the change. If Start fails, Started has already
 * printed why and nothing else runs.
 */
using System;
using System.Linq;
using Siemens.Galvevan.Services.RulesService;
using Siemens.Galvevan.Services.RulesWebService;

namespace Examples.Services
{
    public static partial class Calls
    {
        /// <summary>
        /// Lists the user's rule sets and makes the last one active.
        /// </summary>
        public static void Rules()
        {
            RulesManagement rules = new RulesManagement();
            if (!Started(rules.Start(Server, Port, User, Passphrase, false, false, false)))
            {
                return;
            }
            RulesUserRC user = new RulesUserRC { userId = User };
            RuleSetRefRC[] sets = rules.GetAllRuleSetsRC(user);
            Console.WriteLine("GetAllRuleSets: " + string.Join(", ", sets.Select(s => s.name)));
            Console.WriteLine("GetActiveRuleSet: " + rules.GetActiveRuleSet(user).name);
            // Last throws on an empty list, and Main catches nothing, so a user with no rule sets
            // stops the whole run here.
            Console.WriteLine("SetActiveRuleSet " + sets.Last().name + ": " + rules.SetActiveRuleSet(user, sets.Last()).Successful);
            Console.WriteLine("GetActiveRuleSetEx: " + rules.GetActiveRuleSetEx(user).RuleSetRefRC.name);
        }
    }
}
