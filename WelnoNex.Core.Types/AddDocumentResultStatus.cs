/*
 * Three numbered outcomes of adding a document: created, reactivated, or existing.
 */
namespace WelnoNex.Core.Types
{
    public enum AddDocumentResultStatus
    {
        CreatedNew = 1,

        ReactivatedExisting = 2,

        Existing = 3
    }
}
