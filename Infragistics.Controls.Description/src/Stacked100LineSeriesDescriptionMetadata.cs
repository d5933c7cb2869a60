/*
 * Builds the property-type table for the Stacked100LineSeries description and caches it in a
 * static dictionary the first time Register runs. Register then hands that table, and a factory
 * that creates Stacked100LineSeriesDescription objects, to the given TypeDescriptionContext. Both
 * are registered under the same name.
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
    public class Stacked100LineSeriesDescriptionMetadata
    {  


		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Filling happens only while the cache is null, so the context passed on a later call
			// is never given to FillMetadata.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				Stacked100LineSeriesDescriptionMetadata.FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Adds no keys of its own, so the table holds exactly what the stacked line fill
            // writes. That fill in turn comes from the horizontal stacked base.
            StackedLineSeriesDescriptionMetadata.FillMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			Stacked100LineSeriesDescriptionMetadata.EnsureMetadata(context);

			context.RegisterDescriptionConstructor("Stacked100LineSeries",delegate() { return new Stacked100LineSeriesDescription(); });
			
			context.Register("Stacked100LineSeries", _metadata);
		}
    }

}
