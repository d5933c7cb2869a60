/*
 * Registers OnPopupEventArgs with a context, pairing a factory for OnPopupEventArgsDescription
 * with a metadata dictionary. FillMetadata writes nothing, so the dictionary stays empty. It is
 * created on the first Register call, and the same instance is passed on later calls.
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
    
    public  class OnPopupEventArgsDescriptionMetadata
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
            context.RegisterDescriptionConstructor("OnPopupEventArgs", () =>
            {
                return new Infragistics.Controls.Description.OnPopupEventArgsDescription();
            });
            context.Register("OnPopupEventArgs", _metadata);
        }
        
        #endregion
    }
}
