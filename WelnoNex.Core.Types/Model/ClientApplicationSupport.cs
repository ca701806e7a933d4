/*
 * Holds a support level for a client application and an optional message; the constructors set
 * neither, only the level, or both.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ClientApplicationSupport
    {
        #region Public Constructors

        public ClientApplicationSupport()
        {
        }

        public ClientApplicationSupport(ClientApplicationSupportLevel supportLevel)
        {
            SupportLevel = supportLevel;
        }

        public ClientApplicationSupport(ClientApplicationSupportLevel supportLevel, string message)
        {
            SupportLevel = supportLevel;
            Message = message;
        }

        #endregion

        #region Public Properties

        public ClientApplicationSupportLevel SupportLevel { get; set; }
        public string Message { get; set; }

        #endregion
    }
}
