using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Encapsulates a request to update the status of a Product/Counterparty for a strategy. Used by the UpdatePartyStatus service method.
    /// </summary>
    public class UpdatePartyStatusRequest
    {
        /// <summary>Gets or sets the ID of the Product/Counterparty for which to update the status.</summary>
        public Guid PartyId { get; set; }

        /// <summary>Gets or sets the ID of the strategy for which to update the Product/Counterparty status.</summary>
        public Guid StrategyId { get; set; }

        /// <summary>Gets or sets the group/option IDs of the new status values.</summary>
        public List<PartyStatusGroupIdOptionId> GroupOptionValues { get; set; }

        /// <summary>Gets or sets an optional note.</summary>
        public string Note { get; set; }

        /// <summary>Gets or sets a list of the IDs of Contact objects to attach to the Product/Counterparty status update.</summary>
        public List<Guid> Contacts { get; set; }
    }
}
