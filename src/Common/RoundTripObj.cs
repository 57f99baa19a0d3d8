/*
 * Round-trip ticket details: origin, destination, departure and return dates, and travel class.
 */
using System;

namespace ZENVELIX.LeaveSvc.Common;

public class RoundTripObj
{
    public string Origin { get; set; }

    public string Destination { get; set; }

    public DateTime DepartureDate { get; set; }

    public DateTime ReturnDate { get; set; }

    public string TravelClass { get; set; }
}
