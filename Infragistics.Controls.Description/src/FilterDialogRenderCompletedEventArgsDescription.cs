using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Event data raised when the filter dialog finishes rendering; it carries no settings.
    /// </summary>
    [DontObfuscate]
    [DontHide]
	public class FilterDialogRenderCompletedEventArgsDescription : Description
	{
        public virtual string Type
        {
            get { return "FilterDialogRenderCompletedEventArgs"; }
        }

    }

	/// <summary>
	/// A class containing metadata for the <see cref="FilterDialogRenderCompletedEventArgsDescription"/> class.
	/// </summary>
	public class FilterDialogRenderCompletedEventArgsDescriptionMetadata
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

		/// <summary>
		/// Empty on purpose, so the registered map has no entries.
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{

		}

		/// <summary>
		/// Registers component metadata into the specified context.
		/// </summary>
		/// <param name="context">The context into which to register component metadata.</param>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

            // Registered even though empty, so the host can still create this event data by name.
            context.RegisterDescriptionConstructor("FilterDialogRenderCompletedEventArgs", () => { return new FilterDialogRenderCompletedEventArgsDescription(); });
			context.Register("FilterDialogRenderCompletedEventArgs", _metadata);
		}
	}
}
