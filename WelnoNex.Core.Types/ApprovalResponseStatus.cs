namespace WelnoNex.Core.Types
{
    /// <summary>
    /// Represents the type of approval response by approver.
    /// </summary>
    public enum ApprovalResponseStatus
    {
        /// <summary>
        /// Approved.
        /// </summary>
        Approved = 1,

        /// <summary>
        /// Conditionally approved.
        /// </summary>
        ConditionallyApproved = 2,

        /// <summary>
        /// Rejected.
        /// </summary>
        Rejected = 3
    }
}
