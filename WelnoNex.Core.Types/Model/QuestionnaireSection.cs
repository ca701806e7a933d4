/*
 * A named section of a questionnaire that groups subsections between the questionnaire and its
 * questions.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class QuestionnaireSection
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public List<QuestionnaireSubsection> Subsections { get; set; }
    }
}
