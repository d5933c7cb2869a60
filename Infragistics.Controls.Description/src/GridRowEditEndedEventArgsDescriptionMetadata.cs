/*
 * Supplies a cached metadata table and a factory for the row edit ended event args description,
 * covering the Row index and ItemRef. Nothing is chained from a base fill and no other metadata is
 * registered.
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
	public class GridRowEditEndedEventArgsDescriptionMetadata
	{
		#region Fields

		/// <summary>
		/// Built on the first Register and then reused.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		#endregion //Fields

		#region Internals and Static methods

		private static void EnsureMetadata(TypeDescriptionContext  context)
		{
			// After the first call, the same dictionary is passed to every context without being
			// refilled.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
            metadata["Row"] = "Number:int";
            // Unlike the commit completed ItemsRef entry, this descriptor has no trailing element
            // type.
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
		}

		/// <summary>
		/// Registers metadata in context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// A new description is made on each factory call, with Row 0 and ItemRef null.
			context.RegisterDescriptionConstructor("GridRowEditEndedEventArgs",	() => { return new GridRowEditEndedEventArgsDescription();} );
			context.Register("GridRowEditEndedEventArgs", _metadata);
		}

		#endregion //Internals and Static methods
	}
}
