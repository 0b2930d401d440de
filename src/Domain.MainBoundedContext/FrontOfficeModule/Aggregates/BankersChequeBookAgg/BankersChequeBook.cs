/*
 * Holds only remarks on top of the Entity base.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.FrontOfficeModule.Aggregates.BankersChequeBookAgg
{
    public class BankersChequeBook : Entity
    {
        public string Remarks { get; set; }
    }
}
