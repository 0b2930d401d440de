/*
 * Saves a new loan case and general ledger entry through one unit of work, then reads both back by
 * Id in a second unit of work and prints selected fields. The save must finish before the second
 * block queries.
 */
using System;
using System.Linq;
using Domain.MainBoundedContext.AccountsModule.Aggregates.GeneralLedgerEntryAgg;
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.LoanCaseAgg;
using Infrastructure.Data.MainBoundedContext.UnitOfWork;

namespace BackEnd.Example
{
    public static class Program
    {
        public static void Main()
        {
            // Ids are generated here, so the later lookups can match the saved rows by the same
            // values.
            var loanCase = new LoanCase { Id = Guid.NewGuid(), Reference = "School fees loan", AppraisedBy = "jkamau", CreatedBy = "jkamau", CreatedDate = DateTime.Now };
            var entry = new GeneralLedgerEntry { Id = Guid.NewGuid(), PrimaryDescription = "Loan disbursement", Reference = "GL/2026/0001", ValueDate = DateTime.Today, CreatedBy = "jkamau", CreatedDate = DateTime.Now };

            using (var unitOfWork = new BoundedContextUnitOfWork("BackEnd"))
            {
                unitOfWork.Set<LoanCase>().Add(loanCase);
                unitOfWork.Set<GeneralLedgerEntry>().Add(entry);
                unitOfWork.SaveChanges();
            }

            using (var unitOfWork = new BoundedContextUnitOfWork("BackEnd"))
            {
                // Single throws if no row or more than one row has this Id, so a missing or
                // duplicated row stops the program here.
                var storedCase = unitOfWork.Set<LoanCase>().Single(c => c.Id == loanCase.Id);
                var storedEntry = unitOfWork.Set<GeneralLedgerEntry>().Single(e => e.Id == entry.Id);

                // SerialNumber is never set above; the printed value is whatever the reloaded row
                // holds.
                Console.WriteLine($"Loan case {storedCase.SerialNumber}: {storedCase.Reference}, appraised by {storedCase.AppraisedBy}");
                Console.WriteLine($"General ledger entry {storedEntry.SequentialId}: {storedEntry.PrimaryDescription} ({storedEntry.Reference}), value date {storedEntry.ValueDate:yyyy-MM-dd}");
            }
        }
    }
}
