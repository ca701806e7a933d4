/*
 * Status flags for a package import; an import counts as successful unless Success is set to
 * false.
 */
namespace WelnoNex.Core.Types.ServiceResults {
    public partial class ImportPackageResult {
        public bool Success { get; set; } = true;

        public bool RestartRequired { get; set; } = false;
        public bool FullTextSearchCatalogRebuildRequired { get; set; } = false;
    }
}
