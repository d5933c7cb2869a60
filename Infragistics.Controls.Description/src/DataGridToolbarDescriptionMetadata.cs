/*
 * Maps each DataGridToolbarDescription property name to a type string, then registers that map and
 * a factory for the description under "DataGridToolbar". EnsureMetadata builds the map lazily: the
 * first Register call creates and fills it with that call's context, and later calls reuse the
 * same dictionary. FillMetadata assigns through the indexer, so a repeated key would overwrite the
 * earlier value rather than throw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Drawing;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Editors;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.ComponentModel;
using Infragistics.Controls.Grids.Primitives.Serialization;
using System.Windows.Automation.Peers;
using Infragistics.JavaScript;
using Infragistics.Web.ClientUtils.Serialization;
using Infragistics.Controls.Grids.Util;
using Infragistics.Web.ClientUtils;

namespace Infragistics.Controls.Description
{
    public class DataGridToolbarDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if(_metadata == null)
            {
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
            }
		}
						
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// A bracketed prefix lists comma-separated tag:Name entries, some with a /Transform
			// suffix, ahead of the base type; TargetGridRef maps to TargetGrid under both w and
			// wf.
			metadata["TargetGridRef"] = "(w:TargetGrid,wf:TargetGrid)DataRef::object";
			metadata["ToolbarTitle"] = "String";
			metadata["ToolbarTitleFontFamily"] = "(w:ToolbarTitleFontFamily/FontFamilyTransform,wf:ToolbarTitleFontFamily,web:toolbarTitleStyle/FontFamilyTransform)String";
			metadata["ToolbarTitleFontSize"] = "(w:ToolbarTitleFontSize,wf:ToolbarTitleFontSize,web:toolbarTitleStyle/FontSizeTransform)Number:double";
			// The wf entries of the style and weight strings name ToolbarTitleFontFamily with a
			// transform, not a member of their own name.
			metadata["ToolbarTitleFontStyle"] = "(w:ToolbarTitleFontStyle/FontStyleTransform,wf:ToolbarTitleFontFamily/FontStyleTransform,web:toolbarTitleStyle/FontStyleTransform)String";
			metadata["ToolbarTitleFontWeight"] = "(w:ToolbarTitleFontWeight/FontWeightTransform,wf:ToolbarTitleFontFamily/FontWeightTransform,web:toolbarTitleStyle/FontWeightTransform)String";
			metadata["ToolbarTitleColor"] = "Brush";
			metadata["BackgroundColor"] = "Brush";
			metadata["DialogBackgroundColor"] = "Brush";
			metadata["ColumnChooser"] = "Boolean";
			metadata["ColumnChooserText"] = "String";
			metadata["ColumnChooserTitle"] = "String";
			metadata["ColumnPinning"] = "Boolean";
			metadata["ColumnPinningText"] = "String";
			metadata["ColumnPinningTitle"] = "String";
			metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
			metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
		}

        public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Both calls use the literal "DataGridToolbar", which must equal
			// DataGridToolbarDescription.Type.
			context.RegisterDescriptionConstructor("DataGridToolbar", () => new DataGridToolbarDescription());
			context.Register("DataGridToolbar", _metadata);
		}
    }
}
