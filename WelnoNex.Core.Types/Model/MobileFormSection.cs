/*
 * Holds a labelled section of a mobile form and its cells.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class MobileFormSection
    {
        public string Label { get; set; }
        public List<MobileFormCell> Cells { get; set; }
    }
}
