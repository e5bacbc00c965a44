using System;

namespace torneTec.Veos.Libraries.SimulationCore.Timers
{
    /// <summary>
    /// Represents a span of simulation time.
    /// </summary>
    [Serializable]
    public struct SimulationTime
    {
        /// <summary>
        /// This field is the whole value, and a serializer of this [Serializable] struct copies it
        /// directly. A long spans about 292 years of nanoseconds; 1500000 is 1.5 ms.
        /// </summary>
        private readonly long nanoseconds;

        /// <summary>
        /// Initializes a new instance of the <see cref="SimulationTime"/>
        /// structure to the specified number of nanoseconds.
        /// </summary>
        /// <param name="nanoseconds">The simulation time in nanoseconds.</param>
        public SimulationTime(long nanoseconds)
        {
            this.nanoseconds = nanoseconds;
        }

        /// <summary>
        /// Gets the simulation time in nanoseconds.
        /// </summary>
        /// <value>
        /// The simulation time in nanoseconds.
        /// </value>
        public long Nanoseconds
        {
            get { return nanoseconds; }
        }
    }
}
