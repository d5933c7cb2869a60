/*
 * Caches and registers the metadata for the abstract simple-section description, adding Caption
 * and ShowCaption on top of the section base entries. Pin and sort metadata call FillMetadata here
 * to inherit these keys, so any key added here flows into them too. Only metadata is registered,
 * with no constructor.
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
	public class GridColumnOptionsSimpleSectionBaseDescriptionMetadata
	{
		#region Fields

		private static Dictionary<string, string> _metadata;

		#endregion //Fields

		#region Internals and Static methods

		private static void EnsureMetadata(TypeDescriptionContext  context)
		{
			// One-time lazy fill: later calls with any context get the cached table back
			// unchanged.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
            // Base entries are written first, so the assignments below win if a key repeats.
            GridColumnOptionsSectionBaseDescriptionMetadata.FillMetadata(context, metadata);
            // Keys equal the property names the description passes to MarkDirty.
            metadata["Caption"] = "String";
            metadata["ShowCaption"] = "Boolean";
		}

		/// <summary>
		/// Registers metadata in context.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("GridColumnOptionsSimpleSectionBase", _metadata);
		}

		#endregion //Internals and Static methods
	}
}
