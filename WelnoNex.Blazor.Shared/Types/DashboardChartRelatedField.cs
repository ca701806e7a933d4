/*
 * Names the primary entity, lookup field, related entity, target field and join alias for a
 * related chart field.
 */
namespace WelnoNex.Blazor.Shared.Types
{
    public class DashboardChartRelatedField
    {
        public string PrimaryEntity { get; set; }
        public string LookupFieldName { get; set; }
        public string RelatedEntity { get; set; }
        public string TargetFieldName { get; set; }
        public string JoinAlias { get; set; }
    }
}
