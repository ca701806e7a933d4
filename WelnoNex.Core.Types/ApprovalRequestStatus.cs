namespace WelnoNex.Core.Types
{
    /// <summary>
    /// Represents the approval request status.
    /// </summary>
    public enum ApprovalRequestStatus
    {
        /// <summary>
        /// Submit for approval not done yet.
        /// </summary>
        Draft = 1,

        /// <summary>
        /// Sent for approval. Waiting for Approver to take action.
        /// </summary>
        Submitted = 2,

        /// <summary>
        /// Submit for approval cancelled.
        /// </summary>
        Cancelled = 3,

        /// <summary>
        /// Approver has approved the request.
        /// </summary>
        Approved = 4,

        /// <summary>
        /// Approver has conditionally approved the request.
        /// </summary>
        ConditionallyApproved = 5,

        /// <summary>
        /// Approver has rejected the request.
        /// </summary>
        Rejected = 6
    }
}
