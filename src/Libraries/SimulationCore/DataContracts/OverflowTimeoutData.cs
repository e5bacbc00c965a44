using System.Runtime.Serialization;

namespace torneTec.Veos.Libraries.SimulationCore.DataContracts
{
    /// <summary>
    /// Holds the timeout values for detecting partner component overflow.
    /// </summary>
    [DataContract]
    public class OverflowTimeoutData
    {
        /// <summary>
        /// Gets or sets the timeout for respond detection.
        /// </summary>
        /// <value>
        /// The respond timeout in milliseconds.
        /// </value>
        [DataMember]
        public int RespondTimeout { get; set; }

        /// <summary>
        /// Gets or sets the timeout for acknowledge detection.
        /// </summary>
        /// <value>
        /// The acknowledge timeout in milliseconds.
        /// </value>
        [DataMember]
        public int AcknowledgeTimeout { get; set; }
    }
}
