/*
 * Checks that the types sent between the player and the host-side VPU survive a
 * DataContractSerializer round trip. Each test builds a value, writes it to an in-memory stream
 * through RoundTrip, reads a copy back and compares the copy's contents. The exception test
 * rethrows the copy to check that it is caught as a VeosCoreException with its message and inner
 * exception intact.
 */
using System;
using System.IO;
using System.Runtime.Serialization;

using torneTec.Veos.Components.VpuHostAccess.Exceptions;
using torneTec.Veos.Libraries.SimulationCore.DataContracts;
using torneTec.Veos.Libraries.SimulationCore.Timers;
using torneTec.Veos.Libraries.VeosCore.Exceptions;
using Xunit;

namespace torneTec.Veos.Components.VpuHostAccess.Tests
{
    /// <summary>
    /// Sends the types that cross the external transport through a
    /// <see cref="DataContractSerializer"/> and checks what arrives.
    /// </summary>
    public class TransportTests
    {
        /// <summary>
        /// Serializes value as T and deserializes it from the same stream; knownTypes names runtime
        /// types, such as an exception's cause, that the reader must be told about to rebuild them.
        /// </summary>
        private static T RoundTrip<T>(T value, params Type[] knownTypes)
        {
            var serializer = new DataContractSerializer(typeof(T), knownTypes);
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                // Rewinds the stream after writing; without it ReadObject would start at the end
                // and find no data.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        /// <summary>
        /// A failed call's exception arrives with its message and its cause.
        /// </summary>
        [Fact]
        public void RemoteExceptionKeepsMessageAndCauseAcrossTransport()
        {
            var sent = new RemoteException("LoadPhaseOne failed",
                new InvalidOperationException("VPU not found"));

            VeosCoreException caught = null;
            try
            {
                // InvalidOperationException is passed as a known type so that the cause can be
                // read back as that type.
                throw RoundTrip(sent, typeof(InvalidOperationException));
            }
            catch (VeosCoreException exception)
            {
                caught = exception;
            }

            // IsType fails on null, so this also proves the catch block ran.
            Assert.IsType<RemoteException>(caught);
            Assert.Equal("LoadPhaseOne failed", caught.Message);
            Assert.IsType<InvalidOperationException>(caught.InnerException);
            Assert.Equal("VPU not found", caught.InnerException.Message);
        }

        /// <summary>
        /// The data contracts and the simulation time arrive with their contents.
        /// </summary>
        [Fact]
        public void DataContractsComeBackWhole()
        {
            var loadData = new LoadData();
            loadData.LoadInformation.Add("loaded");
            loadData.Warnings.Add("slow");
            loadData.Errors.Add("broken");
            var startData = new StartData();
            startData.Warnings.Add("late");
            startData.Errors.Add("failed");

            var load = RoundTrip(loadData);
            var start = RoundTrip(startData);
            var timeout = RoundTrip(new OverflowTimeoutData { RespondTimeout = 100, AcknowledgeTimeout = 250 });
            // 1500000 ns is 1.5 ms; the struct keeps it only in a private readonly field, which
            // the serializer carries because the type is marked Serializable.
            var time = RoundTrip(new SimulationTime(1500000));

            Assert.Equal(new[] { "loaded" }, load.LoadInformation);
            Assert.Equal(new[] { "slow" }, load.Warnings);
            Assert.Equal(new[] { "broken" }, load.Errors);
            Assert.Equal(new[] { "late" }, start.Warnings);
            Assert.Equal(new[] { "failed" }, start.Errors);
            Assert.Equal(100, timeout.RespondTimeout);
            Assert.Equal(250, timeout.AcknowledgeTimeout);
            Assert.Equal(1500000, time.Nanoseconds);
        }
    }
}
