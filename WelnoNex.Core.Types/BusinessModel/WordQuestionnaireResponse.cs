/*
 * Links a questionnaire response identifier to the list of Word tags produced for it.
 */
using System;
using System.Collections.Generic;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.BusinessModel
{
    public class WordQuestionnaireResponse
    {
        public Guid QuestionnaireResponseId { get; set; }
        public List<WordTag> Tags { get; set; }
    }
}
