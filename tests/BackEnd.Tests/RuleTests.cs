/*
 * Checks rules that the database mapping enforces, using the Records helpers: a unique index that
 * refuses a duplicate, numbers the database assigns on insert, a length limit that stops a whole
 * save, members that are not stored, and a date column that drops the time of day. Every check
 * stores new random records, so the only rows it relies on are the ones it stores itself.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.Linq;
using Domain.MainBoundedContext.AccountsModule.Aggregates.GeneralLedgerEntryAgg;
using Domain.MainBoundedContext.AccountsModule.Aggregates.MobileToBankRequestAgg;
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.CreditReportQueryAgg;
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.LoanCaseAgg;
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.LoanPurposeAgg;
using Domain.MainBoundedContext.FrontOfficeModule.Aggregates.AlternateChannelConfigurationAgg;
using Domain.MainBoundedContext.FrontOfficeModule.Aggregates.EmolumentBatchAgg;
using Domain.MainBoundedContext.RegistryModule.Aggregates.CorporationMemberAgg;
using Domain.MainBoundedContext.RegistryModule.Aggregates.PopulationRegisterQueryAgg;
using Xunit;

namespace BackEnd.Tests
{
    public class RuleTests
    {
        [Fact]
        public void AUniqueIndexRefusesASecondRowWithTheSameValue()
        {
            var request = Records.New<MobileToBankRequest>();
            var sameTrace = Records.New<MobileToBankRequest>();
            // Copying the trace number makes the second request collide on the unique index while
            // its other filled values stay its own.
            sameTrace.SystemTraceAuditNumber = request.SystemTraceAuditNumber;
            Records.Store(request);
            Assert.Throws<DbUpdateException>(() => Records.Store(sameTrace));
            // The failed save leaves no row behind, so the second request cannot be found by its
            // Id.
            Assert.Null(Records.ReadBack(sameTrace));

            var configuration = Records.New<AlternateChannelConfiguration>();
            var sameType = Records.New<AlternateChannelConfiguration>();
            sameType.Type = configuration.Type;
            Records.Store(configuration);
            Assert.Throws<DbUpdateException>(() => Records.Store(sameType));
            Assert.Null(Records.ReadBack(sameType));
        }

        [Fact]
        public void TheDatabaseNumbersLoanCasesAndEmolumentBatches()
        {
            var firstCase = Records.New<LoanCase>();
            var secondCase = Records.New<LoanCase>();
            Records.Store(firstCase);
            Records.Store(secondCase);
            // Fill set random serial numbers, which would come out in this order only by chance;
            // the assertion expects the database's numbers to be written back into the objects on
            // save, in insert order.
            Assert.True(secondCase.SerialNumber > firstCase.SerialNumber);
            using (var unitOfWork = Records.UnitOfWork())
            {
                // Where, OrderByDescending, Select and Take become a filter, sort, projection and
                // limit merged into one SELECT, and the result must be the two numbers, highest
                // first.
                var serialNumbers = unitOfWork.Set<LoanCase>()
                    .Where(c => c.Id == firstCase.Id || c.Id == secondCase.Id)
                    .OrderByDescending(c => c.SerialNumber)
                    .Select(c => c.SerialNumber)
                    .Take(2)
                    .ToList();
                Assert.Equal(new[] { secondCase.SerialNumber, firstCase.SerialNumber }, serialNumbers);
            }

            var firstBatch = Records.New<EmolumentBatch>();
            var secondBatch = Records.New<EmolumentBatch>();
            Records.Store(firstBatch);
            Records.Store(secondBatch);
            Assert.True(secondBatch.BatchNumber > firstBatch.BatchNumber);
            // Reading the second batch back shows that the number written into the object on save
            // is the stored one.
            Assert.Equal(secondBatch.BatchNumber, Records.ReadBack(secondBatch).BatchNumber);
        }

        [Fact]
        public void ATextLongerThanItsMappedLengthIsRefusedAndNothingIsStored()
        {
            var purpose = Records.New<LoanPurpose>();
            var query = Records.New<PopulationRegisterQuery>();
            // Eleven characters, one more than any string Fill makes, go over Gender's mapped
            // length.
            query.Gender = new string('F', 11);
            // Validation fails inside SaveChanges before any SQL is sent, so the valid purpose
            // passed in the same call is not stored either.
            Assert.Throws<DbEntityValidationException>(() => Records.Store(purpose, query));
            Assert.Null(Records.ReadBack(purpose));
            Assert.Null(Records.ReadBack(query));
        }

        [Fact]
        public void AnIgnoredMemberIsNotStored()
        {
            var query = Records.New<CreditReportQuery>();
            var member = Records.New<CorporationMember>();
            Records.Store(query, member);
            // Fill gave File and Signature values, but these members are not mapped, so the rows
            // read back carry null.
            Assert.Null(Records.ReadBack(query).File);
            Assert.Null(Records.ReadBack(member).Signature);
        }

        [Fact]
        public void ADateColumnKeepsTheDateAndDropsTheTime()
        {
            var entry = Records.New<GeneralLedgerEntry>();
            // The time of day is set on purpose, because Fill's dates are all at midnight and
            // would not show a dropped time.
            entry.ValueDate = new DateTime(2026, 12, 10, 15, 30, 45);
            entry.CreatedDate = entry.ValueDate;
            Records.Store(entry);
            var stored = Records.ReadBack(entry);
            Assert.Equal(new DateTime(2026, 12, 10), stored.ValueDate);
            // CreatedDate is not a date-only column, so it keeps its time.
            Assert.Equal(entry.CreatedDate, stored.CreatedDate);

            var valueDate = stored.ValueDate;
            using (var unitOfWork = Records.UnitOfWork())
            {
                // The filter compares the date column with a DateTime parameter, which the SQL
                // generator sends without a DbType, so the stored date matches the midnight value
                // read back.
                Assert.Equal(entry.Id, unitOfWork.Set<GeneralLedgerEntry>().Single(e => e.Id == entry.Id && e.ValueDate == valueDate).Id);
            }
        }
    }
}
