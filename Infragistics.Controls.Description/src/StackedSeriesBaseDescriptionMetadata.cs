/*
 * Builds the stacked series base metadata once, on top of the category series entries, and
 * registers it under StackedSeriesBase without a constructor. Series is described as a collection
 * of StackedFragmentSeries, and SeriesCreatedRef as an event reference.
 */
using Infragistics.Description;
using System;
using System.Collections.Generic;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description {
	public class StackedSeriesBaseDescriptionMetadata {

		private static Dictionary<string, string> _metadata = null;

        static void RegisterOtherMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {
        }
        
		static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
// This call sits inside the null check, so it runs only together with the first fill. A context
// passed on a later call gets no event args registration from here.
StackedSeriesCreatedEventArgsDescriptionMetadata.Register(context);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)  {
CategorySeriesDescriptionMetadata.FillMetadata(context, metadata);
metadata["Series"] = "Collection:StackedFragmentSeries:StackedSeriesCollection:StackedFragmentSeries";
metadata["AutoGenerateSeries"] = "Boolean";
metadata["ReverseLegendOrder"] = "Boolean";
metadata["SeriesCreatedRef"] = "EventRef::seriesCreated";
RegisterOtherMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
			context.Register("StackedSeriesBase", _metadata);
		}
	}
}
