/*
 * Holds one log record: UTC time, source, level, organization and user login, message, and
 * exception text.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class LogEntry
    {

        public DateTime DateTimeUtc { get; set; }
        public string Source { get; set; }
        public LoggingLevel Level { get; set; }

        public string OrganizationName { get; set; }
        public string UserLogin { get; set; }

        public string Message { get; set; }
        public string Exception { get; set; }
    }
}
