/*
 * Top of the questionnaire tree: sections hold subsections, and subsections hold the questions.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class Questionnaire
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public List<QuestionnaireSection> Sections { get; set; }
    }
}
