namespace ZENVELIX.LeaveSvc.Common;


/// <summary>
/// There is no zero member, so default(TripTypeEnum) is 0 and matches no named value. Validate it
/// before use.
/// </summary>
public enum TripTypeEnum
{    
    OneWay = 1,//One Way
    RoundTrip = 2,//Round Trip
    MultiCity = 3//Multi City
    
}
