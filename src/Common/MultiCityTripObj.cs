/*
 * Holds one travel leg: departure and arrival places, departure date and travel class.
 */
using System;

namespace ZENVELIX.LeaveSvc.Common;

public class MultiCityTripObj
    {
        public string Departure { get; set; }
        public string Arrival { get; set; }
        public DateTime DepartureDate { get; set; }
        public string TravelClass { get; set; }
    }
