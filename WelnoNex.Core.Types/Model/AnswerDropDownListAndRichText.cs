using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// An answer chosen from a list of options, with rich text.
	/// </summary>
	public class AnswerDropDownListAndRichText : Answer
	{
		public System.Guid OptionSetId { get; set; }
		public List<QuestionnaireOptionValue> Options { get; set; }
		/// <summary>
		/// Named OptionValue here, whereas AnswerDropDownList calls the same choice Value.
		/// </summary>
		public QuestionnaireOptionValue OptionValue { get; set; }
		public RichPackage RichText { get; set; }
	}
}
