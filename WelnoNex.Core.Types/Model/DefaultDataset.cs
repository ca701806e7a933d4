/*
 * Pairs an entity name with the Guid of its default dataset.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class DefaultDataset
    {
        public string EntityName { get; set; }
        public Guid DefaultDatasetId { get; set; }
    }
}
