/*
 * Widget parameter kinds, single or multi-select option list, numbered 1 and 2.
 */
namespace WelnoNex.Core.Types
{
    public enum WidgetParameterType
    {
        OptionList = 1,
        OptionListMultiSelect = 2
    }
}
