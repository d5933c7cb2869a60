/*
 * Top-level pie chart module. Register runs the core module, which covers the format specifiers
 * and the pie chart metadata, and then the data chart interactivity module, all on the same
 * context.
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
    public class PieChartDescriptionModule
    {

        /// <summary>
        /// Adds no metadata itself. Calling both this and PieChartCoreDescriptionModule.Register
        /// repeats the core registrations on the context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            
            PieChartCoreDescriptionModule.Register(context);
            
            DataChartInteractivityDescriptionModule.Register(context);
        }
    }
}
