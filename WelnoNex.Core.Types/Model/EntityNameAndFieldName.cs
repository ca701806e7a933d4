/*
 * Identifies a field by entity name plus field name; neither constructor checks for null or empty
 * strings.
 */
namespace WelnoNex.Core.Types.Model
{
    public class EntityNameAndFieldName
    {
        public EntityNameAndFieldName(string entityName, string fieldName)
        {
            EntityName = entityName;
            FieldName = fieldName;  
        }

        public EntityNameAndFieldName() { }

        public string EntityName { get; set; }
        public string FieldName { get; set; }
    }
}
