/*
 * Carries one computed statistic: its identifier, an optional key and a boxed value that the
 * constructors limit to int, decimal or DateOnly. The typed getters unbox that value and throw
 * when the stored type differs.
 */
using WelnoNex.Core.Types;
using System;
using System.Runtime.Serialization;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// KnownType lets DataContract serializers handle a DateOnly held in the object-typed Value.
    /// </summary>
    [KnownType(typeof(DateOnly))]
    public class StatisticResult
    {

        public string Key { get; set; }
        public StatisticId StatisticId { get; set; }
        public object Value { get; set; }

        public StatisticResult() { }

        public StatisticResult(StatisticId statisticId, string key = null)
        {
            StatisticId = statisticId;
            Key = key;
        }

        public StatisticResult(StatisticId statisticId, DateOnly value, string key = null) : this(statisticId, key)
        {
            Value = value;
        }

        public StatisticResult(StatisticId statisticId, int value, string key = null) : this(statisticId, key)
        {
            Value = value;
        }

        public StatisticResult(StatisticId statisticId, decimal value, string key = null) : this(statisticId, key)
        {
            Value = value;
        }

        public StatisticDefinition GetStatisticDefinition()
        {
            return StatisticDefinitions.GetStatisticDefinition(StatisticId);
        }

        public decimal GetDecimalValue()
        {
            // An int stored here fails this check, because no numeric conversion is attempted.
            if (!(Value is decimal))
            {
                throw new Exception("Value is not a decimal");
            }
            return (decimal)Value;
        }

        public DateOnly GetDateOnlyValue()
        {
            // A null Value passes this check, but the unboxing cast below then throws a
            // NullReferenceException instead of this message.
            if (Value != null && !(Value is DateOnly))
            {
                throw new Exception("Value is not a DateOnly");
            }
            return (DateOnly)Value;
        }

        public int GetIntValue()
        {
            if (!(Value is int))
            {
                throw new Exception("Value is not an int");
            }
            return (int)Value;
        }

    }//end of class

}//end of namespace
