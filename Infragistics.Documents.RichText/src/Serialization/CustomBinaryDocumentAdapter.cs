using System;
using System.ComponentModel;
using System.IO;
using System.Windows;

namespace Infragistics.Documents.RichText.Serialization
{
	/// <summary>
	/// Provides <see cref="byte"/> array document adapter functionality.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// The <b>CustomBinaryDocumentAdapter</b> class extends <see cref="RichTextDocumentAdapterBase"/>
	/// functionality to provide an adapter which synchronizes the <see cref="Value"/> property against
	/// the underlying document.
	/// </para>
	/// </remarks>
	public class CustomBinaryDocumentAdapter : RichTextDocumentAdapterBase
	{
		#region public CustomBinaryDocumentAdapter()

		/// <summary>
		/// Initializes a new instance of the <see cref="CustomBinaryDocumentAdapter"/> class.
		/// </summary>
		public CustomBinaryDocumentAdapter()
		{
		}

		#endregion // public CustomBinaryDocumentAdapter()

		#region Base class overrides

		#region RefreshDocumentCore

		/// <summary>
		/// Refreshes the document from the value of the adapter.
		/// </summary>
		protected override void RefreshDocumentCore()
		{
			// Loading and saving need both a document and a provider. Without them, loading does
			// nothing and saving clears Value.
			RichTextDocument document = this.Document;
			SerializationProviderBase provider = this.SerializationProvider;

			if (document == null || provider == null)
				return;

			byte[] serializedDocument = this.Value;

			// A null value produces an empty document rather than leaving the previous content in
			// place.
			if (serializedDocument == null)
			{
				document.RootNode = SerializationUtilities.CreateEmptyRootNode();
			}
			else
			{
				// The provider reads the byte array through a stream, and the stream is disposed
				// once loading ends.
				using (MemoryStream stream = new MemoryStream(serializedDocument))
				{
					document.Load(provider, stream, this.LoadOptions);
				}
			}
		}

		#endregion // RefreshDocumentCore

		#region RefreshValueCore

		/// <summary>
		/// Refreshes the value of the adapter.
		/// </summary>
		protected override void RefreshValueCore()
		{
			RichTextDocument document = this.Document;
			SerializationProviderBase provider = this.SerializationProvider;

			if (document == null || provider == null)
			{
				// Clears Value when there is nothing to serialize, so a binding does not keep
				// stale bytes.
				this.UpdateValue(null);
				return;
			}

			using (MemoryStream stream = new MemoryStream())
			{
				document.Save(provider, stream, this.SaveOptions);
				stream.Flush();

				// ToArray copies the whole buffer no matter where the stream is positioned, so the
				// bytes written by Save are all kept.
				this.UpdateValue(
					stream.ToArray());
			}
		}

		#endregion // RefreshValueCore

		#endregion Base class overrides

		#region Private/Internal methods

		#region HookSaveOptionsPropertyChanged

		private void HookSaveOptionsPropertyChanged(SaveOptionsBase saveOptions)
		{
			if (saveOptions != null)
				saveOptions.PropertyChanged += new PropertyChangedEventHandler(OnSaveOptionsPropertyChanged);
		}

		#endregion // HookSaveOptionsPropertyChanged

		#region OnSaveOptionsPropertyChanged

		private void OnSaveOptionsPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			this.OnSaveOptionsChanged();
		}

		#endregion // OnSaveOptionsPropertyChanged

		#region UnhookSaveOptionsPropertyChanged

		private void UnhookSaveOptionsPropertyChanged(SaveOptionsBase saveOptions)
		{
			if (saveOptions != null)
				saveOptions.PropertyChanged -= new PropertyChangedEventHandler(OnSaveOptionsPropertyChanged);
		}

		#endregion // UnhookSaveOptionsPropertyChanged

		#region UpdateValue

		private void UpdateValue(byte[] newValue)
		{
			// Uses SetCurrentValue so that writing the serialized bytes keeps an existing binding
			// on Value, which binds two-way by default.
			DependencyPropertyUtilities.SetCurrentValue(this, ValueProperty, newValue);
		}

		#endregion // UpdateValue

		#endregion // Private/Internal methods

		#region Dependency properties

		#region LoadOptions

		/// <summary>
		/// Identifies the 'LoadOptions' dependency property
		/// </summary>
		public static readonly DependencyProperty LoadOptionsProperty =
			DependencyPropertyUtilities.Register("LoadOptions",
				typeof(LoadOptionsBase), typeof(CustomBinaryDocumentAdapter),
				DependencyPropertyUtilities.CreateMetadata(
					(PropertyChangedCallback)null
				)
			);

		/// <summary>
		/// Gets or sets the options that should be used to control the loading operation.
		/// </summary>
		/// <seealso cref="RichTextDocumentAdapterBase.Document"/>
		/// <seealso cref="RichTextDocument.DefaultLoadOptions"/>
		/// <seealso cref="RichTextDocument.Load(SerializationProviderBase, String, LoadOptionsBase)"/>
		public LoadOptionsBase LoadOptions
		{
			get
			{
				return (LoadOptionsBase)this.GetValue(CustomBinaryDocumentAdapter.LoadOptionsProperty);
			}
			set
			{
				this.SetValue(CustomBinaryDocumentAdapter.LoadOptionsProperty, value);
			}
		}

