using System;

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Event arguments for the SplitStatusChanged event.
    /// </summary>
	/// <seealso cref="RichTextEditor.SplitStatusChanged"/>
	public class SplitStatusChangedEventArgs : EventArgs
    {
		/// <summary>
		/// Initializes a new instance of the <see cref="SplitStatusChangedEventArgs"/> class.
		/// </summary>
		/// <param name="oldSplitStatus">Gets or sets the old value indicating whether the source of the event is split.</param>
		/// <param name="newSplitStatus">Gets or sets the new value indicating whether the source of the event is split.</param>
		public SplitStatusChangedEventArgs(bool oldSplitStatus, bool newSplitStatus)
        {
            // Both values are passed in as given; old and new may be equal.
            this.OldSplitStatus = oldSplitStatus;
            this.NewSplitStatus = newSplitStatus;
        }

		/// <summary>
		/// Gets or sets the new value indicating whether the source of the event is split.
		/// </summary>
		public bool NewSplitStatus { get; private set; }

		/// <summary>
		/// Gets or sets the old value indicating whether the source of the event is split.
		/// </summary>
		public bool OldSplitStatus { get; private set; }
    }
}
