using torneTec.Veos.Components.VpuHostAccess;

namespace torneTec.Veos.Components
{
    /// <summary>
    /// Provides methods for VPU access on host-side via external transport.
    /// </summary>
    public interface IVpuHostAccess
    {
        /// <summary>
        /// Creates a <see cref="IVpuAccessorClient"/> object.
        /// </summary>
        /// <param name="name">
        /// The name of the VPU.
        /// </param>
        /// <param name="vpuAccessCallbacksToServe">
        /// The object that receives the callbacks of the created
        /// <see cref="IVpuAccessorClient"/> object.
        /// </param>
        IVpuAccessorClient CreateVpuAccessorClient(string name,
            IVpuAccessorCallbacks vpuAccessCallbacksToServe);
    }
}
