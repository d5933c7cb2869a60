/*
 * Registers MultiColumnComboBoxTextChangedEventArgs with a context, pairing a factory for the
 * matching description object with a metadata dictionary. The dictionary stays empty because
 * FillMetadata writes nothing. MultiColumnComboBoxDescriptionMetadata calls Register from inside
 * its one-time setup.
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
    
    public  class MultiColumnComboBoxTextChangedEventArgsDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata = null;
        
        /// <summary>
        /// Creates the dictionary on the first call and reuses it afterwards, so Register never
        /// passes null to the context.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }
        
        /// <summary>
        /// Writes no entries, so the registered dictionary has zero keys.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
        {
        }
        
        
        #region Register
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("MultiColumnComboBoxTextChangedEventArgs", () =>
            {
                return new Infragistics.Controls.Description.MultiColumnComboBoxTextChangedEventArgsDescription();
            });
            // Registers under the same key the factory above uses.
            context.Register("MultiColumnComboBoxTextChangedEventArgs", _metadata);
        }
        
        #endregion
    }
}
