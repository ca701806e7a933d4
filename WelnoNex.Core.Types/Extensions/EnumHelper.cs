/*
 * Converts an int to enum T, throwing InvalidOperationException for undefined values; flag
 * combinations not declared as members count as undefined.
 */
using System;

namespace WelnoNex.Core.Types.Extensions
{
    public static class EnumHelper
    {
        public static T ParseToEnum<T>(this int intValue)
        {
            var enumType = typeof(T);
            if (!Enum.IsDefined(enumType, intValue))
            {
                throw new InvalidOperationException($"Invalid value '{intValue}' for enumeration '{enumType}'");
            }

            return (T)(object)intValue;
        }
    }
}
