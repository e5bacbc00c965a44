using System;

using torneTec.Veos.Libraries.SimulationCore.DataContracts;

namespace torneTec.Veos.Components.VpuHostAccess
{
    /// <summary>
    /// Provides methods that call on the callee for VPU access via external
    /// transport.
    /// </summary>
    /// <remarks>
    /// The callee must not do anything except returning the call as quickly as
    /// possible to preserve a working respond detection.
    /// </remarks>
    public interface IVpuAccessorClient : IDisposable
    {
        /// <summary>
        /// Gets the <see cref="IRespondingDetectable"/> of the callee.
        /// </summary>
        /// <value>
        /// The <see cref="IRespondingDetectable"/> of the callee.
        /// </value>
        IRespondingDetectable Detectable { get; }

        /// <summary>
        /// Loads the VPU (load phase 1).
        /// </summary>
        /// <param name="loadData">
        /// The <see cref="LoadData"/> of the associated VEOS player instance.
        /// The VPU on host-side can modify the <see cref="LoadData"/> object to
        /// exchange data with the VEOS player instance (load information,
        /// warning messages, error reports).
        /// </param>
        void LoadPhaseOne(LoadData loadData);

        /// <summary>
        /// Loads the VPU (load phase 2).
        /// </summary>
        void LoadPhaseTwo();

        /// <summary>
        /// Unloads the VPU.
        /// </summary>
        /// <returns>
        /// <see langword="true"/> if the VPU on host-side has been unloaded
        /// successfully so that VEOS player process can be terminated
        /// by VEOS after graceful shutdown of the VPU on target; otherwise
        /// <see langword="false"/>.
        /// </returns>
        bool Unload();

        /// <summary>
        /// Shuts the VPU down and updates the <see cref="LoadData"/>.
        /// </summary>
        /// <param name="loadData">
        /// The <see cref="LoadData"/> of the associated VEOS player instance.
        /// The VPU on host-side can modify the <see cref="LoadData"/> object to
        /// exchange data with the VEOS player instance (load information,
        /// warning messages, error reports).
        /// </param>
        void Shutdown(LoadData loadData);

        /// <summary>
        /// Resets the VPU on host-side and notifies it that simulation is
        /// starting.
        /// </summary>
        /// <param name="startData">
        /// The <see cref="StartData"/> of the VEOS player. The VPU on host-side
        /// can modify the <see cref="StartData"/> object to exchange data with
        /// the VEOS player (warning messages, error reports).
        /// </param>
        void Start(StartData startData);

        /// <summary>
        /// Notifies the VPU on host-side that the simulation is about to stop
        /// (stop phase 1).
        /// </summary>
        void StopPhaseOne();

        /// <summary>
        /// Notifies the VPU on host-side that the simulation is about to stop
        /// (stop phase 2).
        /// </summary>
        void StopPhaseTwo();

        /// <summary>
        /// Notifies the VPU on host-side that the simulation is about to pause.
        /// </summary>
        void Pause();

        /// <summary>
        /// Notifies the VPU on host-side that the simulation continues from
        /// paused state.
        /// </summary>
        void Continue();

        /// <summary>
        /// Notifies the VPU on host-side about the timeout values for detecting
        /// partner component overflow.
        /// </summary>
        /// <param name="overflowTimeoutData">
        /// An <see cref="OverflowTimeoutData"/> which contains desired overflow
        /// timeout value in milliseconds for respond and acknowledge detection.
        /// </param>
        void SetOverflowTimeout(OverflowTimeoutData overflowTimeoutData);

        /// <summary>
        /// Triggers the real-time calculation task asynchronously.
        /// </summary>
        void TriggerAsync();

        /// <summary>
        /// Triggers the bus calculation task associated with the given bus
        /// channel identifier.
        /// </summary>
        /// <param name="channelId">
        /// The ID of the bus channel (number of the bus channel).
        /// </param>
        void BusTriggerAsync(int channelId);

        /// <summary>
        /// Notifies the VPU on host-side of the expiration of a timer due to a
        /// timer event.
        /// </summary>
        /// <param name="timerId">
        /// The ID of the timer (number of timer event).
        /// </param>
        void TriggerTimerEvent(uint timerId);

        /// <summary>
        /// Notifies the VPU on host-side that last asynchronous command terminates
        /// (end phase asynchronous).
        /// </summary>
        void EndAsyncCommand();
    }
}
