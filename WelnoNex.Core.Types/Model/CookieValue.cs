/*
 * One cookie's name and value.
 */
namespace WelnoNex.Core.Types.Model
{
    public class CookieValue
    {
        #region Public Properties

        public string Name { get; set; }

        public string Value { get; set; }

        #endregion
    }
}
