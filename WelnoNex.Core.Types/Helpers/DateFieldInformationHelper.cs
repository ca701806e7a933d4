/*
 * Every date field is treated as stored in UTC except base_startdateintimezone and
 * base_enddateintimezone on base_appointment.
 */
namespace WelnoNex.Core.Types.Helpers
{
    public static class DateFieldInformationHelper
    {
        public static bool IsDateStoredAsUtc(string entityName, string fieldName)
        {
            if(entityName == "base_appointment")
            {
                if (fieldName == "base_startdateintimezone" || fieldName == "base_enddateintimezone")
                {
                    return false;
                }
            }
            return true;
        }
    }
}
