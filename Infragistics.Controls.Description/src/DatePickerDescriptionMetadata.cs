/*
 * Registers a factory for DatePickerDescription and a map from its eleven property names to type
 * strings under "DatePicker". The map is built once, on the first Register call, and that same
 * build also registers ValueChangedEventArgsDescriptionMetadata with the first call's context.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Drawing;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Editors;
using System.Windows;
using Infragistics.Controls.Internal;
using System.Windows.Media;
using System.Windows.Markup;
using Infragistics.Controls.Primitives;
using System.Windows.Controls.Primitives;

using Infragistics.JavaScript;
using Infragistics.Web.ClientUtils.Serialization;

namespace Infragistics.Controls.Description
{
    public class DatePickerDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if(_metadata == null)
            {
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
                                // Nested inside the null check, so later Register calls skip it;
                                // it runs after FillMetadata and before this type's own
                                // registration.
                                ValueChangedEventArgsDescriptionMetadata.Register(context);
            }
		}
						
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			metadata["Value"] = "Date";
			metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
			metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
			// Each font entry lists w, wf and web mappings before the base type; the web mappings
			// all target textStyle with a font transform.
			metadata["TextFontFamily"] = "(w:TextFontFamily/FontFamilyTransform,wf:TextFontFamily,web:textStyle/FontFamilyTransform)String";
			metadata["TextFontSize"] = "(w:TextFontSize,wf:TextFontSize,web:textStyle/FontSizeTransform)Number:double";
			// For style and weight, the wf mapping names TextFontFamily, as the family entry does,
			// and adds a transform.
			metadata["TextFontStyle"] = "(w:TextFontStyle/FontStyleTransform,wf:TextFontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
			metadata["TextFontWeight"] = "(w:TextFontWeight/FontWeightTransform,wf:TextFontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
			metadata["TextColor"] = "Brush";
			metadata["IconColor"] = "Brush";
			metadata["ShowClearButton"] = "Boolean";
			metadata["ValueChangedRef"] = "EventRef::valueChanged";
		}

        public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("DatePicker", () => new DatePickerDescription());
			context.Register("DatePicker", _metadata);
		}
    }
}
