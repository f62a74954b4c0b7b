using System;
using System.Linq;
using System.Runtime.Serialization;

namespace SyneNor.Exceptions
{
    /// <summary>
    ///   An exception that is thrown when the ControlData xml string received from the DTM with
    ///   "ReadControlDataXml" can not be deserialized.
    /// </summary>
    public class InvalidControlDataXmlException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidControlDataXmlException" /> class.
        /// </summary>
        public InvalidControlDataXmlException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidControlDataXmlException" /> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public InvalidControlDataXmlException(String message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidControlDataXmlException" /> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="inner">The inner exception.</param>
        public InvalidControlDataXmlException(String message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidControlDataXmlException" /> class.
        /// </summary>
        /// <param name="ex">The inner exception.</param>
        public InvalidControlDataXmlException(Exception ex)
            : base("The provided XML for control data is invalid.", ex)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidControlDataXmlException" /> class.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo" /> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext" /> that contains contextual information about the source or destination.</param>
        /// <exception cref="T:System.ArgumentNullException">The <paramref name="info">info</paramref> parameter is null.</exception>
        /// <exception cref="T:System.Runtime.Serialization.SerializationException">The class name is null or <see cref="P:System.Exception.HResult">HResult</see> is zero (0).</exception>
        protected InvalidControlDataXmlException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
