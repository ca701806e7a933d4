using System;
using System.Xml.Serialization;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Concerns only the Admin App (not the datasource).
    /// The Admin App needs extra information to understand how to save this join and display the UI.
    /// Having this extra info in its own class helps separate the server-side logic from the app-specific logic.
    /// </summary>
    public class EntityJoinUiInfo
    {
        public bool IsHidden { get; set; }
        public Guid? SetId { get; set; }
        public string SourceEntityName { get; set; }
        /// <summary>
        /// Nullable, unlike SourceEntityName, so an alias may be absent while the source entity
        /// name is still given.
        /// </summary>
        public string? SourceEntityAlias { get; set; }
    }
}
