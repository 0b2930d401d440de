/*
 * Holds only remarks on top of the Entity base.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.RegistryModule.Aggregates.FingerprintBiometricRegisterAgg
{
    public class FingerprintBiometricRegister : Entity
    {
        public string Remarks { get; set; }
    }
}
