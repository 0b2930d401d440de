/*
 * Holds a specimen's minutiae template format description, remarks and finger digit as a plain int
 * with no range check.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.RegistryModule.Aggregates.FingerprintSpecimenAgg
{
    public class FingerprintSpecimen : Entity
    {
        public string MinutiaeTemplateFormatDesc { get; set; }

        public string Remarks { get; set; }

        public int FingerDigit { get; set; }
    }
}
