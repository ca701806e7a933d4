namespace WelnoNex.Core.Types
{
    /// <summary>
    /// Represents the type of approver.
    /// </summary>
    public enum ApproverType
    {
        /// <summary>
        /// When approver is a person.
        /// </summary>
        Individual = 1,

        /// <summary>
        /// When approver is a team of individuals.
        /// </summary>
        Team = 2
    }
}
