/*
 * Holds a dependant's first and last names, an Address value object and remarks, with no required
 * fields enforced.
 */
using Domain.Seedwork;
using Domain.MainBoundedContext.ValueObjects;

namespace Domain.MainBoundedContext.HumanResourcesModule.Aggregates.EmployeeDependantAgg
{
    public class EmployeeDependant : Entity
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public Address Address { get; set; }

        public string Remarks { get; set; }
    }
}
