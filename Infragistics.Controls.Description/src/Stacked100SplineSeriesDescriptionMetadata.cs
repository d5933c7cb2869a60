/*
 * Fills a static table of property types for Stacked100SplineSeries once, on the first Register
 * call, by copying StackedSplineSeriesDescriptionMetadata's entries. It then registers that table
 * together with a delegate that builds Stacked100SplineSeriesDescription. Later calls reuse the
 * cached table.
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
    public class Stacked100SplineSeriesDescriptionMetadata
    {  


		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				Stacked100SplineSeriesDescriptionMetadata.FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            StackedSplineSeriesDescriptionMetadata.FillMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			// Has to come first; otherwise context.Register would receive a null dictionary on the
			// first call.
			Stacked100SplineSeriesDescriptionMetadata.EnsureMetadata(context);

			context.RegisterDescriptionConstructor("Stacked100SplineSeries",delegate() { return new Stacked100SplineSeriesDescription(); });
			
			context.Register("Stacked100SplineSeries", _metadata);
		}
    }

}
