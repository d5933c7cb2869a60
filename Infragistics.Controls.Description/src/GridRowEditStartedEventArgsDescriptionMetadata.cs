/*
 * Supplies metadata and a factory for the row edit started event args description. Its entries are
 * identical to those of the row edit ended metadata, but it keeps its own static cache and
 * registers under its own type key. Changing one table therefore does not affect the other.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using Infragistics.Collections;
using Infragistics.Controls.Charts;
using System.Collections.Generic;
using Infragistics.Controls.Interactions;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Class that provides some of the implementation for the data metadata collection.
	/// </summary>
	public class GridRowEditStartedEventArgsDescriptionMetadata
	{
		#region Fields

		/// <summary>
		/// This type's own cache, independent of the edit ended one.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		#endregion //Fields

		#region Internals and Static methods

		private static void EnsureMetadata(TypeDescriptionContext  context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
            // Row is an int on the description; a default instance reports 0 until it is set.
            metadata["Row"] = "Number:int";
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
		}

		/// <summary>
		/// Registers metadata in context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The factory and table share the "GridRowEditStartedEventArgs" key.
			context.RegisterDescriptionConstructor("GridRowEditStartedEventArgs",	() => { return new GridRowEditStartedEventArgsDescription();} );
			context.Register("GridRowEditStartedEventArgs", _metadata);
		}

		#endregion //Internals and Static methods
	}
}
