/*
 * Builds a table that maps each CellInfo property name to a type descriptor string and registers
 * it with a TypeDescriptionContext under the name "CellInfo". Register calls EnsureMetadata, which
 * creates and fills the static dictionary on the first call only; every later call hands the same
 * dictionary to context.Register again. Unlike most of the other metadata classes here, no
 * description constructor is registered, so the context receives only the property table for this
 * type.
 */
namespace Infragistics.Controls.Description {
using System;
using System.Collections.Generic;
using Infragistics;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.AutomationPeers;
using System.ComponentModel;

    // Begin Class: CellInfoDescriptionMetadata
    
    public class CellInfoDescriptionMetadata
    {
        /// <summary>
        /// Shared by all calls and null at start; EnsureMetadata builds the table only while it is
        /// null, and nothing in this class sets it back to null, so after the first build it keeps
        /// the filled dictionary.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Creates and fills the table on the first call only. The field is assigned before
        /// FillMetadata runs, so if filling throws partway, later calls find a non-null field and
        /// skip filling, and the partial table stays in place.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        /// <summary>
        /// Writes one entry per property, keyed by the property name, with a descriptor string as
        /// the value. Assigning through the indexer overwrites, so a repeated key keeps its last
        /// value instead of throwing as Add would. Descriptors come in a few shapes: a bare kind
        /// such as "Boolean" or "Brush", a kind with a subtype after a colon such as "Number:int",
        /// and, for data references and fonts, a parenthesized comma-separated list placed before
        /// the kind.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            
            			metadata["StyleKey"] = "String";
            
            			metadata["DataRow"] = "Number:int";
            
            			// The Is...Dirty entries through IsDataDirty are all plain Boolean flags
            			// with no subtype.
            			metadata["IsPositionDirty"] = "Boolean";
            
            			metadata["IsSizeDirty"] = "Boolean";
            
            			metadata["IsContentDirty"] = "Boolean";
            
            			metadata["IsBorderDirty"] = "Boolean";
            
            			metadata["IsLayerDirty"] = "Boolean";
            
            			metadata["IsStateDirty"] = "Boolean";
            
            			metadata["IsDataDirty"] = "Boolean";
            
            			metadata["IsPlaceholdContentNeeded"] = "Boolean";
            
            			metadata["ActionManager"] = "ExportedType";
            
            			metadata["IsRowPinned"] = "Boolean";
            
            			metadata["IsRowSticky"] = "Boolean";
            
            			metadata["IsLastStickyRow"] = "Boolean";
            
            			metadata["Indent"] = "Number:int";
            
            			// RowItemRef is a DataRef whose parenthesized prefix holds two
            			// comma-separated entries, each pairing a short tag with the name RowItem;
            			// OriginalValueRef below has the same shape.
            			metadata["RowItemRef"] = "(w:RowItem,wf:RowItem)DataRef";
            
            			// X and Y use the double subtype while SnappedX and SnappedY use int, so
            			// the two pairs reach clients with different numeric subtypes.
            			metadata["X"] = "Number:double";
            
            			metadata["Y"] = "Number:double";
            
            			metadata["SnappedX"] = "Number:int";
            
            			metadata["SnappedY"] = "Number:int";
            
            			metadata["EditOpacity"] = "Number:double";
            
            			metadata["ContentOpacity"] = "Number:double";
            
            			metadata["ActualContentOpacity"] = "Number:double";
            
            			metadata["Opacity"] = "Number:double";
            
            			metadata["ActualOpacity"] = "Number:double";
            
            			metadata["Height"] = "Number:int";
            
            			metadata["Width"] = "Number:int";

            			metadata["IsSelected"] = "Boolean";
            
            			metadata["SelectedStatus"] = "Number:double";
            
            			metadata["ActivationStatus"] = "Number:double";
            
            			metadata["HoverStatus"] = "Number:double";
            
            			// The alignment entries use the three-part ExportedType:string:Name form,
            			// which puts the exported type name after a string subtype; LineBreakMode,
            			// SortDirection and Pinned use the same form.
            			metadata["HorizontalAlignment"] = "ExportedType:string:CellContentHorizontalAlignment";
            
            			metadata["VerticalAlignment"] = "ExportedType:string:CellContentVerticalAlignment";
            
            			// Every colour-like entry from Background down to LastStickyRowBackground,
            			// and the text colour entries further down, is typed as Brush.
            			metadata["Background"] = "Brush";
            
            			metadata["Border"] = "Brush";
            
            			metadata["ActualBackground"] = "Brush";
            
            			metadata["ActualBorder"] = "Brush";
            
            			metadata["ActivationBorder"] = "Brush";
            
            			metadata["ErrorBorder"] = "Brush";
            
            			metadata["SelectedBackground"] = "Brush";
            
            			metadata["HoverBackground"] = "Brush";
            
            			metadata["SortIndicatorColor"] = "Brush";
            
            			metadata["StickyRowBackground"] = "Brush";
            
            			metadata["PinnedRowBackground"] = "Brush";
            
            			metadata["LastStickyRowBackground"] = "Brush";
            
            			metadata["PinnedRowOpacity"] = "Number:double";
            
            			metadata["OriginalValueRef"] = "(w:OriginalValue,wf:OriginalValue)DataRef";
            
