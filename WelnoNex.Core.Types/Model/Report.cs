/*
 * Describes a stored report: identity, display and file names, RDL or report-builder XML, level,
 * context, format, source, customization level and flags for where it is listed.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class Report
    {
        public Guid Id { get; set; }

        public string DisplayName { get; set; }

        public string FileName { get; set; }

        /// <summary>
        /// RdlXml and ReportBuilderXml are separate strings, and nothing here ties either one to
        /// Format or Source.
        /// </summary>
        public string RdlXml { get; set; }

        public ReportLevel Level { get; set; }

        public ReportContext Context { get; set; }

        public string EntityType { get; set; }

        public bool ShowInForm { get; set; }

        public bool ShowInView { get; set; }

        public bool ShowInReportList { get; set; }

        public bool ShowInMobileForm { get; set; }

        public bool ShowInMobileReportList { get; set; }

        /// <summary>
        /// No constructor creates this list, so it stays null until it is assigned.
        /// </summary>
        public List<string> DataCategories { get; set; }

        public Guid VersionStamp { get; set; }

        public CustomizationLevel CustomizationLevel { get; set; }

        public ReportFormat Format { get; set; }

        public ReportSource Source { get; set; }

        public string ReportBuilderXml { get; set; }

        public string Resources { get; set; }

        public bool IsTemplate { get; set; }

        public string Thumbnail { get; set; }
    }
}
