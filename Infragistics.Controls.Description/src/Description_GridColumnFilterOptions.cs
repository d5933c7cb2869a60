/*
 * Registers the GridColumnFilterOptions type with a TypeDescriptionContext. The metadata class
 * builds one cached name-to-type dictionary from the section base entries plus caption, density,
 * placeholder and two event-reference keys. It then registers a factory and that dictionary under
 * the same name. The module class registers the CheckboxList module before this metadata.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Infragistics.Controls.Description
{
    public class GridColumnFilterOptionsDescriptionMetadata
    {
        /// <summary>
        /// Shared by every call and every context; it stays null until the first EnsureMetadata.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            //Ensure the current metadata class is initialized with the current context values...
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                // This block runs only on the first call, which also registers the apply and
                // cancel event-args metadata, and only with that first context. Later calls, even
                // with another context, reuse the cached dictionary. Because _metadata is assigned
                // before filling, an exception here leaves a non-null dictionary, and this block
                // won't run again.
                GridColumnFilterOptionsDescriptionMetadata.FillMetadata(context, _metadata);

                FilterApplyButtonClickEventArgsDescriptionMetadata.Register(context);
                FilterCancelButtonClickEventArgsDescriptionMetadata.Register(context);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Base entries go in first; the indexer replaces existing values, so any key assigned
            // below with the same name wins.
            GridColumnOptionsSectionBaseDescriptionMetadata.FillMetadata(context, metadata);
            
			metadata["ApplyButtonCaption"] = "String";
            
			metadata["CancelButtonCaption"] = "String";
            
			metadata["ClearColumnFiltersCaption"] = "String";
            
			metadata["FilterListPlaceholderText"] = "String";
            
			// Both density keys are typed against ControlDisplayDensity, and the requested and
			// actual values are kept under separate keys.
			metadata["FilterListDensity"] = "ExportedType:string:ControlDisplayDensity";
            
			metadata["ActualFilterListDensity"] = "ExportedType:string:ControlDisplayDensity";
            
			metadata["TextFilterCaption"] = "String";
            
			// These keys are ApplyButtonClickRef and CancelButtonClickRef, mapping to
			// applyButtonClick and cancelButtonClick, unlike the Filter-prefixed keys that
			// GridColumnOptions uses.
			metadata["ApplyButtonClickRef"] = "EventRef::applyButtonClick";

			metadata["CancelButtonClickRef"] = "EventRef::cancelButtonClick";
        }


        public static void Register(TypeDescriptionContext context)
        {
            // Fills the cache first, so the dictionary handed to context.Register below is never
            // null.
            EnsureMetadata(context);

            // The factory creates a new description each time it is invoked.
            context.RegisterDescriptionConstructor("GridColumnFilterOptions", () => 
            {
                return new GridColumnFilterOptionsDescription();
            });

            context.Register("GridColumnFilterOptions", _metadata);
        }
    }

   /// <summary>
    /// One of the modules for types.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class GridColumnFilterOptionsDescriptionModule
    {
        /// <summary>
        /// One of the modules for types.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // CheckboxList registrations run before this type's own.
            CheckboxListDescriptionModule.Register(context);
            GridColumnFilterOptionsDescriptionMetadata.Register(context);
        }
    }
}
