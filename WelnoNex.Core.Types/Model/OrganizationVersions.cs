/*
 * Gives an organization's database version and application package version.
 */
namespace WelnoNex.Core.Types.Model
{
    public class OrganizationVersions
    {
        public string OrganizationName { get; set; }

        public VersionNumber DatabaseVersion { get; set; }

        public VersionNumber ApplicationPackageVersion { get; set; }
    }
}
