/*
 * Stores a factor's description and its math expression as text; nothing here evaluates the
 * expression.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.BackOfficeModule.Aggregates.LoanAppraisalFactorAgg
{
    public class LoanAppraisalFactor : Entity
    {
        public string Description { get; set; }

        public string MathExpression { get; set; }
    }
}
