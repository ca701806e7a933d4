/*
 * Records one support session for a user and an organisation: the granted application and database
 * access levels, the requested minutes, the UTC start and expiry, an optional actual end and the
 * reason.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class SupportSession
    {
        public Guid Id { get; set; }
        public string UserLogin { get; set; }
        public string OrganizationName { get; set; }
        public SupportSessionApplicationAccessLevel ApplicationAccessLevel { get; set; }
        public SupportSessionDatabaseAccessLevel DatabaseAccessLevel { get; set; }
        public int RequestedDurationMinutes { get; set; }
        public DateTime StartTimeUtc { get; set; }
        public DateTime ExpiryTimeUtc { get; set; }
        public DateTime? ActualEndTimeUtc { get; set; }
        public string Reason { get; set; }
    }
}
