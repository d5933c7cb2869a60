/*
 * Groups the price channel and Bollinger bands overlay modules behind one entry point, which
 * passes a single context to each in turn.
 */
using Infragistics.Controls;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Schedules;
using Infragistics;
using Infragistics.Controls.Charts.Routing;
using Infragistics.Controls.Charts.Runtime;
using Infragistics.Controls.Gauges;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Menus.Runtime;
using Infragistics.Virtualization;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Themes;
using Infragistics.Controls.Maps;
using Infragistics.ServiceRequestManagement;
using Infragistics.Services;
using Infragistics.Themes.Office2013;
using Infragistics.Core.Layouts;
using Infragistics.Data;
using System.ComponentModel;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class OverlaysDescriptionModule
    {

        /// <summary>
        /// Adds no metadata of its own. A call registers only what the two nested modules register,
        /// with the price channel module first.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            
            PriceChannelOverlayDescriptionModule.Register(context);
            
            BollingerBandsOverlayDescriptionModule.Register(context);
        }
    }
}
