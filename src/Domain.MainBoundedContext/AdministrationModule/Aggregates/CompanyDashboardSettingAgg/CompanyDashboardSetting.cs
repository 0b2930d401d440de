/*
 * Declares an Entity subclass that adds no members of its own.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.AdministrationModule.Aggregates.CompanyDashboardSettingAgg
{
    public class CompanyDashboardSetting : Entity
    {
    }
}
