/*
 * Holds plain data records and a registry. ReturnValue pairs a date with a decimal, and
 * PerformanceStream pairs a frequency with a list of performances. StatisticDefinitions hands out
 * one shared StatisticDefinition per StatisticId, creating it on the first request for that id.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class ReturnValue
    {
        public ReturnValue(DateOnly date, decimal value)
        {
            Date = date;
            Value = value;
        }

        public DateOnly Date { get; set; }
        public decimal Value { get; set; }
    }

    public class PerformanceStream
    {
        public PerformanceStream()
        {
            // The parameterless constructor gives an empty list so PerformanceList starts
            // non-null; the other constructor stores the list it is given, which may be null.
            PerformanceList = new List<Performance>();
        }

        public PerformanceStream(PerformanceFrequency performanceFrequency, List<Performance> performanceList)
        {
            PerformanceFrequency = performanceFrequency;
            PerformanceList = performanceList;
        }

        public PerformanceFrequency PerformanceFrequency { get; set; }
        public List<Performance> PerformanceList { get; set; }
    }

    public static class StatisticDefinitions
    {
        private static readonly Dictionary<StatisticId, StatisticDefinition> Definitions = new Dictionary<StatisticId, StatisticDefinition>();

        public static StatisticDefinition GetStatisticDefinition(StatisticId statisticId)
        {
            // The lock makes the lookup and the add one step, so two concurrent first requests for
            // the same id get the same instance and Dictionary is never written from two threads
            // at once.
            lock (Definitions)
            {
                StatisticDefinition definition;
                if (!Definitions.TryGetValue(statisticId, out definition))
                {
                    definition = new StatisticDefinition();
                    Definitions.Add(statisticId, definition);
                }
                return definition;
            }
        }
    }
}
