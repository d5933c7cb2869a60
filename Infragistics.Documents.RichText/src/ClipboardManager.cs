using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Security;
using System.Runtime.InteropServices;
using Infragistics.Documents.RichText.Serialization;
using SerializationUtilities = Infragistics.Documents.RichText.Serialization.SerializationUtilities;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Wraps the WPF clipboard and keeps a private copy of the last data that was set. Once a
	/// SecurityException shows the clipboard cannot be accessed, that copy serves as the clipboard
	/// for the rest of the process.
	/// </summary>
	internal static class ClipboardManager
	{
		#region Fields

		public const string EmbedSourceFormat = "Embed Source";
		public const string RichTextFormat = "Rich Text Format";
		public const string StringFormat = "System.String";
		public const string TextFormat = "Text";
		public const string UnicodeTextFormat = "UnicodeText";
		public const string DibFormat = "DeviceIndependentBitmap";
		public const string HtmlFormat = "HTML Format";

		/// <summary>
		/// Once this is set it is never cleared, so every later call goes straight to the private
		/// store.
		/// </summary>
		private static bool _exceptionThrownWhenAccessingClipboard;
		private static IDataObject _privateClipboardData;
		/// <summary>
		/// Weak reference to the DataObject actually placed on the clipboard. IsCurrent compares
		/// against it, because the clipboard may wrap what it was given.
		/// </summary>
		private static WeakReference _privateClipboardDataOnWpfClipboard;

		private static readonly object _syncLock = new object();

		#endregion Fields

		#region Methods

		#region Public Methods

		public static IDataObject GetDataObject()
		{
			lock (ClipboardManager._syncLock)
			{
				// if we already know that we can't access the clipboard then always use our "internal" clipboard
				if (ClipboardManager.IsUsingInternalClipboard)
					return _privateClipboardData;

				try
				{
					// if our internal clipboard data object is no longer the same as the one on the wpf clipboard
					// then release the reference so gc can claim it
					if (null != _privateClipboardData
						&& false == IsCurrent(_privateClipboardData))
					{
						_privateClipboardData = null;
						_privateClipboardDataOnWpfClipboard = null;
					}

					// ExternalException, for example when the clipboard is busy, returns null
					// without switching to the private store. That failure may be temporary.
					return System.Windows.Clipboard.GetDataObject();
				}
				catch (SecurityException)
				{
					_exceptionThrownWhenAccessingClipboard = true;
					return _privateClipboardData;
				}
				catch (ExternalException)
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Returns true only when the given object is either our private data or the object placed
		/// on the clipboard, and the clipboard still holds it. If another application has replaced
		/// it, both references are dropped.
		/// </summary>
		public static bool IsCurrent(IDataObject dataObject)
		{
			lock (ClipboardManager._syncLock)
			{
				DataObject pd = CoreUtilities.GetWeakReferenceTargetSafe(_privateClipboardDataOnWpfClipboard) as DataObject;
				if (null != pd)
				{
					// if our internal clipboard data is the same as the one from the wpf clipboard and the one passed in
					// then let's assume that the dataobject is current
					if (object.ReferenceEquals(dataObject, _privateClipboardData) || object.ReferenceEquals(dataObject, pd))
					{
						if (System.Windows.Clipboard.IsCurrent(pd))
							return true;
						else
						{
							_privateClipboardData = null;
							_privateClipboardDataOnWpfClipboard = null;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Sets the data again with copy set to true, so it stays on the clipboard after this
		/// process exits. It does nothing if another application has since replaced it.
		/// </summary>
		public static bool RetainCurrentClipboardData()
		{
			lock (ClipboardManager._syncLock)
			{ 
				DataObject pd = CoreUtilities.GetWeakReferenceTargetSafe(_privateClipboardDataOnWpfClipboard) as DataObject;
				if (null != pd
					&& IsCurrent(pd))
				{
					System.Windows.Clipboard.SetDataObject(pd, true);
					return true;
				}
			}
			return false;
		}

		public static void SetDataObject(IDataObject dataObject)
		{
			lock (ClipboardManager._syncLock)
			{
				// hold on to reference to the data object so external app has a chance to retrieve it in case there's an exception
				_privateClipboardData = dataObject;
				// Cleared here, so the test below is always true and the data is always copied
				// into a new WPF DataObject. The caller's object never goes onto the clipboard
				// itself.
				_privateClipboardDataOnWpfClipboard = null;

				// if we already know that we can't access the clipboard, then don't try
				if (ClipboardManager.IsUsingInternalClipboard)
					return;

				try
				{
					// create a new clipboard given the applied data; the wpf clipboard may not be able to preserve
					// our internal dataobject since it will need to wrap it in a wpf clipboard dataobject since our dataobject
					// many not implement the wpf idataobject
					DataObject pd = dataObject as DataObject;
					if (null == _privateClipboardDataOnWpfClipboard)
					{
						pd = new DataObject();
						foreach (string format in dataObject.GetFormats())
							pd.SetData(format, dataObject.GetData(format));
					}
					
					System.Windows.Clipboard.SetDataObject(pd);

					// note: since the unsafe methods of clipboard.setdataobject and clipboard.getdataobject will wrap one
					// dataobject in another if they are clipboard dataobjects then lets keep track of the dataobject
					// actually on the clipboard;
					_privateClipboardDataOnWpfClipboard = new WeakReference(pd);
				}
				catch (SecurityException)
				{
					_exceptionThrownWhenAccessingClipboard = true;
				}
				catch (ExternalException)
				{
				}
			}
		}

		#endregion Public Methods

		#endregion Methods

		#region Properties

		#region Public Properties

		public static bool IsUsingInternalClipboard { get { return _exceptionThrownWhenAccessingClipboard; } }
		#endregion Public Properties

		#endregion Properties
	}

	/// <summary>
	/// An in-memory IDataObject. When one of the plain string formats is set, it keeps String, Text
	/// and UnicodeText consistent with each other, unless synchronization is suspended.
	/// </summary>
	internal class CustomDataObject : IDataObject
	{
		#region Fields

		private readonly Dictionary<string, object> _data = new Dictionary<string, object>();
		private bool _shouldSynchronize = true;

		#endregion Fields

		#region Methods

		#region Private Methods

		/// <summary>
		/// Round-trips the value through the default serialization encoding. The result is the text
		/// that would survive, and wasConverted reports whether any character was changed. A null
		/// value returns null and is not marked as converted.
		/// </summary>
		static private string ConvertToTextValue(string value, out bool wasConverted)
		{
			if (null == value)
			{
				wasConverted = false;
				return null;
			}

			// Important: It is possible that encoding allows you to convert an invalid character into another valid
			// character, so convert it to a byte array using the desired encoding and back to get the value that the
			// value would be if placed onto the clipboard
			Encoding encoding = SerializationUtilities.DefaultEncoding;
			byte[] bytes = encoding.GetBytes(value);
			string ta = encoding.GetString(bytes, 0, bytes.Length);
			wasConverted = value != ta;
			return ta;
		}

		#endregion Private Methods

		#region Public Methods

		#region From IDataObject

		public object GetData(string format)
		{
			object o;
			_data.TryGetValue(format, out o);
			return o;
		}

		public object GetData(Type format)
		{
			object ret = GetData(format.FullName);
			// Returns null when the stored value is not of the requested type, rather than trying
			// to convert it.
			return ret != null && format.IsAssignableFrom(ret.GetType()) ? ret : null;
		}

		public bool GetDataPresent(string format)
		{
			return _data.ContainsKey(format);
		}

		public bool GetDataPresent(Type format)
		{
			return GetDataPresent(format.FullName);
		}

		public string[] GetFormats()
		{
			return _data.Keys.ToArray();
		}

		/// <summary>
		/// Calling this when synchronization is not suspended does nothing. Otherwise the formats
		/// are synchronized once, for any changes made while it was suspended.
		/// </summary>
		public void ResumeSynchronizations()
		{
			if (_shouldSynchronize)
				return;

			_shouldSynchronize = true;
			SynchronizeFormatsAfterResume();
		}

		public void SetData(object data)
		{
			SetData(data.GetType(), data);
		}

		public void SetData(Type format, object data)
		{
			SetData(format.FullName, data);
		}

		public void SetData(string format, object data)
		{
			_data[format] = data;

			// if not synchronizing, then we are done
			if (_shouldSynchronize)
			{
				// set default formats when various string format types are set
				if (format == ClipboardManager.StringFormat || format == ClipboardManager.TextFormat || format == ClipboardManager.UnicodeTextFormat)
					SynchronizeStringFormats(data as string, format);
			}
		}

		bool IDataObject.GetDataPresent(string format, bool autoConvert)
		{
			return GetDataPresent(format);
		}

		object IDataObject.GetData(string format, bool autoConvert)
		{
			return this.GetData(format);
		}

		string[] IDataObject.GetFormats(bool autoConvert)
		{
			return GetFormats();
		}

		void IDataObject.SetData(string format, object data, bool autoConvert)
		{
			SetData(format, data);
		}
		#endregion From IDataObject

		/// <summary>
		/// Lets several formats be set without each one overwriting the others. Call
		/// ResumeSynchronizations afterwards.
		/// </summary>
		public void SuspendSynchronizations()
		{
			_shouldSynchronize = false;
		}

		#endregion Public Methods

		// This will perform a 3-way synchronization of text, unicode, and string from the various string formats
		// if they do not already exist
		private void SynchronizeFormatsAfterResume()
		{
			// If unicode exists, then it will overwrite the any existing text/string data and
			// otherwise it takes precedent over string/text formats
			bool wasConverted;
			string textValue;
			if (_data.ContainsKey(ClipboardManager.UnicodeTextFormat))
			{
				textValue = ConvertToTextValue(_data[ClipboardManager.UnicodeTextFormat] as string, out wasConverted);
				_data[ClipboardManager.StringFormat] = textValue;
				_data[ClipboardManager.TextFormat] = textValue;
				return;
			}

			// If string exists then we can overwrite the text format
			if (_data.ContainsKey(ClipboardManager.StringFormat))
			{
				string original = _data[ClipboardManager.StringFormat] as string;
				textValue = ConvertToTextValue(original, out wasConverted);
				_data[ClipboardManager.UnicodeTextFormat] = original;
				if (wasConverted)
					_data[ClipboardManager.StringFormat] = textValue;

				_data[ClipboardManager.TextFormat] = textValue;
				return;
			}

			// FINALLY, if text exists, then we should convert it and use it for unicode/string formats
			if (_data.ContainsKey(ClipboardManager.TextFormat))
			{
				string original = _data[ClipboardManager.TextFormat] as string;
				textValue = ConvertToTextValue(original, out wasConverted);
				_data[ClipboardManager.UnicodeTextFormat] = original;
				_data[ClipboardManager.StringFormat] = textValue;

				if (wasConverted)
					_data[ClipboardManager.TextFormat] = textValue;
			}
		}

		private void SynchronizeStringFormats(string value, string appliedFormat)
		{
			bool wasConverted;
			string textValue = ConvertToTextValue(value, out wasConverted);
			
			// The non-short-circuit | evaluates both sides. Even the format that was just set is
			// overwritten with its encoded form when the encoding changed it.
			if (appliedFormat != ClipboardManager.StringFormat | wasConverted )
				_data[ClipboardManager.StringFormat] = textValue;
			if (appliedFormat != ClipboardManager.TextFormat | wasConverted )
				_data[ClipboardManager.TextFormat] = textValue;
			// UnicodeText is never overwritten with the encoded form. It keeps the original
			// string.
			if (appliedFormat != ClipboardManager.UnicodeTextFormat)
				_data[ClipboardManager.UnicodeTextFormat] = value; // always use the given value for a unicode string format if they set it explicitly
		}

		#endregion Methods
	}
}
