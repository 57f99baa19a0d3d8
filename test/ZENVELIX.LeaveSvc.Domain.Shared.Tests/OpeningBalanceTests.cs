/*
 * Checks how opening-balance import outcomes and live-state flags are built. Factory methods for
 * applied rows fill the journal ids, transaction type and new balance. Skipped, failed and invalid
 * rows keep only their message. HasActive on the accrual and grant state types is read from their
 * status.
 */
using ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;
using ZENVELIX.LeaveSvc.Common.GrantLeaveLedger;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Tests;

public class OpeningBalanceTests
{
    [Fact]
    public void Applied_rows_carry_their_journal_transaction_and_balance()
    {
        var journalId = Guid.NewGuid();
        var consumedJournalId = Guid.NewGuid();

        // Applied takes the transaction type from the caller (92 here) and leaves
        // ConsumedJournalEntryId null. AppliedPair takes no type and fills both journal ids.
        var single = OpeningBalanceImportRowOutcome.Applied(3, "E1", "AL", 92, journalId, 4.5m);
        var pair = OpeningBalanceImportRowOutcome.AppliedPair(4, "E2", "AL", journalId, consumedJournalId, 6m);

        Assert.Equal((3, "E1", "AL", ImportRowStatus.Applied, (int?)92, (Guid?)journalId, (Guid?)null, (decimal?)4.5m),
            (single.SourceRow, single.EmployeeCode, single.LeaveCode, single.Status, single.AppliedTransactionType, single.JournalEntryId, single.ConsumedJournalEntryId, single.NewAvailableBalance));
        // For a pair, 90 is expected as the transaction type even though none was passed.
        Assert.Equal((ImportRowStatus.Applied, (int?)90, (Guid?)journalId, (Guid?)consumedJournalId, (decimal?)6m),
            (pair.Status, pair.AppliedTransactionType, pair.JournalEntryId, pair.ConsumedJournalEntryId, pair.NewAvailableBalance));
    }

    [Fact]
    public void Rows_not_applied_keep_the_reason_and_leave_the_applied_fields_null()
    {
        // Each tuple pairs an outcome with the status its factory should set, so one loop can
        // check all three.
        var outcomes = new[]
        {
            (OpeningBalanceImportRowOutcome.Skipped(1, "E1", "AL", "duplicate"), ImportRowStatus.Skipped),
            (OpeningBalanceImportRowOutcome.Failed(2, "E1", "AL", "write failed"), ImportRowStatus.Failed),
            (OpeningBalanceImportRowOutcome.Invalid(3, "E1", "AL", "bad number"), ImportRowStatus.Invalid),
        };

        Assert.All(outcomes, pair =>
        {
            var (outcome, status) = pair;
            Assert.Equal(status, outcome.Status);
            // Every non-applied outcome must carry a message; the last assertion confirms the text
            // is stored as given, not replaced.
            Assert.NotEmpty(outcome.Message);
            Assert.Null(outcome.AppliedTransactionType);
            Assert.Null(outcome.JournalEntryId);
            Assert.Null(outcome.NewAvailableBalance);
        });
        Assert.Equal("bad number", outcomes[2].Item1.Message);
    }

    /// <summary>
    /// Superseded still counts as live alongside Active; only None is expected to report no active
    /// opening balance.
    /// </summary>
    [Theory]
    [InlineData(OpeningBalanceStatus.None, false)]
    [InlineData(OpeningBalanceStatus.Active, true)]
    [InlineData(OpeningBalanceStatus.Superseded, true)]
    public void An_opening_balance_is_live_while_active_or_superseded(OpeningBalanceStatus status, bool expected)
    {
        Assert.Equal(expected, new OpeningBalanceState { Status = status }.HasActive);
    }

    [Fact]
    public void A_grant_opening_balance_is_live_only_once_active()
    {
        // The grant state has no superseded case in these checks: default status is not active,
        // and Active is.
        Assert.False(new GrantOpeningBalanceState().HasActive);
        Assert.True(new GrantOpeningBalanceState { Status = GrantOpeningBalanceStatus.Active }.HasActive);
    }
}
