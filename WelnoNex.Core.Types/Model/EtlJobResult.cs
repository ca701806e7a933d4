/*
 * Outcome of one job run: its Id and name, a job-level fault flag and error, the per-file results,
 * and the optional success and failure address lists.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class EtlJobResult
    {
        public Guid JobId { get; set; }
        public string JobName { get; set; }
        public bool Faulted { get; set; }
        public string Error { get; set; }
        public List<EtlJobFileResult> Files { get; set; }
        public List<string>? SuccessEmailAddresses { get; set; }
        public List<string>? FailureEmailAddresses { get; set; }
    }
}
