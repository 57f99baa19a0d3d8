namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications.Transactions;

/// <summary>
/// Uses Abort rather than Rollback, unlike the ledger transactions, so the two interfaces cannot be
/// swapped.
/// </summary>
public interface IELATransaction : IAsyncDisposable
{
    bool IsActive { get; }

    Task CommitAsync(CancellationToken ct = default);

    Task AbortAsync(CancellationToken ct = default);
}

/// <summary>
/// Opens a Mongo <c>ClientSessionHandle</c> + starts the transaction in one step.
/// Workers should use <see cref="ExecuteInTransactionAsync{T}"/> so the standard
/// commit-or-abort + retry-on-transient pattern is handled by the abstraction.
/// </summary>
public interface IELATransactionManager
{
    Task<IELATransaction> BeginAsync(CancellationToken ct = default);

    /// <summary>
    /// Runs the work delegate inside a transaction the manager opens, then commits or aborts it on
    /// the caller's behalf.
    /// </summary>
    Task<T> ExecuteInTransactionAsync<T>(
        Func<IELATransaction, Task<T>> work,
        CancellationToken ct = default);
}
