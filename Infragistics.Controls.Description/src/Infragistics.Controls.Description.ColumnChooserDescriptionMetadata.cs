/*
 * Describes the properties of a ColumnChooser description to a TypeDescriptionContext. The first
 * Register call creates and fills a static dictionary that maps each ColumnChooserDescription
 * property name to a type string. Each call then registers a factory for ColumnChooserDescription
 * and that same dictionary under "ColumnChooser".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls;
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides metadata for the ColumnChooser description
	/// </summary>
	public class ColumnChooserDescriptionMetadata
	{
		/// <summary>
		/// Shared across all contexts, and null until EnsureMetadata first runs.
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
			metadata["TargetGridRef"] = "(w:TargetGrid,wf:TargetGrid)DataRef::object";
			metadata["Title"] = "String";
			metadata["TitleFontFamily"] = "(w:TitleFontFamily/FontFamilyTransform,wf:TitleFontFamily,web:titleStyle/FontFamilyTransform)String";
			metadata["TitleFontSize"] = "(w:TitleFontSize,wf:TitleFontSize,web:titleStyle/FontSizeTransform)Number:double";
			metadata["TitleFontStyle"] = "(w:TitleFontStyle/FontStyleTransform,wf:TitleFontFamily/FontStyleTransform,web:titleStyle/FontStyleTransform)String";
			metadata["TitleFontWeight"] = "(w:TitleFontWeight/FontWeightTransform,wf:TitleFontFamily/FontWeightTransform,web:titleStyle/FontWeightTransform)String";
			// TitleColor and BackgroundColor are stored as strings on the description but are
			// typed as Brush here.
			metadata["TitleColor"] = "Brush";
			metadata["FilterPlaceholderText"] = "String";
			metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
			metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
			metadata["BackgroundColor"] = "Brush";
		}
		public static void Register(TypeDescriptionContext context)
		{
			// Comes first so the dictionary handed to the context below is never null.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ColumnChooser", () => { return new ColumnChooserDescription(); });
			context.Register("ColumnChooser", _metadata);
		}
	}
}
