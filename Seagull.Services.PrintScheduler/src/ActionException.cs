using System;
using System.Runtime.Serialization;

namespace Seagull.Services.PrintScheduler
{
    /// <summary>
    /// Defines a new <see cref="System.Exception" /> subclass that
    /// is thrown by the services.
    /// </summary>
    #region Public classes

    public class ActionException : Exception
    {
        #region Properties

        /// <summary>
        /// Numeric values are fixed per member and travel across the service boundary through
        /// ErrorCode, so existing numbers must not be renumbered or reused.
        /// </summary>
        public enum PrintEngineExceptionErrorCode
        {
            /// <summary>
            /// The product is the wrong edition.
            /// Please check to see if the <code>EditionRequired</code> property is defined properly. 
            /// </summary>
            WrongEdition =0,

            /// <summary>
            /// The print engine is not yet started and ready to process BarTender Formats.
            /// </summary>
            NotStarted = 1,

            /// <summary>
            /// The product executed from is connected to an invalid or unknown barcode print engine.
            /// </summary>
            NotAssosciatedWithPrintEngine = 2,

            /// <summary>
            /// The print engine could not be started.
            /// </summary>
            FailedStart = 3,

            /// <summary>
            /// You do not have sufficient privileges to access the operation that you are trying to access.
            /// </summary>
            AccessDenied = 4,

            /// <summary>
            /// The license key could not be verified by the underlying print engine.
            /// </summary>
            LicenseCannotBeVerified =5,

            /// <summary>
            /// The print engine is not responding.
            /// </summary>
            Unresponsive = 6,

            /// <summary>
            /// The format that you have opened requires a password to open.
            /// </summary>
            PasswordRequired = 7,

            /// <summary>
            /// The password specified is incorrect. Please try again.
            /// </summary>
            IncorrectPasswordSpecified = 8,

            /// <summary>
            /// The format specified is incorrect. Please check the file path and name.
            /// </summary>
            FileNotFound = 9,

            /// <summary>
            /// The format requires a securty decryption key.
            /// </summary>
            DecryptionKeyNotFound = 10,

            /// <summary>
            /// The document you are trying to open was created with a newer version of the product.
            /// This message will be thrown for documents created with a different major version.
            /// </summary>
            NewerDocumentVersion = 11,

            /// <summary>
            /// Automation could not contact the Print Engine running in another process.
            /// </summary>
            ServiceNotReachable = 12,

            /// <summary>
            /// Catch-all value, set by Initialize on every construction, so a code only differs
            /// from this when the thrower assigns ErrorCode afterwards.
            /// </summary>
            Unknown = 999
        }

        /// <summary>
        /// The error code defined by this exception.
        /// </summary>
        public PrintEngineExceptionErrorCode ErrorCode { get; set; }
        #endregion

        #region CTOR
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ActionException() { Initialize(); }

        /// <summary>
        /// CTOR that takes a message.
        /// </summary>
        /// <param name="message">The message associated with this action.</param>
        public ActionException(string message) : base(message) { Initialize(); }

        /// <summary>
        /// CTOR that takes a message and inner exception.
        /// </summary>
        /// <param name="message">The message associated with this exception.</param>
        /// <param name="innerException">The innerexception associated with this exception.</param>
        public ActionException(string message, Exception innerException) : base(message, innerException) { Initialize(); }

        /// <summary>
        /// CTOR that takes serialization parameters.
        /// </summary>
        /// <param name="info">The <see cref="System.Runtime.Serialization.SerializationInfo" /> parameter.</param>
        /// <param name="context">The <see cref="System.Runtime.Serialization.StreamingContext" /> parameter.</param>
        public ActionException(SerializationInfo info, StreamingContext context) : base(info, context) { Initialize(); }
        #endregion

        #region Private methods

        /// <summary>
        /// Called from every constructor, including the serialization one, so ErrorCode always
        /// starts as Unknown; a deserialized exception does not restore a previously assigned code
        /// here.
        /// </summary>
        private void Initialize()
        {
            // Callers overwrite this after construction, for example with the code reported by the
            // service response.
            ErrorCode = PrintEngineExceptionErrorCode.Unknown;
        }
        #endregion
    }
    #endregion
}
