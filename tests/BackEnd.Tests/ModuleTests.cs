/*
 * Checks, one module at a time, that entities filled with random values by Records.New survive a
 * round trip through the database. Each test passes a mix of new records to
 * Records.AssertStoredAndReadBack, which adds them all in one unit of work, saves once, then
 * compares their properties with rows read in another unit of work. The tests share only the
 * database, and the assembly-wide attribute in SchemaTests makes them run one after another. A
 * type listed twice means two rows of it go in with the same save.
 */
using Domain.MainBoundedContext.AccountsModule.Aggregates.AlternateChannelActivationRequestAgg;
using Domain.MainBoundedContext.AccountsModule.Aggregates.GeneralLedgerAgg;
using Domain.MainBoundedContext.AccountsModule.Aggregates.GeneralLedgerEntryAgg;
using Domain.MainBoundedContext.AccountsModule.Aggregates.InterAccountTransferBatchAgg;
using Domain.MainBoundedContext.AccountsModule.Aggregates.InterAccountTransferBatchEntryAgg;
using Domain.MainBoundedContext.AccountsModule.Aggregates.MobileToBankRequestAgg;
using Domain.MainBoundedContext.AdministrationModule.Aggregates.TemporaryAccessControlAgg;
using Domain.MainBoundedContext.AdministrationModule.Aggregates.TemporaryAccessControlRoleAgg;
using Domain.MainBoundedContext.AlternateChannelsModule.Aggregates.AlternateChannelMessageTypeIndicatorAgg;
using Domain.MainBoundedContext.AlternateChannelsModule.Aggregates.MobileLoanAgg;
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.CreditInformationQueryEntryAgg;
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.CreditReferenceBureauDataSubmissionAgg;
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.CreditReferenceBureauDataSubmissionHistoryAgg;
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.CreditReportQueryAgg;
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.IdentityVerificationQueryAgg;
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.LoanAppraisalFactorAgg;
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.LoanCaseAgg;
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.LoanCaseDeductionAgg;
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.LoanGuarantorAgg;
using Domain.MainBoundedContext.BackOfficeModule.Aggregates.LoanPurposeAgg;
using Domain.MainBoundedContext.FrontOfficeModule.Aggregates.AlternateChannelConfigurationAgg;
using Domain.MainBoundedContext.FrontOfficeModule.Aggregates.AlternateChannelConfigurationEntryAgg;
using Domain.MainBoundedContext.FrontOfficeModule.Aggregates.BankersChequeBookAgg;
using Domain.MainBoundedContext.FrontOfficeModule.Aggregates.BankersChequeLeafAgg;
using Domain.MainBoundedContext.FrontOfficeModule.Aggregates.EmolumentBatchAgg;
using Domain.MainBoundedContext.FrontOfficeModule.Aggregates.EmolumentBatchEntryAgg;
using Domain.MainBoundedContext.FrontOfficeModule.Aggregates.PettyCashRequisitionAgg;
using Domain.MainBoundedContext.HumanResourcesModule.Aggregates.EmployeeDependantAgg;
using Domain.MainBoundedContext.HumanResourcesModule.Aggregates.LeaveApplicationAgg;
using Domain.MainBoundedContext.HumanResourcesModule.Aggregates.PaySlipAgg;
using Domain.MainBoundedContext.HumanResourcesModule.Aggregates.PaySlipEntryAgg;
using Domain.MainBoundedContext.HumanResourcesModule.Aggregates.SalaryHeadAgg;
using Domain.MainBoundedContext.RegistryModule.Aggregates.CorporationMemberAgg;
using Domain.MainBoundedContext.RegistryModule.Aggregates.CustomerDocumentAgg;
using Domain.MainBoundedContext.RegistryModule.Aggregates.MembershipClassAgg;
using Domain.MainBoundedContext.RegistryModule.Aggregates.NextOfKinHistoryAgg;
using Domain.MainBoundedContext.RegistryModule.Aggregates.PopulationRegisterQueryAgg;
using Xunit;

namespace BackEnd.Tests
{
    public class ModuleTests
    {
        /// <summary>
        /// GeneralLedgerEntry appears twice, so one SaveChanges inserts two rows of that set; its
        /// date columns still compare equal because Fill only makes DateTime values at midnight.
        /// </summary>
        [Fact]
        public void StoresAndReadsBackAccountsRecords()
        {
            Records.AssertStoredAndReadBack(
                Records.New<GeneralLedger>(), Records.New<GeneralLedgerEntry>(), Records.New<GeneralLedgerEntry>(),
                Records.New<InterAccountTransferBatch>(), Records.New<InterAccountTransferBatchEntry>(),
                Records.New<MobileToBankRequest>(), Records.New<AlternateChannelActivationRequest>());
        }

