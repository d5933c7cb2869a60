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
	/// Type metadata for the CategorySeriesDescription object's Class Hierarchy.
	/// </summary>
	/// <exclude />
	public class CategorySeriesDescriptionMetadata
	{
		/// <summary>
		/// This is a shared cache and is filled on the first Register call only.
		/// </summary>
		private static Dictionary<string, string> _metadata;


		private static void EnsureMetadata(TypeDescriptionContext context)
		{    
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
			else
			{
				// The event-args types are registered by FillMetadata when the cache is first filled;
				// later Register calls register them in their own context here.
				AssigningCategoryStyleEventArgsDescriptionMetadata.Register(context);
				AssigningCategoryMarkerStyleEventArgsDescriptionMetadata.Register(context);
			}
		}
		
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			MarkerSeriesDescriptionMetadata.FillMetadata(context, metadata);
			AssigningCategoryStyleEventArgsDescriptionMetadata.Register(context);
			AssigningCategoryMarkerStyleEventArgsDescriptionMetadata.Register(context);
			metadata["IsCustomCategoryStyleAllowed"] = "Boolean";
			metadata["IsCustomCategoryMarkerStyleAllowed"] = "Boolean";
			metadata["UseHighMarkerFidelity"] = "Boolean";
			metadata["TransitionInMode"] = "ExportedType:string:CategoryTransitionInMode";
			metadata["IsTransitionInEnabled"] = "Boolean";
			metadata["AssigningCategoryStyleRef"] = "EventRef::assigningCategoryStyle";
			metadata["AssigningCategoryMarkerStyleRef"] = "EventRef::assigningCategoryMarkerStyle";

		}		
		
		/// <summary>
		/// Registers the metadata.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Only metadata is registered here and no factory, so a description cannot be created
			// from the name "CategorySeries".
			context.Register("CategorySeries", _metadata);
		}
	}
}
