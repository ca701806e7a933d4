/*
 * An EtlOperation holding a single Item, supplied through the constructor or set later.
 */
using System.Xml.Serialization;

namespace WelnoNex.Core.Types.Model
{
    public class EtlCreateOperation : EtlOperation
    {

        public EtlCreateOperation()
        {
        }

        public EtlCreateOperation(Item item)
        {
            Item = item;
        }

        public Item Item { get; set; }
    }
}
