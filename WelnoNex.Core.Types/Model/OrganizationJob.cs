/*
 * Tracks one named job for an organization: whether it is enabled, its logging level, timestamps
 * for processing start, last attempt, success and failure, run counts, and last, minimum, maximum
 * and average figures for processing time and interval.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class OrganizationJob
    {
        public string OrganizationName { get; set; }

        public string JobName { get; set; }

        public bool Enabled { get; set; }

        public LoggingLevel LoggingLevel { get; set; }

        /// <summary>
        /// These dates are nullable, so each can stay unset rather than hold DateTime.MinValue.
        /// </summary>
        public DateTime? ProcessingStartUtc { get; set; }

        public DateTime? LastAttemptUtc { get; set; }

        public DateTime? LastSuccessUtc { get; set; }

        public DateTime? LastFailureUtc { get; set; }

        /// <summary>
        /// The counts are plain ints, so a new instance starts each at zero.
        /// </summary>
        public int SuccessCount { get; set; }

        public int FailureCount { get; set; }

        public int ConsecutiveFailureCount { get; set; }

        /// <summary>
        /// The timing and interval statistics are nullable longs, so each can be absent.
        /// </summary>
        public long? LastProcessingTimeMs { get; set; }

        public long? MinProcessingTimeMs { get; set; }

        public long? MaxProcessingTimeMs { get; set; }

        public long? AverageProcessingTimeMs { get; set; }

        public long? LastIntervalSecs { get; set; }

        public long? MinIntervalSecs { get; set; }

        public long? MaxIntervalSecs { get; set; }

        public long? AverageIntervalSecs { get; set; }
    }
}
