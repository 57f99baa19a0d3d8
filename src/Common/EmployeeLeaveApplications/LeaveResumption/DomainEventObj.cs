/*
 * Carries an event payload, an ordering number and a distributed flag, all fixed at construction.
 * EventTimeUtc is taken from the clock when the object is built, not when the event is published.
 */
namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications.LeaveResumption;

/// <summary>
/// Represents a domain event to be published during transaction
/// </summary>
public class DomainEventObj
{
    public object EventData { get; }
    public long EventOrder { get; }
    public bool IsDistributedEvent { get; }
    public DateTime EventTimeUtc { get; }

    public DomainEventObj(object eventData, long eventOrder, bool isDistributedEvent = false)
    {
        EventData = eventData;
        EventOrder = eventOrder;
        IsDistributedEvent = isDistributedEvent;
        EventTimeUtc = DateTime.UtcNow;
    }
}
