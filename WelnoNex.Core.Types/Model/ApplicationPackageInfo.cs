#region Namespaces


#endregion

namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// Information about the Application Editor's XML package.
	/// </summary>
	public class ApplicationPackageInfo
	{
		/// <summary>
		/// The software version used to save the package. Useful for backward compatibility and control of the application update process.
		/// </summary>
		public VersionNumber VersionNumber { get; set; }
	}
}
