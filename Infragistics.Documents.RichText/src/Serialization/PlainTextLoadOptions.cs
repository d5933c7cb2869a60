using System.Text;

namespace Infragistics.Documents.RichText.Serialization
{
	/// <summary>
	/// The options that can be specified with respect to the serialization of a document to plain text.
	/// </summary>
	public class PlainTextLoadOptions : LoadOptionsBase
	{
		private Encoding _encoding;
		private PlainTextFormatOptions _formatOptions;

		/// <summary>
		/// Initializes a new instance of <see cref="Infragistics.Documents.RichText.Serialization.PlainTextLoadOptions"/>/
		/// </summary>
		public PlainTextLoadOptions()
		{
		}

		/// <summary>
		/// Returns or sets the <see cref="System.Text.Encoding"/> to use when parsing text.
		/// </summary>
		public Encoding Encoding
		{
			get
			{
				return _encoding;
			}
			set
			{
				// Assigning the same reference raises no notification.
				if (_encoding == value)
				{
					return;
				}

				_encoding = value;
				NotifyPropertyChanged("Encoding");
			}
		}

		/// <summary>
		/// Returns or sets the options that control how the plain text is interpreted.
		/// </summary>
		public PlainTextFormatOptions FormatOptions
		{
			get
			{
				return _formatOptions;
			}
			set
			{
				if (_formatOptions == value)
				{
					return;
				}

				_formatOptions = value;
				NotifyPropertyChanged("FormatOptions");
			}
		}

		/// <summary>
		/// Shared default instance; changing it affects every load that falls back to the defaults.
		/// </summary>
		internal static readonly PlainTextLoadOptions DefaultInstance = new PlainTextLoadOptions();
	}
}
