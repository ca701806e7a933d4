/*
 * Describes one cell on a mobile form: name, cell type, row span, and read-only and label flags.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class MobileFormCell
    {
        public string Name { get; set; }
        public MobileFormCellType Type { get; set; }
        public int RowSpan { get; set; }
        public bool IsReadOnly { get; set; }
        public bool ShowLabel { get; set; }
    }
}
