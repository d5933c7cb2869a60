/*
 * Builds the CustomPaletteBrushScale descriptor dictionary once and hands it to a
 * TypeDescriptionContext along with a factory for CustomPaletteBrushScaleDescription. Register
 * drives the flow. EnsureMetadata fills the cached dictionary on first use by calling
 * FillMetadata. FillMetadata copies the brush-scale base entries and then adds the one entry
 * specific to this type.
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
    /// This is a metadata class that is used to register the CustomPaletteBrushScaleDescription class with the type info context. 
    /// </summary>
    public class CustomPaletteBrushScaleDescriptionMetadata
    {
        /// <summary>
        /// Shared by every Register call. It stays null until the first call and is not rebuilt
        /// after that.
        /// </summary>
        private static Dictionary<string, string> _metadata;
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
            // Base entries go in first so that any same-named key written afterwards replaces the
            // inherited one. Indexer assignment overwrites an existing key instead of throwing.
            BrushScaleDescriptionMetadata.FillMetadata( context, metadata );
            metadata[ "BrushSelectionMode" ] = "ExportedType:string:BrushSelectionMode";
        }
        public static void Register( TypeDescriptionContext context )
        {
            EnsureMetadata( context );

            context.RegisterDescriptionConstructor("CustomPaletteBrushScale", () => {
                return new CustomPaletteBrushScaleDescription();
            });
            context.Register("CustomPaletteBrushScale", _metadata);
        }
    }
}
