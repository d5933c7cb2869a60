/*
 * Builds and registers the metadata for NumberFormatSpecifier. The entries written by
 * FormatSpecifierDescriptionMetadata come first, then one entry for each property of
 * NumberFormatSpecifierDescription. The dictionary is created on the first Register call and
 * reused later. Register pairs it with a factory for the description class under the same key.
 */
using Infragistics.Controls.Editors;
using Infragistics;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Interactions;
using Infragistics.Virtualization;
using Infragistics.Controls.Charts.Routing;
using Infragistics.Themes;
using Infragistics.Controls.Maps;
using Infragistics.Themes.Office2013;
namespace Infragistics.Controls.Description
{
    
    public  class NumberFormatSpecifierDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata = null;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }
        
        /// <summary>
        /// The base fill runs first. If it writes a key that also appears below, the indexer
        /// replaces that value, so the entry written here wins.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
        {
            
            FormatSpecifierDescriptionMetadata.FillMetadata(context, metadata);
            // Each key equals a property name in NumberFormatSpecifierDescription, not its
            // camel-case ClientName.
            metadata["Locale"] = "String";
            
            metadata["CompactDisplay"] = "String";
            
            metadata["Currency"] = "String";
            
            metadata["CurrencyDisplay"] = "String";
            
            metadata["CurrencySign"] = "String";
            
            metadata["LocaleMatcher"] = "String";
            
            metadata["Notation"] = "String";
            
            metadata["NumberingSystem"] = "String";
            
            metadata["SignDisplay"] = "String";
            
            metadata["Style"] = "String";
            
            metadata["Unit"] = "String";
            
            metadata["UnitDisplay"] = "String";
            
            metadata["UseGrouping"] = "Boolean";
            
            // The five digit counts are described as Number:int, matching their int properties.
            // The string options use plain String and UseGrouping uses Boolean.
            metadata["MinimumIntegerDigits"] = "Number:int";
            
            metadata["MinimumFractionDigits"] = "Number:int";
            
            metadata["MaximumFractionDigits"] = "Number:int";
            
            metadata["MinimumSignificantDigits"] = "Number:int";
            
            metadata["MaximumSignificantDigits"] = "Number:int";
        }
        
        
        #region Register
        public static void Register(TypeDescriptionContext context)
        {
            // Fills the dictionary before context.Register receives it, so that call never gets
            // null.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("NumberFormatSpecifier", () =>
            {
                return new Infragistics.Controls.Description.NumberFormatSpecifierDescription();
            });
            context.Register("NumberFormatSpecifier", _metadata);
        }
        
        #endregion
    }
}
