/*
 * Module entry point for the number format specifier. Register has no dependency modules to call
 * and simply forwards the context to NumberFormatSpecifierDescriptionMetadata.Register.
 */
using Infragistics.Controls;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Schedules;
using Infragistics;
using Infragistics.Controls.Charts.Routing;
using Infragistics.Controls.Charts.Runtime;
using Infragistics.Controls.Extras;
using Infragistics.Controls.Extras.Rules;
using Infragistics.Controls.Gauges;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Menus.Runtime;
using Infragistics.Virtualization;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Themes;
using Infragistics.Themes.Office2013;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class NumberFormatSpecifierDescriptionModule
    {

        /// <summary>
        /// PieChartCoreDescriptionModule also calls this, so it may run more than once. On repeat
        /// calls the metadata class reuses its cached dictionary instead of refilling it.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            
            // register metadata
            NumberFormatSpecifierDescriptionMetadata.Register(context);
        }
    }
}
