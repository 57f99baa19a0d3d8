/*
 * Checks that ApplyMovement stores the balance and posting date, moves the consumption counters
 * and sets the negative flag.
 */
using ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

namespace ZENVELIX.LeaveSvc.Tests;

public class AccrualCurrentBalanceStateTests
{
    [Fact]
    public void A_movement_stores_the_balance_and_moves_the_counters()
    {
        var state = new AccrualCurrentBalanceState { AvailableBalance = 3m, TotalConsumed = 2m, ConsumedInCurrentCycle = 1m };
        var postedOn = new DateTime(2026, 12, 1, 0, 0, 0, DateTimeKind.Utc);

        // Cycle figure 1 + 4 − 0.5 = 4.5, total consumed 2 + 4 = 6, and the −0.5 balance sets the
        // negative flag.
        state.ApplyMovement(leaveAdded: 0.5m, leaveUsed: 4m, change: -3.5m, newBalance: -0.5m, postingDate: postedOn);

        Assert.Equal((-0.5m, 6m, 4.5m, true, (DateTime?)postedOn),
            (state.AvailableBalance, state.TotalConsumed, state.ConsumedInCurrentCycle, state.IsNegativeBalance, state.LastPostingDate));

        // Adding 0.5 with nothing used takes the cycle figure back to 4, and a zero balance clears
        // the flag.
        state.ApplyMovement(leaveAdded: 0.5m, leaveUsed: 0m, change: 0.5m, newBalance: 0m, postingDate: postedOn);

        Assert.Equal((0m, 6m, 4m, false), (state.AvailableBalance, state.TotalConsumed, state.ConsumedInCurrentCycle, state.IsNegativeBalance));
    }
}
