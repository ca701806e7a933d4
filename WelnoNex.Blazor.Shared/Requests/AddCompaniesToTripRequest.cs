/*
 * Pairs a trip id with a list of company ids. The constructor stores the caller's list reference
 * as given, without copying it.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Blazor.Shared.Requests
{
    public class AddCompaniesToTripRequest
    {
        public Guid TripId { get; set; }
        public List<Guid> CompanyIds { get; set; }

        public AddCompaniesToTripRequest()
        {

        }

        public AddCompaniesToTripRequest(Guid tripId, List<Guid> companyIds)
        {
            TripId = tripId;
            CompanyIds = companyIds;
        }
    }
}
