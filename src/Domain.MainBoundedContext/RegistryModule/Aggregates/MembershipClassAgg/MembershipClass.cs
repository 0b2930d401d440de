/*
 * Registry entity that adds a description plus prefix and suffix strings to the identity and audit
 * fields inherited from Entity.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.RegistryModule.Aggregates.MembershipClassAgg
{
    public class MembershipClass : Entity
    {
        public string Description { get; set; }

        public string Prefix { get; set; }

        public string Suffix { get; set; }
    }
}
