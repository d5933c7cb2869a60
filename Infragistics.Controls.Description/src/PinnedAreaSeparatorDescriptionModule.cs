/*
 * Module entry point that forwards the context to PinnedAreaSeparatorDescriptionMetadata.Register,
 * with no dependency modules registered first.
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
    [System.Runtime.CompilerServices.DontObfuscate]
    public class PinnedAreaSeparatorDescriptionModule
    {

        public static void Register(TypeDescriptionContext context)
        {
            
            // register metadata
            PinnedAreaSeparatorDescriptionMetadata.Register(context);
        }
    }
}
