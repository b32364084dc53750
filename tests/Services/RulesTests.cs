/*
 * Lists alice's rule sets, makes the last one active and checks that it is then reported as
 * active. Naming an unknown set or an unknown user is then refused.
 */
using System.Linq;
using Siemens.Galvevan.Services.RulesService;
using Siemens.Galvevan.Services.RulesWebService;
using Xunit;

namespace Tests.Services
{
    public class RulesTests
    {
        [Fact]
        public void TheRuleSetMadeActiveIsReturnedAsActive()
        {
            RulesManagement rules = new RulesManagement();
            Assert.True(rules.Start(Stand.Host, Stand.Port, "alice", "secret", false, false, false).Successful);
            RulesUserRC user = new RulesUserRC { userId = "alice" };

            GetAllRuleSetResultArgs all = rules.GetAllRuleSetsRCEx(user);
            Assert.True(all.Successful);
            RuleSetRefRC last = all.RuleSetRefRCs.Last();
            Assert.True(rules.SetActiveRuleSet(user, last).Successful);
            Assert.Equal(last.name, rules.GetActiveRuleSet(user).name);

            // Naming a set that does not exist fails and leaves the earlier active set in place,
            // as the next line checks through the Ex variant.
            Assert.False(rules.SetActiveRuleSet(user, new RuleSetRefRC { name = "no such set" }).Successful);
            Assert.Equal(last.name, rules.GetActiveRuleSetEx(user).RuleSetRefRC.name);
            Assert.False(rules.GetAllRuleSetsRCEx(new RulesUserRC { userId = "nobody" }).Successful);
        }
    }
}
