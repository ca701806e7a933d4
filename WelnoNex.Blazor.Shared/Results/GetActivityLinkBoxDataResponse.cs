/*
 * Carries link box data for an activity, all as settable lists: entity type names, activity links,
 * internal company and contact ids, and attendance status picklist values.
 */
using WelnoNex.Core.Types.Model;
using System;
using System.Collections.Generic;

namespace WelnoNex.Blazor.Shared.Results
{
    public class GetActivityLinkBoxDataResponse
    {
        public List<string> EntityTypes { get; set; }
        public List<ActivityLink> ActivityLinks { get; set; }
        public List<Guid> InternalCompanyIds { get; set; }
        public List<Guid> InternalContactIds { get; set; }
        public List<PicklistValue> AttendanceStatuses { get; set; }
    }
}
