/*
 * One chart category: its display name, raw name value and numeric value; DateOnly is declared as
 * a known type so that NameValue can hold one when serialized.
 */
using System.Runtime.Serialization;

namespace WelnoNex.Core.Types.Model
{
    [KnownType(typeof(DateOnly))]
    public class ReportBuilderChartCategoryItem
    {
        public string Name { get; set; }

        public object NameValue { get; set; }

        public double Value { get; set; }
    }
}
