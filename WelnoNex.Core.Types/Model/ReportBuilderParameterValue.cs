/*
 * Pairs a parameter name with an untyped value. The KnownType and XmlInclude attributes let the
 * data contract and XML serializers accept expressions and DateOnly as that value.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WelnoNex.Core.Types.Model
{
    [KnownType(typeof(ReportBuilderExpression))]
    [KnownType(typeof(DateOnly))]
    [XmlInclude(typeof(ReportBuilderExpression))]
    [XmlInclude(typeof(DateOnly))]
    public class ReportBuilderParameterValue
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }

        public ReportBuilderParameterValue()
        {
        }

        public ReportBuilderParameterValue(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        /// <summary>
        /// The copy shares the same Value reference, so a mutable value such as an expression is
        /// not duplicated and edits to it show in both instances.
        /// </summary>
        public ReportBuilderParameterValue Clone()
        {
            return new ReportBuilderParameterValue(ParameterName, Value);
        }
    }
}
