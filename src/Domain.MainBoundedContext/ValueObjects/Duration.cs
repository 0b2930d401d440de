/*
 * Holds a start and an end DateTime as a plain settable pair.
 */
using System;

namespace Domain.MainBoundedContext.ValueObjects
{
    public class Duration
    {
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }
    }
}
