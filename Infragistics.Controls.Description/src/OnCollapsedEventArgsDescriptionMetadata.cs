/*
 * Registers OnCollapsedEventArgs with a context, pairing a factory for
 * OnCollapsedEventArgsDescription with a metadata dictionary. FillMetadata writes nothing, so the
 * dictionary stays empty. It is created on the first Register call, and the same instance is
 * passed on later calls.
 */
using Infragistics.Controls.Menus;
using Infragistics;
using Infragistics.Controls.Maps;
using Infragistics.Controls;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls.Charts.Routing;
using Infragistics.Controls.Charts;
using Infragistics.Themes;
using Infragistics.Themes.Office2013;
using Infragistics.Virtualization;
namespace Infragistics.Controls.Description
{
    
    public  class OnCollapsedEventArgsDescriptionMetadata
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
        /// No entries are written, so the type is registered with zero described properties.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
        {
        }
        
        
        #region Register
        public static void Register(TypeDescriptionContext context)
        {
            // Runs first so that the dictionary exists before context.Register receives it.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("OnCollapsedEventArgs", () =>
            {
                return new Infragistics.Controls.Description.OnCollapsedEventArgsDescription();
            });
            context.Register("OnCollapsedEventArgs", _metadata);
        }
        
        #endregion
    }
}
