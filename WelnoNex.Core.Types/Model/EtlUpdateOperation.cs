/*
 * An EtlOperation holding one Item, supplied through the constructor or set later.
 */
using System.Xml.Serialization;

namespace WelnoNex.Core.Types.Model
{
    public class EtlUpdateOperation : EtlOperation
    {

        public EtlUpdateOperation()
        {
        }

        public EtlUpdateOperation(Item item)
        {
            Item = item;
        }

        public Item Item { get; set; }
    }
}
