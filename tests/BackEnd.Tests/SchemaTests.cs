/*
 * Drops the test database and has the unit of work build it again from the mapping. It then checks
 * the table count, two table names, three column types and one unique index through PostgreSQL's
 * catalogs, and at the end initializes a second unit of work against the database that now exists.
 * The assembly attribute makes all tests in the assembly run one after another, so no other test
 * can use the database while it is deleted.
 */
using System.Linq;
using Infrastructure.Data.MainBoundedContext.UnitOfWork;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BackEnd.Tests
{
    public class SchemaTests
    {
        [Fact]
        public void CreatesEveryMappedTableOnANewDatabaseAndStartsAgainOnIt()
        {
            using (var unitOfWork = new BoundedContextUnitOfWork("BackEnd"))
            {
                unitOfWork.Database.Delete();
                unitOfWork.Database.Initialize(true);

                var tables = unitOfWork.Database.SqlQuery<string>(
                    "SELECT table_name::text FROM information_schema.tables WHERE table_schema = 'public' AND table_name LIKE 'bk\\_%'").ToList();
                Assert.Equal(91, tables.Count);
                Assert.Contains("bk_LoanCases", tables);
                Assert.Contains("bk_NextOfKinHistoryRegister", tables);

                Assert.Equal("character varying(256)", Column(unitOfWork, "bk_LoanCases", "AppraisedBy"));
                Assert.Equal("date", Column(unitOfWork, "bk_GeneralLedgerEntries", "ValueDate"));
                Assert.Equal("date", Column(unitOfWork, "bk_EmployeeTemporaryRoles", "Duration_StartDate"));

                var index = unitOfWork.Database.SqlQuery<string>(
                    "SELECT indexdef FROM pg_indexes WHERE indexname = 'IX_MobileToBankRequest_SystemTraceAuditNumber'").Single();
                Assert.StartsWith("CREATE UNIQUE INDEX", index);
            }

            using (var unitOfWork = new BoundedContextUnitOfWork("BackEnd"))
            {
                unitOfWork.Database.Initialize(true);
            }
        }

        private static string Column(BoundedContextUnitOfWork unitOfWork, string table, string column)
        {
            // The table name is wrapped in double quotes because the names contain capitals, and
            // an unquoted name given to regclass is folded to lower case.
            return unitOfWork.Database.SqlQuery<string>(
                "SELECT format_type(atttypid, atttypmod) FROM pg_attribute WHERE attrelid = @p0::regclass AND attname = @p1",
                "\"" + table + "\"", column).Single();
        }
    }
}
