/*
 * Registers CustomPaletteColorScale with a TypeDescriptionContext, supplying a factory lambda that
 * creates CustomPaletteColorScaleDescription and a dictionary from property name to descriptor
 * string. The dictionary is built lazily on the first Register call and cached in a static field.
 * It starts from the color-scale base entries and then adds the four properties of this type.
 */
using System.Collections.Generic;
using System.Windows.Markup;
using Infragistics.Collections;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Layouts;
using Ig = Infragistics.Shared;
using System.ComponentModel;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// This is a metadata class that is used to register the CustomPaletteColorScaleDescription class with the type info context. 
    /// </summary>
    public class CustomPaletteColorScaleDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Only the first call's context reaches FillMetadata. Later calls, even with a different
        /// context, reuse the cached dictionary unchanged.
        /// </summary>
        private static void EnsureMetadata( TypeDescriptionContext context )
        {
            if ( _metadata == null )
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata( context, _metadata );
            }
        }
        internal static void FillMetadata( TypeDescriptionContext context, Dictionary<string, string> metadata )
        {
            // Inherited entries are written first so that the four assignments below override any
            // base entry that has the same key.
            ColorScaleDescriptionMetadata.FillMetadata( context, metadata );
            metadata[ "MinimumValue" ] = "Number:double";
            metadata[ "MaximumValue" ] = "Number:double";
            metadata[ "Palette" ] = "ColorCollection:string";
            metadata[ "InterpolationMode" ] = "ExportedType:string:ColorScaleInterpolationMode";
        }
        public static void Register( TypeDescriptionContext context )
        {
            EnsureMetadata( context );

            context.RegisterDescriptionConstructor("CustomPaletteColorScale", () => {
                return new CustomPaletteColorScaleDescription();
            });
            context.Register("CustomPaletteColorScale", _metadata);
        }
    }
}
