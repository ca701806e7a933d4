/*
 * One selectable option with identity, label and order; each constructor sets more of these, and
 * the rest keep their defaults of a null label and order zero.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class QuestionnaireOptionValue
    {
        public QuestionnaireOptionValue(Guid id)
        {
            Id = id;
        }

        public QuestionnaireOptionValue(Guid id, string label)
        {
            Id = id;
            Label = label;
        }

        public QuestionnaireOptionValue(Guid id, string label, int order)
        {
            Id = id;
            Label = label;
            Order = order;
        }

        /// <summary>
        /// Leaves Id as Guid.Empty, Label null and Order zero until they are set through the
        /// properties.
        /// </summary>
        public QuestionnaireOptionValue()
        {
        }

        public Guid Id { get; set; }

        public string Label { get; set; }

        public int Order { get; set; }
    }
}
