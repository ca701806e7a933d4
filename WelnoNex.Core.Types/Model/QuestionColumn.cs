/*
 * Describes one table column of a question: identity, name, cell data type, order and width.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class QuestionColumn
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public QuestionTableDataType DataType { get; set; }

        public int Order { get; set; }

        public int Width { get; set; }
    }
}
