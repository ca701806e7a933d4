namespace WelnoNex.Core.Types
{
    /// <summary>
    /// Represents the action type that should be audited.
    /// </summary>
    public enum AuditActionType
    {
        /// <summary>
        /// None is 0, so an unassigned action reads as None. Every value is explicit, so a new
        /// action needs a new number rather than a reused one. EnumHelper.ParseToEnum throws for
        /// any number not listed here.
        /// </summary>
        None = 0,
        /// <summary>
        /// Turn the system settings on for auditing.
        /// </summary>
        AuditingEnabled = 1,

        /// <summary>
        /// Turn the system settings off for auditing.
        /// </summary>
        AuditingDisabled = 2,

        /// <summary>
        /// Create a new entity instance.
        /// </summary>
        ItemCreated = 3,

        /// <summary>
        /// Update a new entity instance.
        /// </summary>
        FieldUpdated = 4,

        /// <summary>
        /// Activate an entity instance.
        /// </summary>
        ItemActivated = 5,

        /// <summary>
        /// Deactive an entity instance.
        /// </summary>
        ItemDeactivated = 6,

        /// <summary>
        /// Delete an entity instance.
        /// </summary>
        ItemDeleted = 7,

        /// <summary>
        /// Primary to related value.
        /// </summary>
        RelationshipAdded = 8,

        /// <summary>
        /// Primary to related value.
        /// </summary>
        RelationshipRemoved = 9,

        /// <summary>
        /// Create multiple entity instances.
        /// </summary>
        BulkCreate = 10,

        /// <summary>
        /// Remove all entity instances.
        /// </summary>
        Truncate = 11
    }
}
