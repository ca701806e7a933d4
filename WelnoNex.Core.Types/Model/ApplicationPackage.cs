#region Namespaces

using System.Collections.Generic;

#endregion

namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// Encapsulates everything that is packaged up in the Application Editor's XML package.
	/// </summary>
	public class ApplicationPackage
	{
		/// <summary>
		/// The schema version of the package. Useful for backward compatibility and comparison with other applications' version number.
		/// </summary>
		public ApplicationPackageInfo PackageInfo { get; set; }
		/// <summary>
		/// Base and system entities.
		/// </summary>
		public List<BaseEntityDefinition> Entities { get; set; }
		/// <summary>
		/// Relationships between entities.
		/// </summary>
		public List<ManyToManyRelationship> ManyToManyRelationships { get; set; }
		/// <summary>
		/// Forms to display and accept data entry for any entity.
		/// </summary>
		public List<BaseForm> Forms { get; set; }
		/// <summary>
		/// Forms to display and accept data entry for any entity.
		/// </summary>
		public List<MobileForm> MobileForms { get; set; }
		/// <summary>
		/// Views specifying read-only lists.
		/// </summary>
		public List<ViewInfo> Views { get; set; }
		/// <summary>
		/// Picklists with options that may be employed to control record options.
		/// </summary>
		public List<Picklist> Picklists { get; set; }
		/// <summary>
		/// Security roles and the user interface elements they may access.
		/// </summary>
		public List<Role> Roles { get; set; }
		/// <summary>
		/// Reports created with Report Builder.
		/// </summary>
		public List<Report> Reports { get; set; }
		/// <summary>
		/// Navigation tree.
		/// </summary>
		public List<NavigationSet> NavigationSets { get; set; }
		/// <summary>
		/// Online synchronization settings employed by the mobile app to record changes made on the local device database and synchronize
		/// them to the cloud app activity stream (CAAS).
		/// </summary>
		public List<OfflineProfile> OfflineProfiles { get; set; }
		/// <summary>
		/// Icon images used by the web app and the mobile app.
		/// </summary>
		public List<ReportResource> ReportResources { get; set; }
	}
}
