/*
 * Builds the type-tag dictionary for the callout layer's properties on the first call and
 * registers it, together with a factory for CalloutLayerDescription, under the key "CalloutLayer".
 * Register calls EnsureMetadata, which fills the static dictionary on its first call. It does this
 * by chaining to the annotation layer's FillMetadata and then adding this type's entries, and it
 * also registers the four event-argument types that the layer's event references point to.
 */
using System;
using System.Collections.Generic;
using Infragistics;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Layouts;
using Infragistics.Controls.Base;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A client description metadata provider for the CalloutLayer type.
	/// </summary>
	public partial class CalloutLayerDescriptionMetadata
	{
		/// <summary>
		/// Null until the first EnsureMetadata call; afterwards the same dictionary instance is
		/// handed to every context passed to Register.
		/// </summary>
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();

				// register all parents
				FillMetadata(context, _metadata);
				// These registrations run only on the first call, because later calls find
				// _metadata set and skip the whole block; a second context passed to Register does
				// not receive them.
				Infragistics.Controls.Description.CalloutStyleUpdatingEventArgsDescriptionMetadata.Register(context);
				Infragistics.Controls.Description.CalloutContentUpdatingEventArgsDescriptionMetadata.Register(context);
				Infragistics.Controls.Description.CalloutLabelUpdatingEventArgsDescriptionMetadata.Register(context);
				Infragistics.Controls.Description.CalloutSeriesSelectingEventArgsDescriptionMetadata.Register(context);

			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// The parent entries go in first, so any key this method sets again replaces the
			// inherited tag.
			Infragistics.Controls.Description.AnnotationLayerDescriptionMetadata.FillMetadata(context, metadata);
			metadata["LabelMemberPath"] = @"String";
			metadata["XMemberPath"] = @"String";
			metadata["YMemberPath"] = @"String";
			metadata["KeyMemberPath"] = @"String";
			metadata["IsCalloutOffsettingEnabled"] = @"Boolean";
			metadata["ContentMemberPath"] = @"String";
			metadata["TargetSeriesRef"] = @"(w:TargetSeries,wf:TargetSeries)DataRef::object";
			metadata["CollisionChannel"] = @"String";
			metadata["IsAutoCalloutBehaviorEnabled"] = @"Boolean";
			metadata["UseValueForAutoCalloutLabels"] = @"Boolean";
			metadata["IsCustomCalloutStyleEnabled"] = @"Boolean";
			metadata["AutoCalloutLabelPrecision"] = @"Number:int";
			metadata["CalloutTextColor"] = @"Brush";
			metadata["CalloutBackground"] = @"Brush";
			metadata["CalloutInterpolatedValuePrecision"] = @"Number:int";
			metadata["CalloutOutline"] = @"Brush";
			metadata["CalloutLeaderBrush"] = @"Brush";
			metadata["CalloutPaddingLeft"] = @"Number:double";
			metadata["CalloutPaddingTop"] = @"Number:double";
			metadata["CalloutPaddingRight"] = @"Number:double";
			metadata["CalloutPaddingBottom"] = @"Number:double";
			metadata["CalloutCollisionMode"] = @"ExportedType:string:CalloutCollisionMode";
			metadata["CalloutPositionPadding"] = @"Number:double";
			metadata["CalloutStrokeThickness"] = @"Number:double";
			metadata["TextStyle"] = @"String";
			metadata["CalloutStyleUpdatingRef"] = @"EventRef::calloutStyleUpdating";
			metadata["CalloutContentUpdatingRef"] = @"EventRef::calloutContentUpdating";
			metadata["CalloutLabelUpdatingRef"] = @"EventRef::calloutLabelUpdating";
			metadata["CalloutSeriesSelectingRef"] = @"EventRef::calloutSeriesSelecting";
		}

		/// <summary>
		/// This method registers all client descriptions used by the CalloutLayer type.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// EnsureMetadata must run first so that _metadata is non-null when it is handed to
			// context.Register.
			context.RegisterDescriptionConstructor("CalloutLayer", () => { return new CalloutLayerDescription(); });
			context.Register("CalloutLayer", _metadata);
		}
	}
}
