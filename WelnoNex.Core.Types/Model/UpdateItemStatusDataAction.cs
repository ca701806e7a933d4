using System;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Specifies a request to change the status of an item.
    /// Used as a parameter to the UpdateBulkData service operation.
    /// </summary>
    public class UpdateItemStatusDataAction : DataAction
    {
        /// <summary><para>Gets or sets the name of the entity of which the item is an instance.</para></summary>
        public string EntityName { get; set; }

        /// <summary><para>Gets or sets the ID of the item for which to update the status.</para></summary>
        public Guid Id { get; set; }

        /// <summary><para>Gets or sets the new status.</para></summary>
        public ItemStatus Status { get; set; }
    }
}
