namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

using ZENVELIX.LeaveSvc.Leave;
using System;
using System.Collections.Generic;

/// <summary>
/// Acknowledgement of applying or writing back a leave application ledger row.
/// </summary>
public sealed class PostLeaveApplicationLedgerResultDto
{
    /// <summary>
    /// Ledger row that received the posting.
    /// </summary>
    public Guid LedgerId { get; init; }

    /// <summary>
    /// Journal entry created for this posting.
    /// </summary>
    public Guid JournalId { get; init; }

    /// <summary>Leave request that drove the posting.</summary>
    public Guid LeaveApplicationId { get; init; }

    /// <summary>
    /// TransactionType is the typed code and TransactionGroup its grouping. Keep the two consistent
    /// when building results.
    /// </summary>
    public AccrualLeaveLedgerTransactionType TransactionType { get; init; }

    /// <summary>Transaction group of the posting.</summary>
    public string TransactionGroup { get; init; } = string.Empty;

    public decimal LeaveAdded { get; init; }

    public decimal LeaveUsed { get; init; }

    /// <summary>
    /// Signed net movement of this posting, alongside the separate added and used quantities.
    /// </summary>
    public decimal Change { get; init; }

    /// <summary>Ledger running balance after this posting.</summary>
    public decimal LeaveBalance { get; init; }

    /// <summary>Journal entry ids of the day posting detail rows.</summary>
    public IReadOnlyList<Guid> DayPostingDetailIds { get; init; } = Array.Empty<Guid>();
}
