/*
 * Holds a cheque leaf's writer, printer, payee and reference as settable text, with no order
 * enforced between them.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.FrontOfficeModule.Aggregates.BankersChequeLeafAgg
{
    public class BankersChequeLeaf : Entity
    {
        public string WrittenBy { get; set; }

        public string PrintedBy { get; set; }

        public string Payee { get; set; }

        public string Reference { get; set; }
    }
}
