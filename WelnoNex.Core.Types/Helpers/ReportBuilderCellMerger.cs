/*
 * Resolves the effective style of a report table cell by layering the table style's cell settings
 * with those of a column, row or group. Each getter first swaps a null table style for a fresh
 * default from StyleDefaulter, then calls Merge, where the second argument's non-null properties
 * overwrite the first's. Later layers win, so the order of Merge calls sets precedence. Merge
 * works on clones, so none of the passed cells is changed.
 */
using System.Reflection;
using WelnoNex.Core.Types.Interfaces;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.Helpers
{
    public static class ReportBuilderCellMerger
    {
        public static ReportBuilderTableCell GetHeaderCell(IReportBuilderTableStyle tableStyle, ReportBuilderTableColumn column)
        {
            // A null table style is replaced by the default, so callers may pass none.
            tableStyle = tableStyle ?? StyleDefaulter.CreateDefaultTableStyle();
            return Merge(tableStyle.HeaderCell, column.HeaderCell);
        }

        public static ReportBuilderTableCell GetHeaderCell(IReportBuilderTableStyle tableStyle, ReportBuilderTableRow row)
        {
            tableStyle = tableStyle ?? StyleDefaulter.CreateDefaultTableStyle();
            return Merge(tableStyle.HeaderCell, row.HeaderCell);
        }

        public static ReportBuilderTableCell GetDataCell(
            IReportBuilderTableStyle tableStyle, ReportBuilderTableColumn column)
        {
            tableStyle = tableStyle ?? StyleDefaulter.CreateDefaultTableStyle();
            return Merge(tableStyle.DataCell, column.DataCell);
        }

        public static ReportBuilderTableCell GetDataCell(IReportBuilderTableStyle tableStyle,
            ReportBuilderTableRow row)
        {
            tableStyle = tableStyle ?? StyleDefaulter.CreateDefaultTableStyle();
            return Merge(tableStyle.DataCell, row.DataCell);
        }

        public static ReportBuilderTableCell GetAlternatingDataCell(
            IReportBuilderTableStyle tableStyle, ReportBuilderTableColumn column)
        {
            tableStyle = tableStyle ?? StyleDefaulter.CreateDefaultTableStyle();
            // Precedence from lowest to highest is table data cell, column data cell, table
            // alternating cell, then column alternating cell.
            var cell1 = GetDataCell(tableStyle, column);
            var cell2 = Merge(tableStyle.AlternatingDataCell, column.AlternatingDataCell);
            return Merge(cell1, cell2);
        }

        public static ReportBuilderTableCell GetAlternatingDataCell(IReportBuilderTableStyle tableStyle,
            ReportBuilderTableRow row)
        {
            tableStyle = tableStyle ?? StyleDefaulter.CreateDefaultTableStyle();
            var cell1 = GetDataCell(tableStyle, row);
            var cell2 = Merge(tableStyle.AlternatingDataCell, row.AlternatingDataCell);
            return Merge(cell1, cell2);
        }

        public static ReportBuilderTableCell GetGrandTotalCell(IReportBuilderTableStyle tableStyle)
        {
            tableStyle = tableStyle ?? StyleDefaulter.CreateDefaultTableStyle();
            // The table's grand total settings override its data cell; the column and row
            // overloads below start from their merged data cell instead.
            return Merge(tableStyle.DataCell, tableStyle.GrandTotalCell);
        }

        public static ReportBuilderTableCell GetGrandTotalCell(IReportBuilderTableStyle tableStyle,
            ReportBuilderTableColumn column)
        {
            tableStyle = tableStyle ?? StyleDefaulter.CreateDefaultTableStyle();
            var dataCell = GetDataCell(tableStyle, column);
            return Merge(dataCell, tableStyle.GrandTotalCell);
        }

        public static ReportBuilderTableCell GetGrandTotalCell(IReportBuilderTableStyle tableStyle,
            ReportBuilderTableRow row)
        {
            tableStyle = tableStyle ?? StyleDefaulter.CreateDefaultTableStyle();
            var dataCell = GetDataCell(tableStyle, row);
            return Merge(dataCell, tableStyle.GrandTotalCell);
        }

        public static ReportBuilderTableCell GetGroupHeaderCell(IReportBuilderTableStyle tableStyle,
            ReportBuilderTableColumn column, ReportBuilderTableGroup group)
        {
            // No null check is needed because GetDataCell already substitutes the default style;
            // group header settings take precedence over the column data cell.
            var dataCell = GetDataCell(tableStyle, column);
            return Merge(dataCell, group.HeaderRowCell);
        }

        public static ReportBuilderTableCell GetGroupTotalCell(IReportBuilderTableStyle tableStyle,
            ReportBuilderTableColumn column, ReportBuilderTableGroup group)
        {
            // Group total row settings override the column's merged data cell.
            var dataCell = GetDataCell(tableStyle, column);
            return Merge(dataCell, group.TotalRowCell);
        }

        /// <summary>
        /// When one cell is null, Merge returns a copy of the other, and when both are null it
        /// returns null.
        /// </summary>
        public static ReportBuilderTableCell Merge(
            ReportBuilderTableCell primary, ReportBuilderTableCell secondary)
        {
            // XML Serializable classes do not have ICloneable support
            primary = primary == null ? null : primary.Clone();
            secondary = secondary == null ? null : secondary.Clone();

            if (primary == null) { return secondary; }
            if (secondary == null) { return primary; }

            // Walks every public instance property of ReportBuilderTableCell. A property of a
            // non-nullable value type boxes to a non-null value, so it is always taken from
            // secondary, while reference and nullable properties only override when set.
            var properties = typeof(ReportBuilderTableCell).GetProperties();
            foreach (var pi in properties)
            {
                var value = pi.GetValue(secondary, null); // Indexed Properties are not supported
                if (value != null)
                {
                    pi.SetValue(primary, value, null);
                }
            }

            // primary is the clone at this point, so the caller's cell stays unchanged.
            return primary;
        }
    }
}
