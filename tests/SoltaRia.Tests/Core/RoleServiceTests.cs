/*
 * Checks RoleService: a rule added without a key applies by the collection's type, a keyed rule
 * applies by its key, and a key with no rule leaves the collection as it was.
 */
using System.Collections.Generic;
using System.Linq;
using TalvoNex.Core.Definitions.Interfaces;
using TalvoNex.Core.Services;
using Xunit;

namespace SoltaRia.Tests.Core
{
    public class RoleServiceTests
    {
        private sealed class DropRule : ICollectionRules<List<string>>
        {
            private readonly string _dropped;

            public DropRule(string dropped) => _dropped = dropped;

            public List<string> Apply(List<string> collection) => collection.Where(item => item != _dropped).ToList();
        }

        [Fact]
        public void ApplyRules_UsesTheRuleOfTheCollectionsType_KeepsTheFirstRuleOfAKey_AndLeavesOtherCollectionsAlone()
        {
            var roles = new RoleService();
            roles.AddRule(new DropRule("HR"));
            roles.AddRule(new DropRule("Print"));
            roles.AddRule("tabs", new DropRule("News"));

            // Both unkeyed rules share the List<string> key and only the first is kept, so HR is
            // dropped and Print stays: Approvals, HR, Print becomes Approvals, Print.
            Assert.Equal(new[] { "Approvals", "Print" }, roles.ApplyRules(new List<string> { "Approvals", "HR", "Print" }));
            Assert.Equal(new[] { "Home" }, roles.ApplyRules("tabs", new List<string> { "Home", "News" }));
            Assert.Equal(new[] { "HR" }, roles.ApplyRules("unknown", new List<string> { "HR" }));
        }
    }
}
