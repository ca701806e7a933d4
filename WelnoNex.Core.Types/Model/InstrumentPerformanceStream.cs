/*
 * Holds an instrument's identifier together with the performance stream that belongs to it, and
 * passes the stream's frequency and list through as read-only properties. The constructor picks
 * how the stream is supplied: an empty one, one built from a frequency and a list, or an existing
 * one stored as given. Both pass-through getters check for a null stream first.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class InstrumentPerformanceStream
    {
        /// <summary>
        /// Leaves InstrumentId at Guid.Empty but creates an empty stream, so the pass-through
        /// getters work straight away.
        /// </summary>
        public InstrumentPerformanceStream()
        {
            PerformanceStream = new PerformanceStream();
        }

        public InstrumentPerformanceStream(Guid instrumentId, PerformanceFrequency performanceFrequency, List<Performance> performanceList)
        {
            InstrumentId = instrumentId;
            PerformanceStream = new PerformanceStream(performanceFrequency, performanceList);
        }

        /// <summary>
        /// Stores the given stream as is; passing null makes both pass-through getters throw.
        /// </summary>
        public InstrumentPerformanceStream(Guid instrumentId, PerformanceStream performanceStream)
        {
            InstrumentId = instrumentId;
            PerformanceStream = performanceStream;
        }

        public Guid InstrumentId { get; set; }
        public PerformanceStream PerformanceStream { get; set; }


        /// <summary>
        /// Throws InvalidOperationException rather than a NullReferenceException when no stream is
        /// set, including after the property is assigned null.
        /// </summary>
        public PerformanceFrequency PerformanceFrequency
        {
            get
            {
                if (PerformanceStream == null) { throw new InvalidOperationException("A Performance stream has not been set"); }

                return PerformanceStream.PerformanceFrequency;
            }
        }


        public List<Performance> PerformanceList
        {
            get
            {
                if (PerformanceStream == null) { throw new InvalidOperationException("A Performance stream has not been set"); }

                return PerformanceStream.PerformanceList;
            }
        }


    }
}
