using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// An answer chosen from a list of options.
	/// </summary>
	public class AnswerDropDownList : Answer
	{
		/// <summary>
		/// OptionSetId and Options travel with the answer; Value is the chosen option.
		/// </summary>
		public System.Guid OptionSetId { get; set; }
		public List<QuestionnaireOptionValue> Options { get; set; }
		public QuestionnaireOptionValue Value { get; set; }
	}
}
