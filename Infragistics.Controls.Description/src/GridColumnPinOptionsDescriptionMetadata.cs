/*
 * Describes the pin options section to a context. A cached table maps each property name to a type
 * descriptor, and Register pairs it with a factory for GridColumnPinOptionsDescription under
 * "GridColumnPinOptions". The table chains through the simple section and section base fills, then
 * adds the two pin captions.
 */
using System;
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
	public class GridColumnPinOptionsDescriptionMetadata
	{
		#region Fields

		/// <summary>
		/// Filled on the first Register and reused by every later call.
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
            // For example, the result is the base entries, Caption→"String" and
            // ShowCaption→"Boolean", then the two pin captions below, each →"String".
            GridColumnOptionsSimpleSectionBaseDescriptionMetadata.FillMetadata(context, metadata);
            metadata["PinLeftCaption"] = "String";
            metadata["PinRightCaption"] = "String";
		}

		/// <summary>
		/// Registers metadata in context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			// Must run before the registrations below, otherwise the context would be handed a
			// null table.
			EnsureMetadata(context);
			// Every call of the factory yields a new description with default property values.
			context.RegisterDescriptionConstructor("GridColumnPinOptions",	() => { return new GridColumnPinOptionsDescription();} );
			context.Register("GridColumnPinOptions", _metadata);
		}

		#endregion //Internals and Static methods
	}
}
