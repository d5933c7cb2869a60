namespace Infragistics.Documents.RichText.Serialization
{
	using System;

	/// <summary>
	/// Provides information about the exception thrown while loading a document.
	/// </summary>
	public class DocumentLoadErrorEventArgs : EventArgs
	{
		private Exception _exception;

		/// <summary>
		/// Defaults to true so an unhandled load error is not silently lost.
		/// </summary>
		private bool _rethrowException = true;

		/// <summary>
		/// Initializes a new instance of <see cref="DocumentLoadErrorEventArgs"/>.
		/// </summary>
		public DocumentLoadErrorEventArgs(Exception exception)
		{
			_exception = exception;
		}

		/// <summary>
		/// Gets a description of the exception.
		/// </summary>
		public string Description
		{
			get
			{
				if (_exception.InnerException == null)
					return _exception.Message;
				// Appends the inner message on a new line; only one level of inner exception is
				// included.
				return string.Format("{0}\r\n{1}", _exception.Message, _exception.InnerException.Message);
			}
		}

		/// <summary>
		/// Gets the exception.
		/// </summary>
		public Exception Exception
		{
			get { return _exception; }
		}

		/// <summary>
		/// Gets or sets whether the exception should be rethrown by <see cref="RichTextDocumentAdapterBase"/>. The default value is <c>true</c>.
		/// </summary>
		public bool RethrowException
		{
			get { return _rethrowException; }
			set { _rethrowException = value; }
		}
	}
}
