namespace Infragistics.Documents.RichText.Serialization
{
	using System;
	using System.IO;

	/// <summary>
	/// Provides data about the <see cref="DocumentRootNode"/> to be saved.
	/// </summary>
	/// <haslangversions>Native</haslangversions>
	public class SaveDocumentContext
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of <see cref="SaveDocumentContext"/>.
		/// </summary>
		/// <param name="documentRootNode">The <see cref="DocumentRootNode"/> to be saved.</param>
		/// <param name="stream">A <see cref="Stream"/> on which the document can be saved.</param>
		/// <param name="options">Options to use when saving the document.</param>
		public SaveDocumentContext(DocumentRootNode documentRootNode, Stream stream, SaveOptionsBase options = null)
		{
			this.DocumentRootNode = documentRootNode;
			this.Options = options;
			this.Stream = stream;
		}

		#endregion Constructors

		#region DocumentRootNode

		/// <summary>
		/// Gets the <see cref="DocumentRootNode"/> to be saved.
		/// </summary>
		/// <haslangversions>Native</haslangversions>
		public DocumentRootNode DocumentRootNode { get; private set; }

		#endregion DocumentRootNode

		#region GetOptions

		/// <summary>
		/// Gets the options casted as the type specified, or the default options.
		/// </summary>
		/// <typeparam name="T">The type as which to return the options.</typeparam>
		/// <param name="defaultOptions">The options to return if no options were specified.</param>
		/// <returns>The options casted as the type specified, or the default options.</returns>
		/// <exception cref="System.ArgumentException">The options do not match the type specified.</exception>
		/// <haslangversions>Native</haslangversions>
		public T GetOptions<T>(T defaultOptions)
			where T : SaveOptionsBase
		{
			// No options given means the caller's defaults are used; options of the wrong type are
			// rejected, not replaced.
			if (this.Options == null)
			{
				return defaultOptions;
			}

			T t = this.Options as T;

			if (t == null)
			{
				// The parameter name reported is "options", the constructor argument, though this
				// method takes defaultOptions.
				throw new ArgumentException(string.Format("The options must be an instance of type {0}.", typeof(T).Name), "options");
			}

			return t;
		}

		#endregion GetOptions

		#region Options

		/// <summary>
		/// Gets the optional options to use when saving the document.
		/// </summary>
		public SaveOptionsBase Options { get; private set; }

		#endregion Options

		#region Stream

		/// <summary>
		/// Gets the <see cref="Stream"/> on which the document will be saved.
		/// </summary>
		/// <haslangversions>Native</haslangversions>
		public Stream Stream { get; private set; }

		#endregion Stream
	}
}
