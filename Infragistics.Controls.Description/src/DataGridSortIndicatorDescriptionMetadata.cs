/*
 * Lazily builds and caches the property-to-tag map for DataGridSortIndicatorDescription, then
 * registers it with a constructor under DataGridSortIndicator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
	public class DataGridSortIndicatorDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		/// <summary>
		/// The render-completed event-args metadata is registered only on the first call, while the
		/// static cache is still null; later calls, even with another context, skip it.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				SortIndicatorRenderCompletedEventArgsDescriptionMetadata.Register(context);
			}
		}
		internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["SortDirection"] = @"ExportedType:string:ColumnSortDirection";
			metadata["IconColor"] = @"Brush";
			metadata["IsAnimationEnabled"] = @"Boolean";
			metadata["PixelScalingRatio"] = @"Number:double";
			metadata["ActualPixelScalingRatio"] = @"Number:double";
			metadata["SortIndicatorStyle"] = @"ExportedType:string:SortIndicatorStyle";
			metadata["RenderCompletedRef"] = @"EventRef::renderCompleted";
		}

		/// <summary>
		/// Register depends on EnsureMetadata having run, so the map it hands to context.Register
		/// is already filled.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("DataGridSortIndicator", () => { return new DataGridSortIndicatorDescription(); });
			context.Register("DataGridSortIndicator", _metadata);
		}
	}

}
