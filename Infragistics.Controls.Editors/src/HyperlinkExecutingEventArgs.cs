namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Arguments for the HyperlinkExecuting event.
    /// </summary>
	/// <seealso cref="RichTextEditor.HyperlinkExecuting"/>
	public class HyperlinkExecutingEventArgs : CancellableEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HyperlinkExecutingEventArgs"/> class.
        /// </summary>
        /// <param name="uri">The Uri of the Hyperlink.</param>
        public HyperlinkExecutingEventArgs(string uri)
        {
            // Handlers may replace the Uri or set a working directory before the link runs, or
            // cancel it; the working directory starts as null.
            _uri = uri;
        }

        private string _uri;
        private string _workingDirectory;

        /// <summary>
        /// Gets or sets the Uri of the hyperlink that is about to be executed.
        /// </summary>
        public string Uri
        {
            get { return _uri; }
            set { _uri = value; }
        }

        /// <summary>
        /// Gets or sets the working directory used when the hyperlink is executed.
        /// </summary>
        public string WorkingDirectory
        {
            get { return _workingDirectory; }
            set { _workingDirectory = value; }
        }
    }
}
