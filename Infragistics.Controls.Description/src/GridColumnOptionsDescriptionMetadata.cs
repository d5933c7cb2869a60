/*
 * Builds and registers the type map for GridColumnOptions. It is a static dictionary from property
 * name to type string, filled once, starting with all base entries from
 * GridColumnOptionsBaseDescriptionMetadata.FillMetadata and then adding this type's 32 keys.
 * Register fills the cache on first use, registers a factory creating
 * GridColumnOptionsDescription, and hands the cached dictionary to the context under that same
 * name. The first fill also registers the filter apply and cancel event-args metadata.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Infragistics.Controls.Description
{
    public class GridColumnOptionsDescriptionMetadata
    {

        /// <summary>
        /// Shared by every call and context; null until the first EnsureMetadata.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            //Ensure the current metadata class is initialized with the current context values...
            if (_metadata == null)
            {
                // _metadata is assigned before filling, so an exception in FillMetadata or in the
                // registrations below leaves a non-null, possibly partial dictionary, and later
                // calls skip this block.
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);

                // Runs only on the first call, so these event-args types are registered only with
                // the first context.
                FilterApplyButtonClickEventArgsDescriptionMetadata.Register(context);
                FilterCancelButtonClickEventArgsDescriptionMetadata.Register(context);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Base entries go in first, and later assignments to a key would overwrite them. The
            // base EnsureMetadata is bypassed here, so ColumnDescriptionMetadata isn't registered
            // on this path.
            GridColumnOptionsBaseDescriptionMetadata.FillMetadata(context, metadata);
            
			// Font entries list prefixed targets in parentheses, some with a /Transform suffix,
			// and then the type string.
			metadata["ColumnNameFontFamily"] = "(w:ColumnNameFontFamily/FontFamilyTransform,wf:ColumnNameFontFamily,web:columnNameTextStyle/FontFamilyTransform)String";
            
			metadata["ColumnNameFontSize"] = "(w:ColumnNameFontSize,wf:ColumnNameFontSize,web:columnNameTextStyle/FontSizeTransform)Number:double";
            
			metadata["ColumnNameFontStyle"] = "(w:ColumnNameFontStyle/FontStyleTransform,wf:ColumnNameFontFamily/FontStyleTransform,web:columnNameTextStyle/FontStyleTransform)String";
            
			metadata["ColumnNameFontWeight"] = "(w:ColumnNameFontWeight/FontWeightTransform,wf:ColumnNameFontFamily/FontWeightTransform,web:columnNameTextStyle/FontWeightTransform)String";
            
			// Padding keys are typed Number:int, matching the int properties of the description.
			metadata["PaddingLeft"] = "Number:int";
            
			metadata["PaddingTop"] = "Number:int";
            
			metadata["PaddingRight"] = "Number:int";
            
			metadata["PaddingBottom"] = "Number:int";
            
			metadata["HeaderVisible"] = "Boolean";
            
			metadata["SortOptionsVisible"] = "Boolean";
            
			metadata["MoveOptionsVisible"] = "Boolean";
            
			metadata["PinOptionsVisible"] = "Boolean";
            
			metadata["HideOptionsVisible"] = "Boolean";
            
			metadata["GroupOptionsVisible"] = "Boolean";
            
			metadata["FilterOptionsVisible"] = "Boolean";
            
			metadata["SortHeaderCaption"] = "String";
            
			metadata["SortAscendingCaption"] = "String";
            
			metadata["SortDescendingCaption"] = "String";
            
			metadata["MoveHeaderCaption"] = "String";
            
			metadata["MoveLeftCaption"] = "String";
            
			metadata["MoveRightCaption"] = "String";
            
			metadata["PinHeaderCaption"] = "String";
            
			metadata["PinLeftCaption"] = "String";
            
			metadata["PinRightCaption"] = "String";
            
			metadata["ApplyFiltersButtonCaption"] = "String";
            
			metadata["CancelFiltersButtonCaption"] = "String";
            
			metadata["ClearColumnFiltersCaption"] = "String";
            
			metadata["FilterListDensity"] = "ExportedType:string:ControlDisplayDensity";
            
			metadata["ActualFilterListDensity"] = "ExportedType:string:ControlDisplayDensity";
            
			metadata["FilterListPlaceholderText"] = "String";
            
			// The event reference keys keep their Ref suffix, while the values name
			// filterApplyButtonClick and filterCancelButtonClick.
			metadata["FilterApplyButtonClickRef"] = "EventRef::filterApplyButtonClick";

			metadata["FilterCancelButtonClickRef"] = "EventRef::filterCancelButtonClick";
        }


        public static void Register(TypeDescriptionContext context)
        {
            // Ensures the dictionary exists before it is passed to context.Register.
            EnsureMetadata(context);

            // The factory returns a new description on each call.
            context.RegisterDescriptionConstructor("GridColumnOptions", () =>
            {
                return new GridColumnOptionsDescription();
            });

            context.Register("GridColumnOptions", _metadata);

        }
    }
}
