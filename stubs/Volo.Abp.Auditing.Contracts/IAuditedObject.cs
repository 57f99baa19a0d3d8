// Stand-in for the ABP package Volo.Abp.Auditing.Contracts, which no registry serves here: only the members this library uses.

namespace Volo.Abp.Auditing;

public interface IAuditedObject
{
    DateTime CreationTime { get; }

    Guid? CreatorId { get; }

    DateTime? LastModificationTime { get; }

    Guid? LastModifierId { get; }
}
