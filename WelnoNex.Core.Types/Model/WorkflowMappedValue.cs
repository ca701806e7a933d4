/*
 * Refers to a field by name; the parameterless constructor leaves FieldName null until it is set.
 */
namespace WelnoNex.Core.Types.Model
{
    public class WorkflowMappedValue
    {
        public WorkflowMappedValue()
        {
        }
        public WorkflowMappedValue(string fieldName)
        {
            FieldName = fieldName;
        }
        public string FieldName
        {
            get;
            set;
        }
    }
}
