/*
 * Creates the StackedColumnSeries property table on the first Register call and caches it in a
 * static field. It starts from the horizontal stacked base fill, then writes double entries for
 * the two radius properties. The table and a constructor delegate are then registered under
 * StackedColumnSeries.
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
    public class StackedColumnSeriesDescriptionMetadata
    {  


		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				StackedColumnSeriesDescriptionMetadata.FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            HorizontalStackedSeriesBaseDescriptionMetadata.FillMetadata(context, metadata);
			// Written after the base fill with the indexer, so an existing RadiusX entry from the
			// base would be overwritten rather than cause a duplicate-key error.
			metadata["RadiusX"] = "Number:double";
			metadata["RadiusY"] = "Number:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
			// Ensures _metadata is filled before it is passed to context.Register.
			StackedColumnSeriesDescriptionMetadata.EnsureMetadata(context);

			context.RegisterDescriptionConstructor("StackedColumnSeries",delegate() { return new StackedColumnSeriesDescription(); });
			
			context.Register("StackedColumnSeries", _metadata);
		}
    }

}
