using System;

namespace torneTec.Veos.Components.VpuHostAccess
{
    /// <summary>
    /// Specifies members for detecting the responding status of the callee.
    /// </summary>
    public interface IRespondingDetectable
    {
        /// <summary>
        /// Gets the time passed since the end of the last call
        /// (or of the currently executed call).
        /// </summary>
        /// <value>
        /// A <see cref="TimeSpan"/> object representing the time passed since
        /// the end of the last call (or of the currently executed call).
        /// </value>
        TimeSpan DurationOfCurrentEndCall { get; }

        /// <summary>
        /// Aborts the currently executed call by terminating the associated
        /// thread.
        /// </summary>
        /// <returns>
        /// <see langword="true"/> if the call has been aborted successfully or
        /// <see langword="false"/> if an error has occurred.
        /// </returns>
        bool Abort();
    }
}
