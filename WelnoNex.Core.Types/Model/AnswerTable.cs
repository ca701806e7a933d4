/*
 * Table answer: Values holds the cells, each carrying RowId and ColumnId Guids for its grid
 * position.
 */
using System.Collections.Generic;

#region Namespaces

#endregion

namespace WelnoNex.Core.Types.Model
{
	public class AnswerTable : Answer
	{
		public List<AnswerRow> TableRows { get; set; }

		public List<AnswerColumn> TableColumns { get; set; }

		public List<AnswerTableValue> Values { get; set; }

		public int LabelColumnWidth { get; set; }
	}
}
