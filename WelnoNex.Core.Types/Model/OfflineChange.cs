/*
 * Records one change made offline: its UTC time, the kind of change and the item it affects.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// These XmlInclude attributes let XmlSerializer recognise PicklistValue, ItemReference and
    /// DateOnly objects wherever they appear in the serialized graph.
    /// </summary>
    [System.Xml.Serialization.XmlInclude(typeof(PicklistValue))]
    [System.Xml.Serialization.XmlInclude(typeof(ItemReference))]
    [System.Xml.Serialization.XmlInclude(typeof(DateOnly))]
    public class OfflineChange
    {
        public DateTime ChangeDateUtc { get; set; }

        public OfflineChangeType Type { get; set; }

        public Item Item { get; set; }
    }
}
