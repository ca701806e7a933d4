/*
 * Holds the inputs for creating an entity: its summary and the name, display name, required flag
 * and optional length of its primary field.
 */
namespace WelnoNex.Core.Types.Model
{
    public class CreateEntityParams
    {
        #region Public Constructors

        /// <summary>
        /// PrimaryFieldLength may be null, meaning no length was given.
        /// </summary>
        public CreateEntityParams(EntitySummary entitySummary, string primaryFieldName, string primaryFieldDisplayName, bool primaryFieldRequired, int? primaryFieldLength)
        {
            EntitySummary = entitySummary;
            PrimaryFieldName = primaryFieldName;
            PrimaryFieldDisplayName = primaryFieldDisplayName;
            PrimaryFieldRequired = primaryFieldRequired;
            PrimaryFieldLength = primaryFieldLength;
        }

        public CreateEntityParams() { }

        #endregion

        #region Public Properties

        public EntitySummary EntitySummary { get; set; }
        public string PrimaryFieldName { get; set; }
        public string PrimaryFieldDisplayName { get; set; }
        public bool PrimaryFieldRequired { get; set; }
        public int? PrimaryFieldLength { get; set; }

        #endregion
    }
}
