using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace torneTec.Veos.Libraries.SimulationCore.DataContracts
{
    /// <summary>
    /// Holds the data that a VEOS player instance and the VPU on host-side
    /// exchange while the VPU is loaded or shut down.
    /// </summary>
    [DataContract]
    public class LoadData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LoadData"/> class with
        /// empty collections.
        /// </summary>
        public LoadData()
        {
            // A LoadData read by the serializer skips this constructor. Each collection is then
            // set from the stream through its private setter, so a member absent from the stream
            // stays null.
            LoadInformation = new Collection<string>();
            Warnings = new Collection<string>();
            Errors = new Collection<string>();
        }

        /// <summary>
        /// Gets the load information.
        /// </summary>
        /// <value>
        /// The load information messages.
        /// </value>
        [DataMember]
        public Collection<string> LoadInformation { get; private set; }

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
