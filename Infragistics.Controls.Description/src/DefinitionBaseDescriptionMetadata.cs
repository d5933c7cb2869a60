/*
 * Builds and caches the property-type metadata for DefinitionBaseDescription and registers it
 * under the name "DefinitionBase". Unlike the column and indicator registrations, it registers no
 * constructor, matching the abstract DefinitionBaseDescription. The first fill also registers the
 * event-args metadata types that its event-ref properties use. Brush, integer and double
 * properties map to short descriptors, and enumerated settings map to ExportedType names.
 */
using System;
using System.Collections.Generic;


namespace Infragistics.Controls.Description
{
	public class DefinitionBaseDescriptionMetadata
	{
		// Static Constructor
		static DefinitionBaseDescriptionMetadata() 
		{
			
		}

		
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
				// Because these two registrations sit inside the null check, they run only with
				// the first context that triggers the fill. A later Register with another context
				// does not repeat them.
				DataBindingEventArgsDescriptionMetadata.Register(context);
				CellStyleRequestedEventArgsDescriptionMetadata.Register(context);
			}
		}

		/// <summary>
		/// Calls no base FillMetadata, so only the entries below are added to the given dictionary.
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["Background"] = @"Brush";
			metadata["Border"] = @"Brush";
			metadata["ActivationBorder"] = @"Brush";
			metadata["ErrorBorder"] = @"Brush";
			metadata["ActualBorder"] = @"Brush";
			metadata["BorderLeftWidth"] = @"Number:int";
			metadata["BorderTopWidth"] = @"Number:int";
			metadata["BorderRightWidth"] = @"Number:int";
			metadata["BorderBottomWidth"] = @"Number:int";
			metadata["ActivationBorderLeftWidth"] = @"Number:int";
			metadata["ActivationBorderTopWidth"] = @"Number:int";
			metadata["ActivationBorderRightWidth"] = @"Number:int";
			metadata["ActivationBorderBottomWidth"] = @"Number:int";
			metadata["ErrorBorderLeftWidth"] = @"Number:int";
			metadata["ErrorBorderTopWidth"] = @"Number:int";
			metadata["ErrorBorderRightWidth"] = @"Number:int";
			metadata["ErrorBorderBottomWidth"] = @"Number:int";
			metadata["ActualBackground"] = @"Brush";
			metadata["ActualActivationBorder"] = @"Brush";
			metadata["ActualErrorBorder"] = @"Brush";
			metadata["StickyRowBackground"] = @"Brush";
			metadata["ActualStickyRowBackground"] = @"Brush";
			metadata["PinnedRowBackground"] = @"Brush";
			metadata["ActualPinnedRowBackground"] = @"Brush";
			metadata["LastStickyRowBackground"] = @"Brush";
			metadata["ActualLastStickyRowBackground"] = @"Brush";
			metadata["ContentOpacity"] = @"Number:double";
			metadata["HorizontalAlignment"] = @"ExportedType:string:CellContentHorizontalAlignment";
			metadata["VerticalAlignment"] = @"ExportedType:string:CellContentVerticalAlignment";
			metadata["LineBreakMode"] = @"ExportedType:string:TextCellLineBreakMode";
			metadata["ActualLineBreakMode"] = @"ExportedType:string:TextCellLineBreakMode";
			metadata["TextColor"] = @"Brush";
			metadata["ActualTextColor"] = @"Brush";
			metadata["PinnedRowOpacity"] = @"Number:double";
			metadata["ActualPinnedRowOpacity"] = @"Number:double";
			// The parenthesised prefix names, for each platform key (w, wf, web), a target and
			// optionally a transform after a slash. The plain type follows the closing
			// parenthesis, here String.
			metadata["FontFamily"] = @"(w:FontFamily/FontFamilyTransform,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
			metadata["FontSize"] = @"(w:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
			metadata["FontStyle"] = @"(w:FontStyle/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
			metadata["FontWeight"] = @"(w:FontWeight/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
			// The keys keep the C# property names ending in Ref, while each descriptor ends with
			// the client event name without that suffix. For example, DataBindingRef maps to
			// dataBinding.
			metadata["DataBindingRef"] = @"EventRef::dataBinding";
			metadata["DataBoundRef"] = @"EventRef::dataBound";
			metadata["CellStyleKeyRequestedRef"] = @"EventRef::cellStyleKeyRequested";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.Register("DefinitionBase", _metadata);
		}
	}
}
