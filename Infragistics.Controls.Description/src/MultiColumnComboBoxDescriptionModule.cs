/*
 * Registers everything the multi-column combo box description relies on with one context. Six
 * dependency modules run first: input group, data grid core, and the numeric, date-time, image and
 * text columns. MultiColumnComboBoxDescriptionMetadata runs last. The order puts the dependency
 * registrations into the context before the combo box's own metadata.
 */
using Infragistics.Controls;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Schedules;
using Infragistics;
using Infragistics.Controls.Charts.Routing;
using Infragistics.Controls.Charts.Runtime;
using Infragistics.Controls.Gauges;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Enums;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Menus.Runtime;
using Infragistics.Controls.Scrollbars;
using Infragistics.Virtualization;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.ServiceRequestManagement;
using Infragistics.Services;
using Infragistics.Themes;
using Infragistics.Data;
using System.ComponentModel;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Provider;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using ViewRetrievalMode = Infragistics.Virtualization.ViewRetrievalMode;
using System.Windows.Media.Animation;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontObfuscate]
    public class MultiColumnComboBoxDescriptionModule
    {

        /// <summary>
        /// Calling this again repeats every nested call. The combo box metadata step reuses its
        /// cached dictionary and skips its one-time event-argument registrations.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Each dependency module receives the same context object that was passed in here.
            InputGroupDescriptionModule.Register(context);
            DataGridCoreDescriptionModule.Register(context);
            NumericColumnDescriptionModule.Register(context);
            DateTimeColumnDescriptionModule.Register(context);
            ImageColumnDescriptionModule.Register(context);
            TextColumnDescriptionModule.Register(context);
            
            // register metadata
            MultiColumnComboBoxDescriptionMetadata.Register(context);
        }
    }
}