            			metadata["RenderValue"] = "String";
            
            			metadata["TextColor"] = "Brush";
            
            			metadata["ActualTextColor"] = "Brush";
            
            			metadata["DeletedTextColor"] = "Brush";
            
            			// Each font entry places three comma-separated entries in parentheses
            			// before the String or Number:double kind, several with a slash-separated
            			// second part. For FontStyle and FontWeight the wf entry names FontFamily
            			// instead of its own property, and the Actual... and Edit... font groups
            			// repeat this whole pattern with their own names, so the four entries of a
            			// group have to be kept in step.
            			metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,wf:FontFamily,web:font/FontFamilyTransform)String";
            
            			metadata["FontSize"] = "(w:FontSize,wf:FontSize,web:font/FontSizeTransform)Number:double";
            
            			metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:font/FontStyleTransform)String";
            
            			metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:font/FontWeightTransform)String";
            
            			metadata["ActualFontFamily"] = "(w:ActualFontFamily/FontFamilyTransform,wf:ActualFontFamily,web:actualFont/FontFamilyTransform)String";
            
            			metadata["ActualFontSize"] = "(w:ActualFontSize,wf:ActualFontSize,web:actualFont/FontSizeTransform)Number:double";
            
            			metadata["ActualFontStyle"] = "(w:ActualFontStyle/FontStyleTransform,wf:ActualFontFamily/FontStyleTransform,web:actualFont/FontStyleTransform)String";
            
            			metadata["ActualFontWeight"] = "(w:ActualFontWeight/FontWeightTransform,wf:ActualFontFamily/FontWeightTransform,web:actualFont/FontWeightTransform)String";
            
            			metadata["LineBreakMode"] = "ExportedType:string:TextCellLineBreakMode";
            
            			metadata["VirtualizationPercentage"] = "Number:double";

            			// Padding, the three border-width sets and their Actual counterparts are
            			// all ints, with one entry per side in left, top, right, bottom order.
            			metadata["PaddingLeft"] = "Number:int";
            
            			metadata["PaddingTop"] = "Number:int";
            
            			metadata["PaddingRight"] = "Number:int";
            
            			metadata["PaddingBottom"] = "Number:int";
            
            			metadata["ActualPaddingLeft"] = "Number:int";
            
            			metadata["ActualPaddingTop"] = "Number:int";
            
            			metadata["ActualPaddingRight"] = "Number:int";
            
            			metadata["ActualPaddingBottom"] = "Number:int";
            
            			metadata["BorderLeftWidth"] = "Number:int";
            
            			metadata["BorderTopWidth"] = "Number:int";
            
            			metadata["BorderRightWidth"] = "Number:int";
            
            			metadata["BorderBottomWidth"] = "Number:int";
            
            			metadata["ActivationBorderLeftWidth"] = "Number:int";
            
            			metadata["ActivationBorderTopWidth"] = "Number:int";
            
            			metadata["ActivationBorderRightWidth"] = "Number:int";
            
            			metadata["ActivationBorderBottomWidth"] = "Number:int";
            
            			metadata["ErrorBorderLeftWidth"] = "Number:int";
            
            			metadata["ErrorBorderTopWidth"] = "Number:int";
            
            			metadata["ErrorBorderRightWidth"] = "Number:int";
            
            			metadata["ErrorBorderBottomWidth"] = "Number:int";
            
            			metadata["ActualBorderLeftWidth"] = "Number:int";
            
            			metadata["ActualBorderTopWidth"] = "Number:int";
            
            			metadata["ActualBorderRightWidth"] = "Number:int";
            
            			metadata["ActualBorderBottomWidth"] = "Number:int";

            			metadata["SortDirection"] = "ExportedType:string:ColumnSortDirection";

            			metadata["IsExpanded"] = "Boolean";
            
            			metadata["IsCollapsable"] = "Boolean";
            
            			metadata["Pinned"] = "ExportedType:string:PinnedPositions";

            			metadata["EditFontFamily"] = "(w:EditFontFamily/FontFamilyTransform,wf:EditFontFamily,web:editFont/FontFamilyTransform)String";
            
            			metadata["EditFontSize"] = "(w:EditFontSize,wf:EditFontSize,web:editFont/FontSizeTransform)Number:double";
            
            			metadata["EditFontStyle"] = "(w:EditFontStyle/FontStyleTransform,wf:EditFontFamily/FontStyleTransform,web:editFont/FontStyleTransform)String";
            
            			metadata["EditFontWeight"] = "(w:EditFontWeight/FontWeightTransform,wf:EditFontFamily/FontWeightTransform,web:editFont/FontWeightTransform)String";

            			metadata["IsEdited"] = "Boolean";
            
            			metadata["IsDeleted"] = "Boolean";
            			
            			metadata["EditError"] = "String";

            			metadata["IsInEditMode"] = "Boolean";
            			
            			metadata["EditID"] = "Number:int";

        }

        /// <summary>
        /// Each call passes the same static dictionary to the context, so the entries are computed
        /// once, but the context registration itself runs every time Register is called.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
			// Must come first: on the first call _metadata is still null until this runs, so
			// context.Register would receive null.
			EnsureMetadata(context);
			context.Register("CellInfo", _metadata);
        }
    }
    
    // End Class: CellInfoDescriptionMetadata
}
