/*
 * Defines one ETL job: its server and input type, input file pattern and folders for input,
 * success and failure, parsing settings such as culture code, rows to skip, worksheet name, value
 * separator and header, the addresses to notify on success or failure, and its list of steps.
 * SkipRows defaults to 0, and the optional settings are nullable.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class EtlJob
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public EtlServer Server { get; set; }
        public EtlInputType InputType { get; set; }
        public string? InputFilePattern { get; set; }
        public string? InputFolder { get; set; }
        public string? SuccessFolder { get; set; }
        public string? FailureFolder { get; set; }
        public string? CultureCode { get; set; }
        public int SkipRows { get; set; }
        public string? ExcelWorksheetName { get; set; }
        public string? CsvValueSeparator { get; set; }
        public string? Header { get; set; }
        public List<string>? SuccessEmailAddresses { get; set; }
        public List<string>? FailureEmailAddresses { get; set; }
        public List<EtlStep> Steps { get; set; }
    
    }
}
