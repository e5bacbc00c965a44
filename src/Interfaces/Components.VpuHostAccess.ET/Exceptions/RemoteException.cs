using System;
using System.Runtime.Serialization;

using torneTec.Veos.Libraries.VeosCore.Exceptions;

namespace torneTec.Veos.Components.VpuHostAccess.Exceptions
{
    /// <summary>
    /// The exception that is thrown if an error occurs while executing a method of
    /// the <see cref="IVpuAccessorClient"/> interface.
    /// </summary>
    [Serializable]
    public sealed class RemoteException : VeosCoreException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteException"/> class.
        /// </summary>
        public RemoteException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteException"/> class
        /// with a specified error message.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public RemoteException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteException"/> class
        /// with a specified error message and a reference to the inner exception
        /// that is the cause of this exception.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="innerException">
        /// The exception that is the cause of the current exception. If the
        /// <paramref name="innerException"/> parameter is not a null reference,
        /// the current exception is raised in a catch block that handles the
        /// inner exception.
        /// </param>
        public RemoteException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Rebuilds the exception from serialized data when it is deserialized. Exception
        /// implements ISerializable, so deserialization looks for this constructor signature and
        /// fails without it. It can be private because the class is sealed and no derived class
        /// needs to chain to it.
        /// </summary>
        private RemoteException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
