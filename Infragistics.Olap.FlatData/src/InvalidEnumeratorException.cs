using System;
using System.Collections.Generic;

namespace Infragistics.Olap.FlatData
{
    /// <summary>
    /// Exception thrown when an invalid operation is made on an <see cref="System.Collections.IEnumerator"/> instance.
    /// </summary>
    public class InvalidEnumeratorException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidEnumeratorException"/> class.
        /// </summary>
        public InvalidEnumeratorException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidEnumeratorException"/> class with message.
        /// </summary>
        /// <param name="message">The error message.</param>
        public InvalidEnumeratorException(string message)
            : base(message)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidEnumeratorException"/> class with message and an inner exception.
        /// </summary>
        /// <param name="message">The error message.</param>
        /// <param name="innerException">Inner exception.</param>
        public InvalidEnumeratorException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
