/*
 * Holds a calendar date as three mutable integers, with ordering, equality and hashing by year,
 * then month, then day. The values are not checked until AsDate builds a DateTime.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class DateOnly : IComparable<DateOnly>, IComparable
    {
        /// <summary>
        /// Leaves Year, Month and Day at 0, which AsDate, and therefore ToString, reject with
        /// ArgumentOutOfRangeException.
        /// </summary>
        public DateOnly()
        {
        }

        public DateOnly(DateTime date) : this(date.Year, date.Month, date.Day)
        {
        }

        public DateOnly(int year, int month, int day)
        {
            Year = year;
            Month = month;
            Day = day;
        }

        public int Year { get; set; }
        public int Month { get; set; }
        public int Day { get; set; }

        public DateTime AsDate
        {
            get { return new DateTime(Year, Month, Day); }
        }

        public DateOnly DeepClone()
        {
            return new DateOnly(Year, Month, Day);
        }

        public int CompareTo(DateOnly other)
        {
            // Null sorts before any instance, and CompareTo(object) passes any non-DateOnly object
            // as null, so such objects also give 1.
            if (ReferenceEquals(other, null)) { return 1; }
            var result = Year.CompareTo(other.Year);
            if (result == 0) { result = Month.CompareTo(other.Month); }
            return result == 0 ? Day.CompareTo(other.Day) : result;
        }

        public int CompareTo(object obj)
        {
            return CompareTo(obj as DateOnly);
        }

        public override bool Equals(object obj)
        {
            var other = obj as DateOnly;
            return !ReferenceEquals(other, null) && CompareTo(other) == 0;
        }

        public override int GetHashCode()
        {
            // For example, 2024-03-05 gives (24288 + 3) * 31 + 5 = 753026. Equal dates always hash
            // alike, but changing a field of an instance already in a hash set moves its hash.
            return (Year * 12 + Month) * 31 + Day;
        }

        public override string ToString()
        {
            // Uses the current culture's short date pattern.
            return AsDate.ToString("d");
        }

        public static bool operator ==(DateOnly left, DateOnly right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(DateOnly left, DateOnly right)
        {
            return !(left == right);
        }
    }
}
