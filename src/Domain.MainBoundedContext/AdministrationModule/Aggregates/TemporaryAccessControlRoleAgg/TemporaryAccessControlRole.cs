/*
 * Stores a role name as free text; nothing here checks it against known roles.
 */
using Domain.Seedwork;

namespace Domain.MainBoundedContext.AdministrationModule.Aggregates.TemporaryAccessControlRoleAgg
{
    public class TemporaryAccessControlRole : Entity
    {
        public string RoleName { get; set; }
    }
}
