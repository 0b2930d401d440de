/*
 * EF6 code-based configuration that registers Npgsql's ADO.NET factory and the PostgreSqlProvider
 * services under the invariant name "Npgsql". Contexts in this assembly can then reach PostgreSQL
 * without provider entries in the config file.
 */
using System.Data.Entity;
using Npgsql;
using PostgreSqlProvider;

namespace Infrastructure.Data.MainBoundedContext.UnitOfWork
{
    public class BoundedContextConfiguration : DbConfiguration
    {
        public BoundedContextConfiguration()
        {
            SetProviderFactory(PostgreSqlProviderServices.ProviderInvariantName, NpgsqlFactory.Instance);
            SetProviderServices(PostgreSqlProviderServices.ProviderInvariantName, PostgreSqlProviderServices.Instance);
        }
    }
}
