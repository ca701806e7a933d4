/*
 * Report status for one organization: unpublished and updated reports as name and id pairs,
 * orphaned ones by name only.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class OrganizationReportStatus
    {
        public string OrganizationName { get; set; }

        public List<NameAndId> UnpublishedReports { get; set; }

        public List<NameAndId> UpdatedReports { get; set; }

        public List<string> OrphanedReports { get; set; }
    }
}
