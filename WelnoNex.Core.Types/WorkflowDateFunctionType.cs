/*
 * EventTime 0, then EventTime plus X days, weeks, months or years.
 */
namespace WelnoNex.Core.Types
{
    public enum WorkflowDateFunctionType
    {
        EventTime = 0,
        EventTimePlusXDays = 1,
        EventTimePlusXWeeks = 2,
        EventTimePlusXMonths = 3,
        EventTimePlusXYears = 4
    }
}
