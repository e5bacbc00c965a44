using System;

using torneTec.Veos.Libraries.SimulationCore.Timers;

namespace torneTec.Veos.Components.VpuHostAccess
{
    /// <summary>
    /// Defines methods that the callee is called back on.
    /// </summary>
    public interface IVpuAccessorCallbacks : IDisposable
    {
        /// <summary>
        /// Requests the stopping of the simulation via VEOS.
        /// </summary>
        void RequestVpuStop();

        /// <summary>
        /// Starts the timer associated with the specified identifier using the
        /// specified offset and period. The callee has to call back on
        /// <see cref="IVpuAccessorClient.TriggerTimerEvent"/> to trigger the
        /// timer event when the timer expires.
        /// </summary>
        /// <param name="id">
        /// The ID of the timer (number of timer event).
        /// </param>
        /// <param name="offset">
        /// The offset of the associated timer event.
        /// </param>
        /// <param name="period">
        /// The event period of the associated timer event.
        /// </param>
        void TimerEventStart(uint id, SimulationTime offset, SimulationTime period);

        /// <summary>
        /// Cancels the timer associated with the specified identifier.
        /// </summary>
        /// <param name="id">
        /// The ID of the timer (number of timer event).
        /// </param>
        void TimerEventCancel(uint id);
    }
}
