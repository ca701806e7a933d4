/*
 * Text cell of a table answer, placed by inherited RowId and ColumnId.
 */
namespace WelnoNex.Core.Types.Model
{
	public class AnswerTableValueText : AnswerTableValue
	{
		public string Text { get; set; }
	} 

}
