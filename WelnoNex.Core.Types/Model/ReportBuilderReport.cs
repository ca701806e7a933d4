/*
 * Top-level report record covering identity, list and form display flags, engine and processing
 * settings, and a Definition that holds the report content. The constructor fills defaults, so a
 * new report starts as a standard SSRS report with server processing, ReportViewer format, client
 * customization level and an empty definition. ReportBuilderReportAndConfig bundles a report with
 * a config and a list of blocks.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderReport
    {
        public ReportBuilderReport()
        {
            // Id, Name, FileName, EntityType, VersionStamp and every Show flag are not set here
            // and keep their type defaults.
            Level = ReportLevel.Standard;
            Context = ReportContext.None;
            Engine = ReportEngine.Ssrs;
            ProcessingMode = ReportProcessingMode.Server;
            Format = ReportFormat.ReportViewer;
            CustomizationLevel = CustomizationLevel.Client;
            Definition = new ReportBuilderReportDefinition();
        }
        
        public Guid Id { get; set; }
        public string Name { get; set; }

        public string FileName { get; set; }

        public ReportLevel Level { get; set; }

        public ReportContext Context { get; set; }

        public ReportEngine Engine { get; set; }

        public ReportProcessingMode ProcessingMode { get; set; }

        public ReportFormat Format { get; set; }

        public string EntityType { get; set; }

        public bool ShowInReportList { get; set; }

        public bool ShowInForm { get; set; }

        public bool ShowInMobileReportList { get; set; }

        public bool ShowInMobileForm { get; set; }

        public CustomizationLevel CustomizationLevel { get; set; }

        public bool IsTemplate { get; set; }

        public ReportBuilderReportDefinition Definition { get; set; }
        
        public Guid VersionStamp { get; set; }
    }

    public class ReportBuilderReportAndConfig
    {
        public ReportBuilderReport Report { get; set; }
        public ReportBuilderConfig Config { get; set; }
        public List<ReportBuilderBlock> BlocksUsedInReport { get; set; }
    }
}
