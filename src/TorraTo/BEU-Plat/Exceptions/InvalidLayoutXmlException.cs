using System;
using System.Runtime.Serialization;
namespace SyneNor.Exceptions
{
    /// <summary>
    /// Invalid or corrupt XML for layout.
    /// </summary>
    public class InvalidLayoutXmlException : Exception
    {
        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public InvalidLayoutXmlException()
        {
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="message">message.</param>
        public InvalidLayoutXmlException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="message">message.</param>
        /// <param name="inner">inner.</param>
        public InvalidLayoutXmlException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="ex">ex.</param>
        public InvalidLayoutXmlException(Exception ex) : base("The provided XML for layout is invalid.", ex) 
        {
        }
        #endregion
        #region Serialization
        #pragma warning disable 1591 // Do not index members.
        protected InvalidLayoutXmlException(
          SerializationInfo info,
          StreamingContext context)
            : base(info, context) { }
#pragma warning restore 1591 // Resume index members.
        #endregion
    }
}
