/*
 * Reports whether a package import succeeded, with an optional message; the constructors set
 * nothing, only Succeeded, or both, leaving Message null when it is omitted.
 */
namespace WelnoNex.Core.Types.ServiceResults
{
    public partial class ImportPackageResult
    {
        public ImportPackageResult() { }
        public ImportPackageResult(bool succeeded)
        {
            Succeeded = succeeded;
        }
        public ImportPackageResult(bool succeeded, string message)
        {
            Succeeded = succeeded;
            Message = message;
        }
        public bool Succeeded { get; set; }
        public string Message { get; set; }
    }
}
