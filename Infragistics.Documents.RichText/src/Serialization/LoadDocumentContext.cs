using System;
using System.IO;

namespace Infragistics.Documents.RichText.Serialization
{
	/// <summary>
	/// Provides information about how a serialization provider should perform a load operation.
	/// </summary>
	public class LoadDocumentContext
	{
		/// <summary>
		/// Gets the document associated with the operation.
		/// </summary>
		public RichTextDocument Document { get; private set; }
		/// <summary>
		/// Gets the options that will influence how the document will be serialized.
		/// </summary>
		public LoadOptionsBase Options { get; private set; }
		/// <summary>
		/// Gets the stream that contains the serialized document.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// The position of the stream will be set to the starting point for reading the data when a
		/// <see cref="SerializationProviderBase"/> obtains this instance.
		/// </p>
		/// </remarks>
		public Stream Stream { get; private set; }

		/// <summary>
		/// Initializes a new <see cref="LoadDocumentContext"/> instance.
		/// </summary>
		/// <param name="document">The document to use but never null.</param>
		/// <param name="stream">The stream that contains the serialized document but never null.</param>
		/// <param name="options">The options that may be used to control the serialization.</param>
		public LoadDocumentContext(
			RichTextDocument document,
			Stream stream,
			LoadOptionsBase options = null)
		{
			// No null checks are made here, despite the parameter documentation.
			Document = document;
			Options = options;
			Stream = stream;
		}

		/// <summary>
		/// Returns the effective options instance.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// If the <see cref="Options"/> is null then the given <paramref name="defaultOptions"/> is returned.
		/// Otherwise the <see cref="Options"/> is checked for a type compatible with the given type and 
		/// returned as that type or an exception is thrown.
		/// </p>
		/// </remarks>
		/// <typeparam name="T">The known type of the options.</typeparam>
		/// <param name="defaultOptions">The default options.</param>
		/// <returns>The effective options instance.</returns>
		public T GetOptions<T>(T defaultOptions) where T : LoadOptionsBase
		{
			// A null Options value means the caller gave no options, so the supplied default is
			// returned.
			if (Options == null)
			{
				return defaultOptions;
			}

			T options = Options as T;

			if (options == null)
			{
				// Options of the wrong type are rejected rather than ignored, so a mismatched
				// options class is never silently replaced by the defaults.
				throw new ArgumentException(
					string.Format("The options must be an instance of type {0}.", typeof(T).Name),
					"options");
			}

			return options;
		}
	}
}
