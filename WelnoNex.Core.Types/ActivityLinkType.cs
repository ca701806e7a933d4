namespace WelnoNex.Core.Types
{
    /// <summary>
    /// Members are numbered explicitly and jump from Partner (12) to Connection (20).
    /// EnumHelper.ParseToEnum rejects the unused values 13–19. Add new members with an explicit
    /// unused number, because renumbering changes what any stored or compared integer means.
    /// </summary>
    public enum ActivityLinkType
    {
        /// <summary>
        /// Not set.
        /// </summary>
        NotSet = 0,

        /// <summary>
        /// Email sender.
        /// </summary>
        Sender = 1,

        /// <summary>
        /// Email recipient.
        /// </summary>
        To = 2,

        /// <summary>
        /// Email recipient - copy.
        /// </summary>
        Cc = 3,

        /// <summary>
        /// Email recipient - blind copy.
        /// </summary>
        Bcc = 4,

        /// <summary>
        /// Appointment required attendee.
        /// </summary>
        RequiredAttendee = 5,

        /// <summary>
        /// Appointment optional attendee.
        /// </summary>
        OptionalAttendee = 6,

        /// <summary>
        /// Appointment organizer.
        /// </summary>
        Organizer = 7,

        /// <summary>
        /// Regarding type.
        /// </summary>
        Regarding = 8,

        /// <summary>
        /// Owner of the activity.
        /// </summary>
        Owner = 9,

        /// <summary>
        /// Appointment resource.
        /// </summary>
        Resource = 10,

        /// <summary>
        /// Customer.
        /// </summary>
        Customer = 11,

        /// <summary>
        /// Partners who involved in the case resolution.
        /// </summary>
        Partner = 12,

        /// <summary>
        /// Adviser (ParticipationTypeMask == 7).
        /// </summary>
        Connection = 20,
        
        /// <summary>
        /// Any participant with ParticipantType of \"User\" or \"Queue\"
        /// </summary>
        Participant = 21,
    }
}
