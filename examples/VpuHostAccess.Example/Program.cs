using System;
using System.IO;
using System.Runtime.Serialization;

using torneTec.Veos.Components.VpuHostAccess.Exceptions;
using torneTec.Veos.Libraries.SimulationCore.DataContracts;
using torneTec.Veos.Libraries.VeosCore.Exceptions;

namespace torneTec.Veos.Examples.VpuHostAccess
{
    /// <summary>
    /// Shows how the player and the VPU on host-side exchange a
    /// <see cref="LoadData"/> and a <see cref="RemoteException"/>.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Runs the example.
        /// </summary>
        public static void Main()
        {
            // Host side: the VPU fills the LoadData during load phase 1.
            var sent = new LoadData();
            sent.LoadInformation.Add("VPU 'Engine' loaded with 3 tasks");
            sent.Warnings.Add("Task 'Idle' has no period");
            sent.Errors.Add("Signal 'Rpm' is not connected");

            // Player side: print what arrived over the transport.
            var received = Transport(sent);
            foreach (var line in received.LoadInformation)
            {
                Console.WriteLine("Load information: " + line);
            }

            foreach (var line in received.Warnings)
            {
                Console.WriteLine("Warning: " + line);
            }

            foreach (var line in received.Errors)
            {
                Console.WriteLine("Error: " + line);
            }

            // A call that fails on host side reaches the player as a RemoteException.
            var failure = new RemoteException("Start failed on host side",
                new InvalidOperationException("The VPU is not loaded."));
            try
            {
                // The copy is thrown, not the original, to show what the player receives. The
                // catch below relies on RemoteException being a VeosCoreException.
                throw Transport(failure, typeof(InvalidOperationException));
            }
            catch (VeosCoreException exception)
            {
                Console.WriteLine("Caught: " + exception.Message);
                Console.WriteLine("Cause: " + exception.InnerException.Message);
            }
        }

        private static T Transport<T>(T value, params Type[] knownTypes)
        {
            // The known type lets the serializer write and read the runtime type of the
            // exception's cause. An InnerException of a type not listed here makes WriteObject
            // fail.
            var serializer = new DataContractSerializer(typeof(T), knownTypes);
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                // Rewind the stream, or ReadObject starts at its end and finds nothing to read.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }
    }
}
