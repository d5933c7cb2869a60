/*
 * Builds the CategoryXAxis metadata once into a static cache and registers it with a context,
 * together with a factory for CategoryXAxisDescription. FillMetadata starts from the
 * CategoryAxisBaseDescriptionMetadata entries and then adds four interval keys and two EventRef
 * keys. Any key that repeats an inherited one is replaced.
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
	/// Type metadata for the CategoryXAxisDescription object's Class Hierarchy.
	/// </summary>
	/// <exclude />
	public class CategoryXAxisDescriptionMetadata
	{
		/// <summary>
		/// Shared by every Register call and filled using the first caller's context.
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
			// All four interval keys are typed as double numbers, in line with the description's
			// double properties.
			metadata["Interval"] = "Number:double";
			metadata["ActualInterval"] = "Number:double";
			metadata["MinorInterval"] = "Number:double";
			metadata["ActualMinorInterval"] = "Number:double";
			// EventRef entries link the handler-reference properties to the client event names.
			metadata["ActualIntervalChangeRef"] = "EventRef::actualIntervalChange";
			metadata["ActualMinorIntervalChangeRef"] = "EventRef::actualMinorIntervalChange";
		}		
		
		/// <summary>
		/// Registers the metadata.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("CategoryXAxis", () => { return new CategoryXAxisDescription(); });
			context.Register("CategoryXAxis", _metadata);
		}
	}
}
