/*
 * Builds the StackedBarSeries property-type table once and caches it statically. The vertical
 * stacked base entries come first, followed by double entries for RadiusX and RadiusY. Register
 * then adds a constructor delegate and the table under one name.
 */
using System.Collections.Generic;
using System.Windows;
using Infragistics.Controls;
using Infragistics.Collections;
using Infragistics.Shared;
using Infragistics.Controls.Description;
using System.ComponentModel;
using System.Windows.Markup;

namespace Infragistics.Controls.Description
{
    public class StackedBarSeriesDescriptionMetadata
    {  


		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				StackedBarSeriesDescriptionMetadata.FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Runs before the radius keys are written, so those two keys take effect last.
            VerticalStackedSeriesBaseDescriptionMetadata.FillMetadata(context, metadata);
			// Uses the indexer, not Add, so if the base table already has this key, it is replaced
			// by Number:double instead of throwing.
			metadata["RadiusX"] = "Number:double";
			metadata["RadiusY"] = "Number:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
			StackedBarSeriesDescriptionMetadata.EnsureMetadata(context);

			context.RegisterDescriptionConstructor("StackedBarSeries",delegate() { return new StackedBarSeriesDescription(); });
			
			context.Register("StackedBarSeries", _metadata);
		}
    }

}
