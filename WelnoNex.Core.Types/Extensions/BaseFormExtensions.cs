/*
 * Flattens form layouts into flat lists. GetAllCells walks the FormDetail hierarchy from tabs
 * through columns, sections and rows down to cells, and GetAllNavigationItems flattens navigation
 * groups into their items.
 */
using System.Collections.Generic;
using System.Linq;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.Extensions
{
    public static class BaseFormExtensions
    {
        public static List<BaseFormCell> GetAllCells(this BaseForm form)
        {
            // The anonymous objects carry tab, column and section along, but only the cell is
            // kept, so the result runs tab by tab, then column, section and row; a null collection
            // at any level makes SelectMany throw.
            return form.FormDetail
                        .Tabs
                        .SelectMany(tab => tab.Columns, (tab, column) => new
                        {
                            tab,
                            column
                        })
                        .SelectMany(a => a.column.Sections, (a, section) => new
                        {
                            a.tab,
                            a.column,
                            section
                        })
                        .SelectMany(a => a.section.FormRows, (a, row) => new
                        {
                            a.tab,
                            a.column,
                            a.section,
                            row
                        })
                        .SelectMany(a => a.row.Cells, (a, cell) => cell)
                        .ToList();
        }

        public static List<BaseFormNavItem> GetAllNavigationItems(this BaseForm form)
        {
            // Items come out group by group in each group's own order; a group with no items adds
            // nothing.
            return form.FormDetail.NavigationGroups
                        .SelectMany(g => g.Items, (g, i) => i)
                        .ToList();
        }
    }
}
