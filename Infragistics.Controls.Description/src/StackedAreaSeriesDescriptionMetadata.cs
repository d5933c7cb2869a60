/*
 * Builds the StackedAreaSeries property-type table the first time Register runs, entirely from
 * HorizontalStackedSeriesBaseDescriptionMetadata's fill, and keeps it in a static field. Register
 * then records a constructor delegate and that table under the same name.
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
    public class StackedAreaSeriesDescriptionMetadata
    {  


		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			// After the first fill the field stays non-null, so the table is never rebuilt.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				StackedAreaSeriesDescriptionMetadata.FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            HorizontalStackedSeriesBaseDescriptionMetadata.FillMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			// Must precede context.Register so the table exists before it is handed over.
			StackedAreaSeriesDescriptionMetadata.EnsureMetadata(context);

			context.RegisterDescriptionConstructor("StackedAreaSeries",delegate() { return new StackedAreaSeriesDescription(); });
			
			context.Register("StackedAreaSeries", _metadata);
		}
    }

}
