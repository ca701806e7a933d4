/*
 * An EtlOperation carrying one Item; the parameterless constructor leaves Item null.
 */
using System.Xml.Serialization;

namespace WelnoNex.Core.Types.Model
{
    public class EtlBulkCreateOperation: EtlOperation
    {

        public EtlBulkCreateOperation()
        {
        }

        public EtlBulkCreateOperation(Item item)
        {
            Item = item;
        }

        public Item Item { get; set; }
    }
}
