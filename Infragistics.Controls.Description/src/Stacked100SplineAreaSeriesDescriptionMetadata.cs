/*
 * On the first Register call, creates and caches a static property-type table for
 * Stacked100SplineAreaSeries. It then registers that table and a constructor delegate under the
 * same name on the given context. FillMetadata copies in what
 * StackedSplineAreaSeriesDescriptionMetadata supplies and adds nothing.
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
    public class Stacked100SplineAreaSeriesDescriptionMetadata
    {  


		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				Stacked100SplineAreaSeriesDescriptionMetadata.FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            StackedSplineAreaSeriesDescriptionMetadata.FillMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			// Must run before context.Register, because on the first call _metadata is still null
			// until this step fills it.
			Stacked100SplineAreaSeriesDescriptionMetadata.EnsureMetadata(context);

			context.RegisterDescriptionConstructor("Stacked100SplineAreaSeries",delegate() { return new Stacked100SplineAreaSeriesDescription(); });
			
			// Every call passes the same cached dictionary instance, whichever context is given.
			context.Register("Stacked100SplineAreaSeries", _metadata);
		}
    }

}
