/*
 * Appointment states numbered from zero: open, completed, cancelled, or scheduled variants.
 */
namespace WelnoNex.Core.Types
{

    public enum AppointmentStatus
    {
        OpenFree = 0,
        OpenTentative = 1,
        Completed = 2,
        Cancelled = 3,
        ScheduledBusy = 4,
        ScheduledOutOfOffice = 5
    }
}
