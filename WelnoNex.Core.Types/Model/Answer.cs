/*
 * Common question fields that each typed answer, such as AnswerNumber or AnswerTable, inherits.
 */
#region Namespaces

using System;

#endregion

namespace WelnoNex.Core.Types.Model
{
	public class Answer
	{
		public System.Guid Id { get; set; }
		public int Order { get; set; }
		public string QuestionText { get; set; }
		public QuestionDataType DataType { get; set; }
		public bool IsExcluded { get; set; }
	}
}
