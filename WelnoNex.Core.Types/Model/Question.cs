/*
 * Holds one question: its identity, name and data type, plus drop-down options and table rows and
 * columns as plain lists that may be null.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class Question
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public QuestionDataType DataType { get; set; }

        public List<QuestionnaireOptionValue> DropDownOptions { get; set; }

        public List<QuestionRow> TableRows { get; set; }

        public List<QuestionColumn> TableColumns { get; set; }
    }
}
