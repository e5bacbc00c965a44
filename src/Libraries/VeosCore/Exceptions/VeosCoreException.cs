using System;
using System.Runtime.Serialization;

namespace torneTec.Veos.Libraries.VeosCore.Exceptions
{
    /// <summary>
    /// The base class of the exceptions that VEOS components throw.
    /// </summary>
    [Serializable]
    public class VeosCoreException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VeosCoreException"/>
        /// class.
        /// </summary>
        public VeosCoreException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VeosCoreException"/>
        /// class with a specified error message.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public VeosCoreException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VeosCoreException"/>
        /// class with a specified error message and a reference to the inner
        /// exception that is the cause of this exception.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="innerException">
        /// The exception that is the cause of the current exception. If the
        /// <paramref name="innerException"/> parameter is not a null reference,
        /// the current exception is raised in a catch block that handles the
        /// inner exception.
        /// </param>
        public VeosCoreException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VeosCoreException"/>
        /// class with serialized data.
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized object
        /// data about the exception being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual
        /// information about the source or destination.
        /// </param>
        protected VeosCoreException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
