using ZENVELIX.LeaveSvc.Common.ExperienceBased;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

public static class LeaveBalanceProjector
{
    /// <summary>Days a cycle reset would lapse for the given slab — balance minus allowed C/F.</summary>
    public static decimal ProjectedResetDays(AccrualActiveSlabInfo slab, decimal availableBalance)
    {
        // A null slab, a slab that does not reset, or a zero or negative balance projects no
        // lapse.
        if (slab == null || !slab.IsResetAllowed || availableBalance <= 0)
        {
            return 0m;
        }

        if (!slab.IsCarryForwardAllowed)
        {
            return availableBalance; // no C/F → everything lapses
        }

        // A null limit means no cap. For example, 12 available with a limit of 5 lapses 7; with no
        // limit, nothing lapses.
        var cap = slab.CarryForwardLimit ?? decimal.MaxValue; // no limit → no cap
        var carried = Math.Min(availableBalance, cap);

        return availableBalance - carried;
    }

    /// <summary>Days an employee could request off-cycle for the given slab.</summary>
    public static decimal EncashableDays(OffCycleEncashmentConfig config, decimal availableBalance)
    {
        if (config == null || !config.IsAllowed || availableBalance <= 0)
        {
            return 0m;
        }

        // For example, 20 available, retain 5, 50% cap and a 6-day maximum: min(15, 10, 6) gives
        // 6.
        var encashable = availableBalance - (config.MinBalanceToRetain ?? 0m);

        // A percentage or maximum of zero or less is treated as not set and adds no cap.
        if (config.MaxPercentageOfBalance is { } pct && pct > 0)
        {
            encashable = Math.Min(encashable, availableBalance * pct / 100m);
        }

        if (config.MaxDaysPerRequest is { } maxDays && maxDays > 0)
        {
            encashable = Math.Min(encashable, maxDays);
        }

        // A retained minimum above the balance would give a negative result, so the floor returns
        // 0.
        return encashable > 0 ? encashable : 0m;
    }

    /// <summary>
    /// Cycle-end "use it or lose it" conversion: the policy's percentage
    /// (<c>PercentageOfBalance</c>) of the still-unconsumed balance, capped at
    /// <c>MaxDays</c> (0 = no cap).
    /// </summary>
    public static decimal CycleEndEncashableDays(CycleEndEncashmentPolicy policy, decimal availableBalance)
    {
        if (policy is null || availableBalance <= 0m)
        {
            return 0m;
        }

        // For example, 12 days at 50% gives 6; with MaxDays 4 the result is 4.
        var convertible = availableBalance * (decimal)policy.PercentageOfBalance / 100m;
        var capped = policy.MaxDays > 0 ? Math.Min(convertible, (decimal)policy.MaxDays) : convertible;

        return capped > 0 ? capped : 0m;
    }
}
