/*
 * Builds the shared type map for the abstract GridColumnOptionsBase description. It has eighteen
 * keys, covering size, colors, theme, densities, button and label fonts, and the owning column.
 * Derived metadata classes call FillMetadata directly to seed their own dictionaries. Register
 * caches the map on first use, registering ColumnDescriptionMetadata at that point, and then
 * registers the map under GridColumnOptionsBase.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Infragistics.Controls.Description
{
    public class GridColumnOptionsBaseDescriptionMetadata
    {

        /// <summary>
        /// Null until the first EnsureMetadata call; after that it is shared across all contexts.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            //Ensure the current metadata class is initialized with the current context values...
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata); 
                
				// This runs only inside the first fill, so derived metadata classes that call
				// FillMetadata directly don't trigger it.
				ColumnDescriptionMetadata.Register(context);

            }
        }

        /// <summary>
        /// Touches only the dictionary it is given and doesn't use context, so callers can merge
        /// these entries into their own maps.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            metadata["AutoSize"] = "Boolean";
            
			// BackgroundColor and TextColor are plain strings in the description but are typed
			// Brush here.
			metadata["BackgroundColor"] = "Brush";
            
			metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
            
			metadata["ActualBaseTheme"] = "ExportedType:string:BaseControlTheme";
            
			metadata["ButtonDensity"] = "ExportedType:string:ControlDisplayDensity";
            
			metadata["ActualButtonDensity"] = "ExportedType:string:ControlDisplayDensity";
            
			// The parenthesised part lists three prefixed targets, some with a /Transform suffix,
			// and the type follows the closing parenthesis.
			metadata["ButtonFontFamily"] = "(w:ButtonFontFamily/FontFamilyTransform,wf:ButtonFontFamily,web:buttonTextStyle/FontFamilyTransform)String";
            
			metadata["ButtonFontSize"] = "(w:ButtonFontSize,wf:ButtonFontSize,web:buttonTextStyle/FontSizeTransform)Number:double";
            
			metadata["ButtonFontStyle"] = "(w:ButtonFontStyle/FontStyleTransform,wf:ButtonFontFamily/FontStyleTransform,web:buttonTextStyle/FontStyleTransform)String";
            
			metadata["ButtonFontWeight"] = "(w:ButtonFontWeight/FontWeightTransform,wf:ButtonFontFamily/FontWeightTransform,web:buttonTextStyle/FontWeightTransform)String";
            
			// Refers to the Column exported type, whose metadata EnsureMetadata registers above.
			metadata["Column"] = "ExportedType:Column";
            
			metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
            
			metadata["ActualDensity"] = "ExportedType:string:ControlDisplayDensity";
            
			metadata["LabelFontFamily"] = "(w:LabelFontFamily/FontFamilyTransform,wf:LabelFontFamily,web:labelTextStyle/FontFamilyTransform)String";
            
			metadata["LabelFontSize"] = "(w:LabelFontSize,wf:LabelFontSize,web:labelTextStyle/FontSizeTransform)Number:double";
            
			metadata["LabelFontStyle"] = "(w:LabelFontStyle/FontStyleTransform,wf:LabelFontFamily/FontStyleTransform,web:labelTextStyle/FontStyleTransform)String";
            
			metadata["LabelFontWeight"] = "(w:LabelFontWeight/FontWeightTransform,wf:LabelFontFamily/FontWeightTransform,web:labelTextStyle/FontWeightTransform)String";
            
			metadata["TextColor"] = "Brush";
        }


        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // No RegisterDescriptionConstructor call is made, since
            // GridColumnOptionsBaseDescription is abstract and can't be instantiated.
            context.Register("GridColumnOptionsBase", _metadata);
        }
    }
}
