/*
 * Names a field and holds its value as an untyped object, along with a WorkflowValueType for that
 * value.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class WorkflowFieldValue
    {
        public string FieldName
        {
            get;
            set;
        }
        public WorkflowValueType ValueType
        {
            get;
            set;
        }
        public object Value
        {
            get;
            set;
        }
    }
}
