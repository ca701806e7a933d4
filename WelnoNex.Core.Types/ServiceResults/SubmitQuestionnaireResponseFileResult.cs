/*
 * Returns the questionnaire response id, the count of updated answers, and file validity, which is
 * a public field rather than a property.
 */
using System;

namespace WelnoNex.Core.Types.ServiceResults {
  public class SubmitQuestionnaireResponseFileResult {
    public Guid QuestionnaireResponseId { get; set; }
    public int AnswersUpdated { get; set; }
    public bool FileValid;
  }
}
