/*
 * Shapes a filled-in questionnaire as a tree: a response has sections, each section has
 * subsections, and each subsection holds answers. The response also links to its questionnaire, a
 * style and a regarding object, and carries a UTC date.
 */
using System;
using System.Collections.Generic;


namespace WelnoNex.Core.Types.BusinessModel
{
    public class QuestionnaireResponse
    {
        public Guid Id { get; set; }
        public DateTime DateUtc { get; set; }
        public Guid QuestionnaireId { get; set; }
        public Guid StyleId { get; set; }
        public Guid RegardingId { get; set; }

        /// <summary>
        /// Entity type of the regarding object (e.g. portfolio, instrument)
        /// </summary>
        public string RegardingType { get; set; }
        public List<QuestionnaireResponseSection> Sections { get; set; }
    }

    public class QuestionnaireResponseSection
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// These classes keep their lists unsorted; Order is left for callers to sort sections and
        /// subsections by.
        /// </summary>
        public int Order { get; set; }
        public List<QuestionnaireResponseSubsection> Subsections { get; set; }
    }

    public class QuestionnaireResponseSubsection
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }
        public List<Model.Answer> Answers { get; set; }
    }
}