		#endregion // LoadOptions

		#region SaveOptions

		/// <summary>
		/// Identifies the 'SaveOptions' dependency property
		/// </summary>
		public static readonly DependencyProperty SaveOptionsProperty =
			DependencyPropertyUtilities.Register("SaveOptions",
				typeof(SaveOptionsBase), typeof(CustomBinaryDocumentAdapter),
				DependencyPropertyUtilities.CreateMetadata(
					null, new PropertyChangedCallback(OnSaveOptionsChanged)
				)
			);

		/// <summary>
		/// Reacts to a new options object, then moves the change subscription from the old object
		/// to the new one, so edits made inside the options also trigger a refresh.
		/// </summary>
		private static void OnSaveOptionsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			CustomBinaryDocumentAdapter instance = (CustomBinaryDocumentAdapter)d;

			instance.OnSaveOptionsChanged();
			instance.UnhookSaveOptionsPropertyChanged((SaveOptionsBase)e.OldValue);
			instance.HookSaveOptionsPropertyChanged((SaveOptionsBase)e.NewValue);
		}

		/// <summary>
		/// Gets or sets the options that should be used to control the save operation.
		/// </summary>
		/// <seealso cref="RichTextDocumentAdapterBase.Document"/>
		/// <seealso cref="RichTextDocument.DefaultSaveOptions"/>
		/// <seealso cref="RichTextDocument.Save(SerializationProviderBase, String, SaveOptionsBase)"/>
		public SaveOptionsBase SaveOptions
		{
			get
			{
				return (SaveOptionsBase)this.GetValue(CustomBinaryDocumentAdapter.SaveOptionsProperty);
			}
			set
			{
				this.SetValue(CustomBinaryDocumentAdapter.SaveOptionsProperty, value);
			}
		}

		#endregion // SaveOptions

		#region SerializationProvider

		/// <summary>
		/// Identifies the 'SerializationProvider' dependency property
		/// </summary>
		public static readonly DependencyProperty SerializationProviderProperty =
			DependencyPropertyUtilities.Register("SerializationProvider",
				typeof(SerializationProviderBase), typeof(CustomBinaryDocumentAdapter),
				DependencyPropertyUtilities.CreateMetadata(
					null, new PropertyChangedCallback(OnSerializationProviderChanged)
				)
			);

		/// <summary>
		/// A provider change is handled the same way as an options change, since either one changes
		/// the bytes that Save produces.
		/// </summary>
		private static void OnSerializationProviderChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((CustomBinaryDocumentAdapter)d).OnSaveOptionsChanged();
		}

		/// <summary>
		/// Gets or sets the serialization provider to use to handle the save and load operations.
		/// </summary>
		/// <seealso cref="RichTextDocumentAdapterBase.Document"/>
		/// <seealso cref="RichTextDocument.DefaultSerializationProvider"/>
		/// <seealso cref="RichTextDocument.Load(SerializationProviderBase, String, LoadOptionsBase)"/>
		/// <seealso cref="RichTextDocument.Save(SerializationProviderBase, String, SaveOptionsBase)"/>
		public SerializationProviderBase SerializationProvider
		{
			get
			{
				return (SerializationProviderBase)this.GetValue(CustomBinaryDocumentAdapter.SerializationProviderProperty);
			}
			set
			{
				this.SetValue(CustomBinaryDocumentAdapter.SerializationProviderProperty, value);
			}
		}

		#endregion // SerializationProvider

		#region Value

		/// <summary>
		/// Identifies the 'Value' dependency property
		/// </summary>
		public static readonly DependencyProperty ValueProperty =
			DependencyPropertyUtilities.Register("Value",
				typeof(byte[]), typeof(CustomBinaryDocumentAdapter),
				DependencyPropertyUtilities.CreateMetadata(
					null, new PropertyChangedCallback(OnValueChanged),
					DependencyPropertyUtilities.MetadataOptionFlags.BindsTwoWayByDefault
				)
			);

		private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((CustomBinaryDocumentAdapter)d).OnValueChanged();
		}

		/// <summary>
		/// Gets or sets the encoded value of the rich text document.
		/// </summary>
		/// <seealso cref="SerializationProviderProperty"/>
		/// <seealso cref="LoadOptionsProperty"/>
		/// <seealso cref="SaveOptionsProperty"/>
		public byte[] Value
		{
			get
			{
				return (byte[])this.GetValue(CustomBinaryDocumentAdapter.ValueProperty);
			}
			set
			{
				this.SetValue(CustomBinaryDocumentAdapter.ValueProperty, value);
			}
		} 
		#endregion // Value

		#endregion // Dependency properties
	}
}
