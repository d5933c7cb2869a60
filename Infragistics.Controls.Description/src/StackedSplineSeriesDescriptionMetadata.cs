/*
 * Registers the stacked spline series description with a context. The cached dictionary holds only
 * the horizontal stacked series base entries, and Register pairs it with a constructor under
 * StackedSplineSeries. The module class forwards to Register.
 */
using Infragistics.Description;
using System.Collections.Generic;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description {
	public class StackedSplineSeriesDescriptionMetadata {

		private static Dictionary<string, string> _metadata = null;

		static void EnsureMetadata(TypeDescriptionContext context) {
			if (_metadata == null) {
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)  {
HorizontalStackedSeriesBaseDescriptionMetadata.FillMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context) {
			EnsureMetadata(context);
context.RegisterDescriptionConstructor("StackedSplineSeries", () => new StackedSplineSeriesDescription());
			context.Register("StackedSplineSeries", _metadata);
		}
	}

	[System.Runtime.CompilerServices.DontObfuscate]
	public class StackedSplineSeriesDescriptionModule{
		public static void Register(TypeDescriptionContext context) {
			StackedSplineSeriesDescriptionMetadata.Register(context);
		}
	}
}
