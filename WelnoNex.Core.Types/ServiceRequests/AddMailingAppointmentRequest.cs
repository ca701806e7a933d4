using System;

namespace WelnoNex.Core.Types.ServiceRequests {
  /// <summary>
  /// Appointment details for the mailing identified by Id; start and end times are in UTC.
  /// </summary>
  public class AddMailingAppointmentRequest {
    public Guid Id { get; set; }
    public string Subject { get; set; }
    public string Location { get; set; }
    public string Description { get; set; }
    /// <summary>period start UTC; use DateTime.MinValue if setting date only</summary>
    public DateTime StartTimeUtc { get; set; }
    /// <summary>period end UTC; use DateTime.MinValue if setting date only</summary>
    public DateTime EndTimeUtc { get; set; }
  }
}
