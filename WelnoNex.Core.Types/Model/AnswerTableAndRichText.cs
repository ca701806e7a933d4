/*
 * Table answer with a rich-text part; rows, columns and cells follow AnswerTable.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// A table answer with rich text.
	/// </summary>
	public class AnswerTableAndRichText : Answer
	{
		public List<AnswerRow> TableRows { get; set; }

		public List<AnswerColumn> TableColumns { get; set; }

		/// <summary>
		/// Same cells as AnswerTable.Values, but here the list is named TableValues.
		/// </summary>
		public List<AnswerTableValue> TableValues { get; set; }

		public int LabelColumnWidth { get; set; }

		public RichPackage RichText { get; set; }
	}
}
