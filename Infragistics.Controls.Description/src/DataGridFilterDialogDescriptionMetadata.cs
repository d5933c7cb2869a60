/*
 * Builds, on first use, the map from DataGridFilterDialogDescription property names to type tags
 * and caches it in a static field. It then registers that map, together with a constructor, under
 * the name DataGridFilterDialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
	public class DataGridFilterDialogDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		/// <summary>
		/// Because the cache is static, the three event-args metadata registrations run only on the
		/// first call; a later call with a different context skips them.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				GridFilterDialogOpeningEventArgsDescriptionMetadata.Register(context);
				GridFilterDialogFilterChangeEventArgsDescriptionMetadata.Register(context);
				FilterDialogRenderCompletedEventArgsDescriptionMetadata.Register(context);
			}
		}
		internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["IsAnimationEnabled"] = @"Boolean";
			metadata["PixelScalingRatio"] = @"Number:double";
			metadata["ActualPixelScalingRatio"] = @"Number:double";
			metadata["IconColor"] = @"Brush";
			metadata["ViewSize"] = @"Number:double";
			metadata["DialogOpeningRef"] = @"EventRef::dialogOpening";
			metadata["FilterChangingRef"] = @"EventRef::filterChanging";
			metadata["FilterChangedRef"] = @"EventRef::filterChanged";
			metadata["RenderCompletedRef"] = @"EventRef::renderCompleted";
		}

		/// <summary>
		/// EnsureMetadata must run first so that _metadata is non-null when it is passed to
		/// context.Register.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("DataGridFilterDialog", () => { return new DataGridFilterDialogDescription(); });
			context.Register("DataGridFilterDialog", _metadata);
		}
	}

}
