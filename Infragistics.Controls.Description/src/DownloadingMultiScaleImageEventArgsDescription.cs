/*
 * Describes a DownloadingMultiScaleImageEventArgs carrying one tracked Uri string, and registers a
 * constructor and a single-entry type table under that name. The setter stores the value and then
 * reports "Uri" to MarkDirty. The metadata dictionary is created once and reused on every later
 * Register call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    [DontHide]
	public class DownloadingMultiScaleImageEventArgsDescription : Description
	{
        public virtual string Type
        {
            get { return "DownloadingMultiScaleImageEventArgs"; }
        }

        private string _uri;

        [ClientName("uri")]
        public string Uri
        {
            get { return _uri; }
            set
            {
                _uri = value;
                MarkDirty("Uri");
            }
        }
	}

	/// <summary>
	/// A class containing metadata for the <see cref="DownloadingMultiScaleImageEventArgsDescription"/> class.
	/// </summary>
	public class DownloadingMultiScaleImageEventArgsDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// typeof(string).Name evaluates to "String", so this entry matches the literal
			// "String" written in other tables.
			metadata["Uri"] = typeof(string).Name;
		}

		/// <summary>
		/// Registers component metadata into the specified context.
		/// </summary>
		/// <param name="context">The context into which to register component metadata.</param>
		public static void Register(TypeDescriptionContext context)
		{
			// Must run before context.Register; otherwise the first call would hand it a null
			// dictionary.
			EnsureMetadata(context);

            context.RegisterDescriptionConstructor("DownloadingMultiScaleImageEventArgs", () => { return new DownloadingMultiScaleImageEventArgsDescription(); });
			context.Register("DownloadingMultiScaleImageEventArgs", _metadata);
		}
	}
}
