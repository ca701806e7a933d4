/*
 * An expression that refers to a report parameter by name and renders it as a Parameters reference
 * string. Clone and ToString both work only from the stored name.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderParameterExpression : ReportBuilderExpression
    {
        public string Parameter { get; set; }

        public ReportBuilderParameterExpression()
        {
        }

        public ReportBuilderParameterExpression(string parameter)
        {
            Parameter = parameter;
        }

        public override string GetExpressionString()
        {
            // For Parameter "Region" this returns "Parameters!Region.Value". A null or empty name
            // returns null instead of an incomplete reference.
            if (!string.IsNullOrEmpty(Parameter))
            {
                return $"Parameters!{Parameter}.Value";
            }

            return null;
        }

        public override ReportBuilderExpression Clone()
        {
            return new ReportBuilderParameterExpression(Parameter);
        }

        public override string ToString()
        {
            // Returns the bare name, which may be null.
            return Parameter;
        }
    }
}
