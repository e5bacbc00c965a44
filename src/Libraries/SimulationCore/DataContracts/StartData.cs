using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace torneTec.Veos.Libraries.SimulationCore.DataContracts
{
    /// <summary>
    /// Holds the data that a VEOS player and the VPU on host-side exchange when
    /// the simulation starts.
    /// </summary>
    [DataContract]
    public class StartData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StartData"/> class with
        /// empty collections.
        /// </summary>
        public StartData()
        {
            // Only a StartData built in code gets empty collections here. One read by the
            // serializer skips this constructor and takes its collections from the stream, null
            // where the stream holds none.
            Warnings = new Collection<string>();
            Errors = new Collection<string>();
        }

        /// <summary>
        /// Gets the warning messages.
        /// </summary>
        /// <value>
        /// The warning messages.
        /// </value>
        [DataMember]
        public Collection<string> Warnings { get; private set; }

        /// <summary>
        /// Gets the error reports.
        /// </summary>
        /// <value>
        /// The error reports.
        /// </value>
        [DataMember]
        public Collection<string> Errors { get; private set; }
    }
}
