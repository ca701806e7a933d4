/*
 * Abstract base for ETL filter nodes; KnownType lets data-contract serialization resolve its group
 * and criteria subclasses.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WelnoNex.Core.Types.Model
{
    [KnownType(typeof(EtlFilterGroup))]
    [KnownType(typeof(EtlFilterCriteria))]

    abstract public class EtlFilterItem
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}
