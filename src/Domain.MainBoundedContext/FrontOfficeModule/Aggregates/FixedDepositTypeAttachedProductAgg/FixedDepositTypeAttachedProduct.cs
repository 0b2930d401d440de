/*
 * Pairs an integer product code with a target product Guid, with no check that the Guid refers to
 * anything.
 */
using System;
using Domain.Seedwork;

namespace Domain.MainBoundedContext.FrontOfficeModule.Aggregates.FixedDepositTypeAttachedProductAgg
{
    public class FixedDepositTypeAttachedProduct : Entity
    {
        public int ProductCode { get; set; }

        public Guid TargetProductId { get; set; }
    }
}
