/*
 * A leaf filter comparing one source column through an EtlFilterOperator with a string value;
 * Value is nullable, and the parameterless constructor leaves SourceColumn null and Operator at
 * the enum's zero value.
 */
using System.Xml.Serialization;

namespace WelnoNex.Core.Types.Model
{
    public class EtlFilterCriteria : EtlFilterItem
    {

        public EtlFilterCriteria()
        {
        }

        public EtlFilterCriteria(string sourceColumn, EtlFilterOperator filterOperator, string value)
        {
            SourceColumn = sourceColumn;
            Operator = filterOperator;
            Value = value;
        }

        public string SourceColumn { get; set; }
        public EtlFilterOperator Operator { get; set; }
        public string? Value { get; set; }
    }
}
