namespace WelnoNex.Blazor.Shared.Types
{
    public class DashboardChartFieldDefinition
    {
        // to resolve ambuigity between non-related and related fields
        public bool IsRelated { get; set; }
        // this is the field name as it is displayed in the Dashboard Series form
        public string QualifiedFieldName { get; set; }
        /// <summary>
        /// Read this only when IsRelated is true, since it may otherwise be unset.
        /// </summary>
        public DashboardChartRelatedField RelatedFieldDetails { get; set; }
        public Core.Types.Model.FieldDefinition FieldDefinition { get; set; }
    }
}
