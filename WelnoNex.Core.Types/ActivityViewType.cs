namespace WelnoNex.Core.Types
{
    /// <summary>
    /// The types of activities that an entity may use.
    /// </summary>
    public enum ActivityViewType
    {
        /// <summary>
        /// Hybrid view of all activities.
        /// </summary>
        AllActivities = 1,

        /// <summary>
        /// Appointment activities; scheduled or in progess.
        /// </summary>
        Appointments = 2,

        /// <summary>
        /// Email activities; draft or in progress.
        /// </summary>
        Emails = 3,

        /// <summary>
        /// Note activities.
        /// </summary>
        Notes = 4,

        /// <summary>
        /// Phone call activities.
        /// </summary>
        PhoneCalls = 5,

        /// <summary>
        /// Task activities.
        /// </summary>
        Tasks = 6,

        /// <summary>
        /// Any closed or canceled activities.
        /// </summary>
        Deactivated = 7,

        /// <summary>
        /// Recent created activities.
        /// </summary>
        Timeline = 8
    }
}
