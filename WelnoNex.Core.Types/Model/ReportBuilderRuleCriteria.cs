/*
 * A single rule condition that compares a field expression with a value using a filter operator.
 * Clone copies the expression and the operator, and CloneValue decides how deep the value copy
 * goes for each value type. The attributes register DateOnly and ItemReference so that serializers
 * accept them as the object-typed Value.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WelnoNex.Core.Types.Model
{
    [KnownType(typeof(DateOnly))]
    [KnownType(typeof(ItemReference))]
    [XmlInclude(typeof(DateOnly))]
    [XmlInclude(typeof(ItemReference))]
    public class ReportBuilderRuleCriteria : ReportBuilderRuleItem
    {
        public ReportBuilderExpression Field { get; set; }
        public FilterOperator FilterOperator { get; set; }
        public object Value { get; set; }
        
        public override ReportBuilderRuleItem Clone()
        {
            return new ReportBuilderRuleCriteria
            {
                Field = Field == null ? null : Field.Clone(),
                FilterOperator = FilterOperator,
                Value = CloneValue()
            };
        }

        /// <summary>
        /// Null stays null, a DateOnly is deep cloned, and an ItemReference is rebuilt from its
        /// entity name, id and display name, so the copy does not share those objects. Any other
        /// value, such as a string or boxed number, is returned as the same reference.
        /// </summary>
        private object CloneValue()
        {
            if (Value == null)
            {
                return null;
            }
            
            var dateOnly = Value as DateOnly;
            if (dateOnly != null)
            {
                return dateOnly.DeepClone();
            }

            var itemReference = Value as ItemReference;
            if (itemReference != null)
            {
                return new ItemReference(itemReference.EntityName, itemReference.Id, itemReference.DisplayName);
            }

            return Value;
        }
    }
}
