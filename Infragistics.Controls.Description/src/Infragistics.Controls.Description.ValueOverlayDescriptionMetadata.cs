/*
 * Supplies the type metadata for ValueOverlayDescription and the entry point that registers it.
 * FillMetadata first copies the series base entries and then adds one type tag for each overlay
 * property. EnsureMetadata runs it once into a static dictionary, and Register hands that
 * dictionary plus a constructor delegate to the context under "ValueOverlay".
 * ValueOverlayDescriptionModule only forwards to Register.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Description {

   

    public class ValueOverlayDescriptionMetadata
    {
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
                // The base entries go in first so that any key written below overwrites a
                // same-named series entry instead of being overwritten by it.
                SeriesDescriptionMetadata.FillMetadata(context, metadata);
                // Keys match the description's property names exactly, so a renamed property needs
                // its key changed here as well.
                metadata["AxisRef"] = "(w:Axis,wf:Axis)DataRef::object";
                metadata["Value"] = "Number:double";
                metadata["IsAxisAnnotationEnabled"] = "Boolean";
                metadata["AxisAnnotationFormatLabelRef"] = "(w:AxisAnnotationFormatLabel,wf:AxisAnnotationFormatLabel)MethodRef";
                metadata["AxisAnnotationTextColor"] = "Brush";
                metadata["AxisAnnotationBackground"] = "Brush";
                metadata["AxisAnnotationInterpolatedValuePrecision"] = "Number:int";
                metadata["AxisAnnotationOutline"] = "Brush";
                metadata["AxisAnnotationPaddingLeft"] = "Number:double";
                metadata["AxisAnnotationPaddingTop"] = "Number:double";
                metadata["AxisAnnotationPaddingRight"] = "Number:double";
                metadata["AxisAnnotationPaddingBottom"] = "Number:double";
                metadata["AxisAnnotationStrokeThickness"] = "Number:double";
        }

       public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            
            // The constructor and the metadata are registered under the same key that
            // ValueOverlayDescription.Type returns.
            context.RegisterDescriptionConstructor("ValueOverlay", delegate() { return new ValueOverlayDescription(); });
            context.Register("ValueOverlay", _metadata);
        }
    }

    [DontObfuscate]
    public class ValueOverlayDescriptionModule
    {
       public static void Register(TypeDescriptionContext context)
       {
         ValueOverlayDescriptionMetadata.Register(context);
       }
    }
}
