/*
 * A named subsection that holds questions directly, the lowest grouping level.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class QuestionnaireSubsection
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public List<Question> Questions { get; set; }
    }
}
