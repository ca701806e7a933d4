/*
 * Holds a package file's body text and a separate IsEmpty flag.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ClientPackageFile
    {
        #region Public Properties

        public string Body { get; set; }

        public bool IsEmpty { get; set; }

        #endregion
    }
}
