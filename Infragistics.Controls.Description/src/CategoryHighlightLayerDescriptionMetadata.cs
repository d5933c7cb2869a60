/*
 * Builds the CategoryHighlightLayer metadata once into a static cache and registers it with a
 * context, alongside a factory that creates a new CategoryHighlightLayerDescription. FillMetadata
 * starts from the AnnotationLayerDescriptionMetadata entries and then adds the layer's three
 * properties. The cache stays null until EnsureMetadata runs, which is why Register calls it
 * first.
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
	/// Type metadata for the CategoryHighlightLayerDescription object's Class Hierarchy.
	/// </summary>
	/// <exclude />
	public class CategoryHighlightLayerDescriptionMetadata
	{
		/// <summary>
		/// Filled on the first Register call. Later contexts receive the same dictionary instance.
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
			// The DataRef entry is tagged TargetAxis, matching the reference-string property on
			// the description.
			metadata["TargetAxisRef"] = "(w:TargetAxis,wf:TargetAxis)DataRef::object";
			metadata["UseInterpolation"] = "Boolean";
			metadata["BandHighlightWidth"] = "Number:double";
		}		
		
		/// <summary>
		/// Registers the metadata.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CategoryHighlightLayer", () => { return new CategoryHighlightLayerDescription(); });
			context.Register("CategoryHighlightLayer", _metadata);
		}
	}
}
