using System.ComponentModel;
using System.Windows;

namespace Infragistics.Documents.RichText.Serialization
{
	/// <summary>
	/// A class that allows you to data-bind
	/// a plain text representation of a rich text document in MVVM scenarios.
	/// </summary>
	public class PlainTextDocumentAdapter : RichTextDocumentAdapterBase
	{
		#region Static Fields (public)

		/// <summary>
		/// Identifies the <see cref="PlainTextDocumentAdapter.FormatOptions"/> dependency
		/// property.
		/// </summary>
		public static readonly DependencyProperty FormatOptionsProperty =
			DependencyPropertyUtilities.Register(
				"FormatOptions",
				typeof(PlainTextFormatOptions),
				typeof(PlainTextDocumentAdapter),
				DependencyPropertyUtilities.CreateMetadata(null, new PropertyChangedCallback(OnFormatOptionsChanged)));

		/// <summary>
		/// Identifies the <see cref="PlainTextDocumentAdapter.Value"/> dependency
		/// property.
		/// </summary>
		public static readonly DependencyProperty ValueProperty =
			DependencyPropertyUtilities.Register(
				"Value",
				typeof(string),
				typeof(PlainTextDocumentAdapter),
				DependencyPropertyUtilities.CreateMetadata(null, new PropertyChangedCallback(OnValueChanged), DependencyPropertyUtilities.MetadataOptionFlags.BindsTwoWayByDefault));

		#endregion // Static Fields (public)

		#region Methods (public)

		/// <summary>
		/// Initializes a new instance of the <see cref="PlainTextDocumentAdapter"/> class.
		/// </summary>
		public PlainTextDocumentAdapter()
		{
		}

		#endregion // Methods (public)

		#region Methods (protected)

		/// <summary>
		/// Called from <see cref="RefreshDocument"/> to refresh the
		/// document based on the <see cref="Value"/>
		/// property value.
		/// </summary>
		protected override void RefreshDocumentCore()
		{
			// Without a document there is nothing to update, and Value is left as it is.
			RichTextDocument doc = this.Document;

			if (doc == null)
			{
				return;
			}

			string text = this.Value;

			// A null Value clears the document to an empty root instead of parsing it; an empty
			// string is parsed by the provider.
			if (text == null)
			{
				doc.RootNode = SerializationUtilities.CreateEmptyRootNode();
				return;
			}

			// FormatOptions may be null here; it is passed through unchanged.
			doc.RootNode = PlainTextSerializationProvider.LoadFromString(text, this.FormatOptions);
		}

		/// <summary>
		/// Called from <see cref="RefreshValue"/> to refresh the
		/// <see cref="Value"/> property based on the current state
		/// of the <see cref="RichTextDocumentAdapterBase.Document"/>.
		/// </summary>
		protected override void RefreshValueCore()
		{
			RichTextDocument doc = this.Document;
			if (doc == null)
			{
				// A missing document is reflected as a null Value, which mirrors the null handling
				// in RefreshDocumentCore.
				this.UpdateValue(null);
				return;
			}

			this.UpdateValue(PlainTextSerializationProvider.SaveToString(doc.RootNode, this.FormatOptions));
		}
		#endregion // Methods (protected)

		#region Methods (private)

		private void HookFormatOptionsPropertyChanged(PlainTextFormatOptions formatOptions)
		{
			if (formatOptions != null)
			{
				// Changes to individual option properties are also forwarded, so editing an option
				// in place triggers the same refresh as replacing the whole options object.
				formatOptions.PropertyChanged += OnFormatOptionsPropertyChanged;
			}
		}

		private void OnFormatOptionsPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			OnSaveOptionsChanged();
		}

		private void UnhookFormatOptionsPropertyChanged(PlainTextFormatOptions formatOptions)
		{
			if (formatOptions != null)
			{
				formatOptions.PropertyChanged -= OnFormatOptionsPropertyChanged;
			}
		}

		private void UpdateValue(string newValue)
		{
			// SetCurrentValue changes the value without replacing a binding or a local value, so a
			// two-way binding on Value stays intact.
			DependencyPropertyUtilities.SetCurrentValue(this, ValueProperty, newValue);
		}

		#endregion // Methods (private)

		#region Properties (public)

		/// <summary>
		/// Returns or sets the options that control how the value is converted to the formatted
		/// representation as text.
		/// </summary>
		public PlainTextFormatOptions FormatOptions
		{
			get { return (PlainTextFormatOptions)this.GetValue(FormatOptionsProperty); }
			set { this.SetValue(FormatOptionsProperty, value); }
		}
		#endregion // Properties (public)

		#region Properties (protected)


		/// <summary>
		/// Returns or sets the formatted text representation of the <see cref="RichTextDocumentAdapterBase.Document"/>.
		/// </summary>
		public string Value
		{
			get { return (string)this.GetValue(ValueProperty); }
			set { this.SetValue(ValueProperty, value); }
		}
		#endregion // Properties (protected)

		#region Event Handlers

		private static void OnFormatOptionsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			PlainTextDocumentAdapter adapter = (PlainTextDocumentAdapter)d;

			// The refresh runs before the handlers are rehooked; the handler hookup itself does
			// not depend on this order.
			adapter.OnSaveOptionsChanged();

			// Unhooking the old instance stops a discarded options object from still triggering
			// refreshes on this adapter.
			adapter.UnhookFormatOptionsPropertyChanged((PlainTextFormatOptions)e.OldValue);
			adapter.HookFormatOptionsPropertyChanged((PlainTextFormatOptions)e.NewValue);
		}

		private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((PlainTextDocumentAdapter)d).OnValueChanged();
		} 
		#endregion // Event Handlers

	}
}
