namespace Seagull.Services.PrintScheduler
{
    /// <summary>
    /// This class represents an output message from a Print Engine task.
    /// </summary>
    #region Public classes
    public class ActionMessage
    {
        /// <summary>
        /// Enumerates the severity levels that an <see cref="ActionMessage" /> object can have.
        /// </summary>
        public enum MessageSeverity
        {
            /// <summary>
            /// This message reports an information message from a completed action.
            /// </summary>
            Information,

            /// <summary>
            /// This message represents a warning from a completed action.
            /// </summary>
            Warning,

            /// <summary>
            /// This message represents an error from a completed action.
            /// </summary>
            Error
        };

        /// <summary>
        /// This property returns the category of the message. Categories are a loose way to group similar errors and messages, since many
        /// error messages with different IDs may have similar meaning.
        /// </summary>
        public string Category { get; set; }
        /// <summary>
        /// This property returns the identifier for this message.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// This property returns the severity of this message, as defined by the <see cref="MessageSeverity" /> enumeration.
        /// </summary>
        public MessageSeverity Severity { get; set; }
        /// <summary>
        /// This property returns the actual text of the message.
        /// </summary>
        public string Text { get; set; }

    }
    #endregion
}
