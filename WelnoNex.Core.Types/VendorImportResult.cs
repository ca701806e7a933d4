/*
 * Vendor import outcomes, with NotApplicable as the default 0.
 */
namespace WelnoNex.Core.Types
{
    public enum VendorImportResult
    {
        NotApplicable = 0,
        Imported = 1,
        AlreadyExists = 2
    }
}
