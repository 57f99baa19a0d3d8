/*
 * Travel ticket configuration that keeps only the trip details matching its trip type, along with
 * creation and modification audit fields for IAuditedObject. All properties have private setters,
 * so from outside only the constructor and the two audit methods set them.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Auditing;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Common;

public class TravelTicketConfigObj : IAuditedObject
{
    #region Properties

    public TripTypeEnum TripType { get; private set; }

    public OneWayTripObj OneWayTrip { get; private set; }

    public RoundTripObj RoundTrip { get; private set; }

    public ICollection<MultiCityTripObj> MultiCityTrip { get; private set; }

    #endregion

    #region Constructor

    public TravelTicketConfigObj(TripTypeEnum tripType,
            OneWayTripObj oneWayTrip,
            RoundTripObj roundTrip,
            ICollection<MultiCityTripObj> multiCityTrip)
    {
        TripType = tripType;
        // Only the detail matching TripType is stored and the other two stay null. A trip type
        // outside these three cases stores none.
        switch (TripType)
        {
            case TripTypeEnum.OneWay:
                OneWayTrip = oneWayTrip;
                break;
            case TripTypeEnum.RoundTrip:
                RoundTrip = roundTrip;
                break;
            case TripTypeEnum.MultiCity:
                // The caller's collection is kept as given and may be null.
                MultiCityTrip = multiCityTrip;
                break;
            default: break;
        }
    }

    /// <summary>
    /// Leaves every property at its default, with TripType at the enum's zero value and all trip
    /// details null.
    /// </summary>
    public TravelTicketConfigObj()
    {
        // For best practice seek to avoid this constructor.. But leaving this for serialisation requirement
    }

    #endregion

    #region IAudited Object properties implementation

    /// <summary>
    /// Returns the same instance so the created and modified audit calls can be chained.
    /// </summary>
    public TravelTicketConfigObj SetCreatedAuditInformation(DateTime creationTime, Guid? creatorId)
    {
        CreationTime = creationTime;
        CreatorId = creatorId;
        return this;
    }

    public TravelTicketConfigObj SetModifiedAuditInformation(DateTime? lastModificationTime, Guid? lastModifierId)
    {
        LastModificationTime = lastModificationTime;
        LastModifierId = lastModifierId;
        return this;
    }

    public DateTime CreationTime { get; private set; }

    public Guid? CreatorId { get; private set; }

    public Guid? LastModifierId { get; private set; }

    public DateTime? LastModificationTime { get; private set; }

    #endregion
}
