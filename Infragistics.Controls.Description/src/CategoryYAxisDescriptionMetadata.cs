/*
 * Builds the CategoryYAxis metadata once into a static cache and registers it with a context,
 * alongside a factory that creates a new CategoryYAxisDescription. FillMetadata copies the
 * CategoryAxisBaseDescriptionMetadata entries and then writes this axis's interval and event keys.
 * Register relies on EnsureMetadata having filled the cache before the cache is passed on.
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
	/// Type metadata for the CategoryYAxisDescription object's Class Hierarchy.
	/// </summary>
	/// <exclude />
	public class CategoryYAxisDescriptionMetadata
	{
		/// <summary>
		/// Filled once, on the first Register call. Later calls reuse it without consulting their
		/// own context.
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
			CategoryAxisBaseDescriptionMetadata.FillMetadata(context, metadata);
			// These are the same six keys and values that the category X axis metadata writes.
			metadata["Interval"] = "Number:double";
			metadata["ActualInterval"] = "Number:double";
			metadata["MinorInterval"] = "Number:double";
			metadata["ActualMinorInterval"] = "Number:double";
			metadata["ActualIntervalChangeRef"] = "EventRef::actualIntervalChange";
			metadata["ActualMinorIntervalChangeRef"] = "EventRef::actualMinorIntervalChange";
		}		
		
		/// <summary>
		/// Registers the metadata.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CategoryYAxis", () => { return new CategoryYAxisDescription(); });
			context.Register("CategoryYAxis", _metadata);
		}
	}
}
