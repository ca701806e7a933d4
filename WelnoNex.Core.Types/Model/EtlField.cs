/*
 * Settings for one target field in an ETL step: a key flag, source type, source and format, lookup
 * match field and multi-type lookup entity, unresolved-value action, function and parameter,
 * decimal places and mapping set. Every member except Id, IsKey, TargetName and SourceType is
 * nullable, so unset settings read as null.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class EtlField
    {
        public Guid Id { get; set; }
        public bool IsKey { get; set; }
        public string TargetName { get; set; }
        public EtlFieldSourceType SourceType { get; set; }
        public string? Source { get; set; }
        public string? SourceFormat { get; set; }
        public string? LookupMatchField { get; set; }
        public string? MultiTypeLookupEntity { get; set; }
        public EtlValueUnresolvedAction? ValueUnresolvedAction { get; set; }
        public EtlFunction? Function { get; set; }
        public string? FunctionParameter { get; set; }
        public int? DecimalPlaces { get; set; }
        public ItemReference? MappingSet { get; set; }
    }
}
