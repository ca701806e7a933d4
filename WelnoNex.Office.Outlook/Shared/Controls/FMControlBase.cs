using Microsoft.AspNetCore.Components;

namespace WelnoNex.Office.Outlook.Shared.Controls
{
    public class FMControlBase : ComponentBase
    {
        private const string _space = " ";

        [Parameter] public string Class { get; set; } = "";

        /// <summary>
        ///   Gets or sets a value indicating whether this instance is hidden.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is hidden; otherwise, <c>false</c>.
        /// </value>
        [Parameter]
        public bool Hidden { get; set; }
        /// <summary>
        /// Subclasses override this to add their own classes to Class.
        /// </summary>
        protected virtual string BuildCssClassList() => Class;


        protected static void AppendClass(ref string classList, string additional)
        {
            var trimInput = classList.Trim();
            var trimAdditional = additional.Trim();

            // A blank list yields only the trimmed addition, with no leading space; " btn " plus "
            // x " gives "btn x".
            classList = trimInput.Length > 0 ? trimInput + _space + trimAdditional : trimAdditional;
        }
    }
}
