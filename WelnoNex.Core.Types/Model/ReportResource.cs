/*
 * Two summary types: one gives a report's id, name, customization level and template flag, and the
 * other gives a report resource's id, name, type, customization level and whether it is
 * customized.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderReportSummary
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public CustomizationLevel CustomizationLevel { get; set; }
        public bool IsTemplate { get; set; }
    }

    public class ReportResourceSummary
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public ReportResourceType Type { get; set; }
        public CustomizationLevel CustomizationLevel { get; set; }
        public bool IsCustomized { get; set; }
    }
}
