/*
 * Base cell of a table answer; subclasses add the typed value.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
	public class AnswerTableValue
	{
		public System.Guid Id { get; set; }
		public System.Guid RowId { get; set; }
		public System.Guid ColumnId { get; set; }
	} 

}
