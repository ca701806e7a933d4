/*
 * Holds a form control's parameter string, its label and whether it sizes its own height.
 */
namespace WelnoNex.Core.Types.Model
{
    public class ControlProperties
    {
        #region Public Properties

        public string Parameters { get; set; }

        public string Label { get; set; }

        public bool AutoHeight { get; set; }
        #endregion
    }
}
