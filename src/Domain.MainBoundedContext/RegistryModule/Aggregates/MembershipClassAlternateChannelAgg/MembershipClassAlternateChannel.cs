/*
 * Registry entity that declares no members of its own, so it carries only Entity's identity and
 * audit fields.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.RegistryModule.Aggregates.MembershipClassAlternateChannelAgg
{
    public class MembershipClassAlternateChannel : Entity
    {
    }
}
