namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// A yes/no cell of a table answer.
	/// </summary>
	public class AnswerTableValueYesNo : AnswerTableValue
	{
		/// <summary>
		/// Plain bool, so an unset cell reads as false, not as unknown.
		/// </summary>
		public bool Value { get; set; }
	}
}
