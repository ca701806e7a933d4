/*
 * Pairs an identifier with a base-currency value. Id is typed object, so the serializer cannot
 * infer its runtime type.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// DataContract serialization needs these known types to write and read an object-typed Id
    /// holding a PicklistValue, ItemReference or DateOnly.
    /// </summary>
    [System.Runtime.Serialization.KnownType(typeof(PicklistValue))]
    [System.Runtime.Serialization.KnownType(typeof(ItemReference))]
    [System.Runtime.Serialization.KnownType(typeof(DateOnly))]
    public class NetCashFlowValue
    {
        public NetCashFlowValue()
        { }

        public NetCashFlowValue(object id, decimal valueBase)
        {
            Id = id;
            ValueBase = valueBase;
        }

        public object Id { get; set; }
        public decimal ValueBase { get; set; }
    }
}
