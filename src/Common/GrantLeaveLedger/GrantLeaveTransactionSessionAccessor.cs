/*
 * Contract for an async-disposable grant ledger transaction with commit and rollback, plus a
 * factory that begins one.
 */
using System;

namespace ZENVELIX.LeaveSvc.Common.GrantLeaveLedger;

public interface IGrantLeaveTransaction : IAsyncDisposable
{
    bool IsActive { get; }

    Task CommitAsync(CancellationToken ct = default);

    Task RollbackAsync(CancellationToken ct = default);
}

public interface IGrantLeaveTransactionFactory
{
    Task<IGrantLeaveTransaction> BeginAsync(CancellationToken ct = default);
}
