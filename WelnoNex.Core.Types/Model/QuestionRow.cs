/*
 * Describes one table row of a question by identity, name and order.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class QuestionRow
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public int Order { get; set; }
    }
}
