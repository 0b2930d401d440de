/*
 * Pairs an integer product code with the Guid of a target product.
 */
using System;

namespace Domain.MainBoundedContext.ValueObjects
{
    public class CustomerAccountType
    {
        public int ProductCode { get; set; }

        public Guid TargetProductId { get; set; }
    }
}
