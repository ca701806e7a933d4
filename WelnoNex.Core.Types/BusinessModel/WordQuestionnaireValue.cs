/*
 * Minimal holder for a single string tag, with no other data.
 */
namespace WelnoNex.Core.Types.BusinessModel
{
    public class WordQuestionnaireValue
    {
        public string Tag { get; set; }
    }
}
