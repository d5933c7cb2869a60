using System;
using System.ComponentModel;

namespace Infragistics.Olap.Core
{
    /// <summary>
    /// Contains event data for GetPositionIndexAsync async method.
    /// </summary>
    public class GetPositionIndexCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetPositionIndexCompletedEventArgs"/> class.
        /// </summary>
        /// <param name="positionIndex">Index of the position.</param>
        /// <param name="error">Error if any retrieved.</param>
        /// <param name="cancelled">Cancellation flag.</param>
        /// <param name="userState">User state.</param>
        public GetPositionIndexCompletedEventArgs(int positionIndex, Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState)
        {
            // Set even when error or cancelled is reported, so it should be read only after
            // checking those.
            this.PositionIndex = positionIndex;
        }

        /// <summary>
        /// Gets the index of the position.
        /// </summary>
        /// <value>The index of the position.</value>
        public int PositionIndex
        {
            get;
            private set;
        }
    }
}