        /// <summary>
        /// A duplicate key or any other database refusal surfaces as an exception from Store,
        /// before any comparison runs, so a failure here need not be a value mismatch.
        /// </summary>
        [Fact]
        public void StoresAndReadsBackAlternateChannelsRecords()
        {
            Records.AssertStoredAndReadBack(
                Records.New<AlternateChannelMessageTypeIndicator>(), Records.New<AlternateChannelMessageTypeIndicator>(),
                Records.New<MobileLoan>());
        }

        /// <summary>
        /// Any value-object property on these records is filled member by member by Fill and
        /// compared the same way by AssertSame, so a member left out of its mapping shows up as a
        /// mismatch.
        /// </summary>
        [Fact]
        public void StoresAndReadsBackAdministrationRecords()
        {
            Records.AssertStoredAndReadBack(
                Records.New<TemporaryAccessControl>(), Records.New<TemporaryAccessControlRole>(), Records.New<TemporaryAccessControlRole>());
        }

        /// <summary>
        /// RuleTests expects the database to number LoanCase.SerialNumber and the save to write
        /// that number back into the object, so the comparison checks the stored number rather than
        /// the one Fill set.
        /// </summary>
        [Fact]
        public void StoresAndReadsBackLoanRecords()
        {
            Records.AssertStoredAndReadBack(
                Records.New<LoanCase>(), Records.New<LoanGuarantor>(), Records.New<LoanGuarantor>(),
                Records.New<LoanPurpose>(), Records.New<LoanAppraisalFactor>(), Records.New<LoanCaseDeduction>());
        }

        /// <summary>
        /// CreditReportQuery has a member that is not stored, and AssertSame skips only byte[]
        /// properties, so this round trip would fail if that member were of any other type.
        /// </summary>
        [Fact]
        public void StoresAndReadsBackCreditBureauRecords()
        {
            Records.AssertStoredAndReadBack(
                Records.New<CreditInformationQueryEntry>(), Records.New<CreditReportQuery>(), Records.New<IdentityVerificationQuery>(),
                Records.New<CreditReferenceBureauDataSubmission>(), Records.New<CreditReferenceBureauDataSubmissionHistory>());
        }

        /// <summary>
        /// BankersChequeLeaf is stored twice; EmolumentBatch.BatchNumber, like the loan serial
        /// number, is expected to come back from the database after the save.
        /// </summary>
        [Fact]
        public void StoresAndReadsBackFrontOfficeRecords()
        {
            Records.AssertStoredAndReadBack(
                Records.New<AlternateChannelConfiguration>(), Records.New<AlternateChannelConfigurationEntry>(),
                Records.New<BankersChequeBook>(), Records.New<BankersChequeLeaf>(), Records.New<BankersChequeLeaf>(),
                Records.New<EmolumentBatch>(), Records.New<EmolumentBatchEntry>(), Records.New<PettyCashRequisition>());
        }

        /// <summary>
        /// PaySlipEntry is stored twice beside its PaySlip; each record is filled on its own, so no
        /// property links them.
        /// </summary>
        [Fact]
        public void StoresAndReadsBackHumanResourcesRecords()
        {
            Records.AssertStoredAndReadBack(
                Records.New<EmployeeDependant>(), Records.New<LeaveApplication>(),
                Records.New<PaySlip>(), Records.New<PaySlipEntry>(), Records.New<PaySlipEntry>(), Records.New<SalaryHead>());
        }

        /// <summary>
        /// Fill's 10-character strings fit PopulationRegisterQuery.Gender, while the 11 characters
        /// used in RuleTests do not; CorporationMember.Signature is not stored, so it must be a
        /// byte[] for this test to pass.
        /// </summary>
        [Fact]
        public void StoresAndReadsBackRegistryRecords()
        {
            Records.AssertStoredAndReadBack(
                Records.New<CorporationMember>(), Records.New<CustomerDocument>(), Records.New<PopulationRegisterQuery>(),
                Records.New<MembershipClass>(), Records.New<NextOfKinHistory>());
        }
    }
}
