/*
 * Module entry point for OpenStreetMap imagery. Its Register forwards the context to
 * OpenStreetMapImageryDescriptionMetadata and registers no dependency modules first.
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
    public class OpenStreetMapImageryDescriptionModule
    {

        /// <summary>
        /// Repeat calls reach the metadata class again, which reuses its existing dictionary
        /// instead of refilling it.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            
            // register metadata
            OpenStreetMapImageryDescriptionMetadata.Register(context);
        }
    }
}
