/*
 * Builds a static property-type table for StackedLineSeries on the first Register call, taking
 * every entry from the horizontal stacked base fill. It then registers that table and a
 * constructor delegate under StackedLineSeries.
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
    public class StackedLineSeriesDescriptionMetadata
    {  


		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The table is built once and then reused, so FillMetadata sees only the first call's
			// context.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				StackedLineSeriesDescriptionMetadata.FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Adds no keys of its own. Because Stacked100LineSeriesDescriptionMetadata reuses this
            // fill, any entry added here also appears in that table.
            HorizontalStackedSeriesBaseDescriptionMetadata.FillMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			// Must come before context.Register, which would otherwise get null on the first call.
			StackedLineSeriesDescriptionMetadata.EnsureMetadata(context);

			context.RegisterDescriptionConstructor("StackedLineSeries",delegate() { return new StackedLineSeriesDescription(); });
			
			context.Register("StackedLineSeries", _metadata);
		}
    }

}
