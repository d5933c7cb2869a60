/*
 * Builds the metadata for category chart descriptions, in which each key is a property name of
 * CategoryChartDescription and each value a type string. Register makes that dictionary, and a
 * constructor for new descriptions, available through a TypeDescriptionContext under the name
 * "CategoryChart".
 */
using Infragistics.Controls.Description;
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class CategoryChartDescriptionMetadata
	{
		/// <summary>
		/// Shared by all calls and filled only once, so FillMetadata receives the context given to
		/// the first Register call; later contexts reuse the same dictionary.
		/// </summary>
		private static Dictionary<string, string> _metadata;
        private static void RegisterOtherMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["TooltipTemplateRef"] = "(w:ToolTip)DataRef:String";
			metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.XamCategoryChart";
			metadata["Width"] = "(w:Width/DimensionTransform)String";
			metadata["Height"] = "(w:Height/DimensionTransform)String";
			metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
		}

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// Fills the inherited XY chart entries first, so any key assigned again below replaces
			// the inherited value, since the indexer overwrites an existing key.
			XYChartDescriptionMetadata.FillMetadata(context, metadata);
			metadata["TransitionInDuration"] = "Number:int";
			metadata["TransitionInEasingFunctionRef"] = "(w:TransitionInEasingFunction,wf:TransitionInEasingFunction)MethodRef";
			metadata["ChartType"] = "ExportedType:string:CategoryChartType";
			metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CategorySeriesMarkerCollisionAvoidance";
			metadata["IsTransitionInEnabled"] = "Boolean";
			metadata["TransitionInMode"] = "ExportedType:string:CategoryTransitionInMode";
			metadata["TransitionInSpeedType"] = "ExportedType:string:TransitionInSpeedType";
			metadata["XAxisInterval"] = "Number:double";
			metadata["XAxisMinorInterval"] = "Number:double";
			metadata["XAxisGap"] = "Number:double";
			metadata["XAxisOverlap"] = "Number:double";
			metadata["YAxisInterval"] = "Number:double";
			metadata["YAxisIsLogarithmic"] = "Boolean";
			metadata["YAxisLogarithmBase"] = "Number:int";
			metadata["YAxisMinimumValue"] = "Number:double";
			metadata["YAxisMaximumValue"] = "Number:double";
			metadata["YAxisMinorInterval"] = "Number:double";
			metadata["NegativeBrushes"] = "BrushCollection:string";
			metadata["NegativeOutlines"] = "BrushCollection:string";
			metadata["YAxisAbbreviateLargeNumbers"] = "Boolean";
			metadata["IsCategoryHighlightingEnabled"] = "Boolean";
			metadata["IsItemHighlightingEnabled"] = "Boolean";
			// Runs last, so its entries win over any earlier entry with the same key.
			RegisterOtherMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The delegate creates a new description on each call.
			context.RegisterDescriptionConstructor("CategoryChart", () =>
                {
                    return new CategoryChartDescription();
					
                });
			// Passes the shared dictionary itself, which stays null until EnsureMetadata fills it,
			// so this line depends on the call at the top of the method.
			context.Register("CategoryChart", _metadata);
		}
		#region Constructors
        public CategoryChartDescriptionMetadata()
		{

		}

		static CategoryChartDescriptionMetadata()
		{

		}
		#endregion
		#region Properties
		#endregion
	}
}
