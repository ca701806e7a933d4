/*
 * Flattens a mobile form's FormDetail sections into one list of cells, section by section in their
 * stored order.
 */
using System.Collections.Generic;
using System.Linq;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.Extensions
{
    public static class MobileFormExtensions
    {
        public static List<MobileFormCell> GetAllCells(this MobileForm form)
        {
            return form.FormDetail.Sections
                        .SelectMany(section => section.Cells, (section, cell) => cell)
                        .ToList();
        }
    }
}
