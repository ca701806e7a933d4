/*
 * One picklist option made of an integer Value, a Label and a DisplayOrder. With no Equals
 * override, two instances with the same Value are still different objects to ==.
 */
namespace WelnoNex.Core.Types.Model
{
    public class PicklistValue
    {
        public PicklistValue()
        {
        }

        public PicklistValue(int value)
        {
            Value = value;
        }

        public PicklistValue(string label, int value, int displayOrder)
        {
            Label = label;
            Value = value;
            DisplayOrder = displayOrder;
        }

        public int Value { get; set; }
        public string Label { get; set; }
        public int DisplayOrder { get; set; }
    }
}
