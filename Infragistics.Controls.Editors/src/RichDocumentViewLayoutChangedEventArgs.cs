using System;

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Event arguments for the RichTextEditor.LayoutChanged event
    /// </summary>
    public class RichDocumentViewLayoutChangedEventArgs : EventArgs
    {
		/// <summary>
		/// Initializes a new instance of the RichDocumentViewLayoutChangedEventArgs class
		/// </summary>
        public RichDocumentViewLayoutChangedEventArgs()
        {
        }
    }
}
