/*
 * Contract for an async-disposable accrual ledger transaction with commit and rollback, plus a
 * factory that begins one.
 */
using System;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

public interface IAccrualLeaveTransaction : IAsyncDisposable
{
    bool IsActive { get; }

    Task CommitAsync(CancellationToken ct = default);

    Task RollbackAsync(CancellationToken ct = default);
}

public interface IAccrualLeaveTransactionFactory
{
    Task<IAccrualLeaveTransaction> BeginAsync(CancellationToken ct = default);
}
