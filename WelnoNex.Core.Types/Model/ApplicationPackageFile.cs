#region Namespaces


#endregion

namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// Wrapper for the Application Editor XML package, which encapsulates everything needed to create an all-in-one, portable listbook.
	/// </summary>
	public class ApplicationPackageFile
	{
		/// <summary>
		/// The contents of the XML package.
		/// </summary>
		public string Body { get; set; }
		/// <summary>
		/// The software version used to save the package. Useful for backward compatibility and control of the application update process.
		/// </summary>
		public VersionNumber VersionNumber { get; set; }
	}
}
