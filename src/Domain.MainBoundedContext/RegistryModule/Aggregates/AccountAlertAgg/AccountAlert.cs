/*
 * Holds only an alert type as a plain int with no range check.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.RegistryModule.Aggregates.AccountAlertAgg
{
    public class AccountAlert : Entity
    {
        public int Type { get; set; }
    }
}
