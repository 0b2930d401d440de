/*
 * Stores an alternate channel type as a plain int, with no range check.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.AccountsModule.Aggregates.AlternateChannelTypeCommissionAgg
{
    public class AlternateChannelTypeCommission : Entity
    {
        public int AlternateChannelType { get; set; }
    }
}
