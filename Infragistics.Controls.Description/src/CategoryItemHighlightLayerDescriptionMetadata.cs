/*
 * Builds the CategoryItemHighlightLayer metadata once into a static cache and registers it with a
 * context, together with a factory for CategoryItemHighlightLayerDescription. FillMetadata first
 * copies the AnnotationLayerDescriptionMetadata entries, then adds the six layer properties,
 * replacing any inherited key of the same name. Register depends on EnsureMetadata to have filled
 * the cache before the cache is handed to context.Register.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using Infragistics.Calculations.Renderer;
using Infragistics.Controls.Description;
using Infragistics.Controls;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Type metadata for the CategoryItemHighlightLayerDescription object's Class Hierarchy.
	/// </summary>
	/// <exclude />
	public class CategoryItemHighlightLayerDescriptionMetadata
	{
		/// <summary>
		/// Shared by all Register calls and filled once, using the first caller's context.
		/// </summary>
		private static Dictionary<string, string> _metadata;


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
			AnnotationLayerDescriptionMetadata.FillMetadata(context, metadata);
			metadata["TargetSeriesRef"] = "(w:TargetSeries,wf:TargetSeries)DataRef::object";
			metadata["UseInterpolation"] = "Boolean";
			// HighlightType is a string on the description but is described here as an exported
			// enum type.
			metadata["HighlightType"] = "ExportedType:string:CategoryItemHighlightType";
			// Both reference properties map to DataRef entries, each tagged with the member it
			// refers to.
			metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
			metadata["BandHighlightWidth"] = "Number:double";
			metadata["SkipUnknownValues"] = "Boolean";
		}		
		
		/// <summary>
		/// Registers the metadata.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CategoryItemHighlightLayer", () => { return new CategoryItemHighlightLayerDescription(); });
			context.Register("CategoryItemHighlightLayer", _metadata);
		}
	}
}
