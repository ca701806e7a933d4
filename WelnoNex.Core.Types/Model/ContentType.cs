/*
 * Pairs a content type string with its file extension; both are set in the constructor.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ContentType
    {
        #region Public Constructors

        public ContentType(string type, string extension)
        {
            Type = type;
            Extension = extension;
        }

        #endregion

        #region Public Properties

        public string Type { get; set; }
        public string Extension { get; set; }

        #endregion
    }
}
