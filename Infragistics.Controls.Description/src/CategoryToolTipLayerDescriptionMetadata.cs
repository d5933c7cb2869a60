/*
 * Builds the CategoryToolTipLayer metadata once into a static cache and registers it with a
 * context, together with a factory for CategoryToolTipLayerDescription. FillMetadata copies the
 * AnnotationLayerDescriptionMetadata entries and then adds the layer's two properties. Register
 * must run EnsureMetadata first, because the cache is null until then.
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
	/// Type metadata for the CategoryToolTipLayerDescription object's Class Hierarchy.
	/// </summary>
	/// <exclude />
	public class CategoryToolTipLayerDescriptionMetadata
	{
		/// <summary>
		/// Filled on the first Register call only. Every later context receives this same
		/// dictionary.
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
			// Uses the same TargetAxis DataRef entry as the category highlight layer's
			// TargetAxisRef.
			metadata["TargetAxisRef"] = "(w:TargetAxis,wf:TargetAxis)DataRef::object";
			metadata["UseInterpolation"] = "Boolean";
		}		
		
		/// <summary>
		/// Registers the metadata.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CategoryToolTipLayer", () => { return new CategoryToolTipLayerDescription(); });
			context.Register("CategoryToolTipLayer", _metadata);
		}
	}
}
