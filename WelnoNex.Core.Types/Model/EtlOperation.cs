/*
 * Abstract, empty base for ETL operations; its KnownType attributes name the four concrete
 * subclasses so data-contract serialization can rebuild them.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WelnoNex.Core.Types.Model
{
    [KnownType(typeof(EtlCreateOperation))]
    [KnownType(typeof(EtlBulkCreateOperation))]
    [KnownType(typeof(EtlUpdateOperation))]
    [KnownType(typeof(EtlDeactivateOperation))]
    abstract public class EtlOperation
    {
    }
}
