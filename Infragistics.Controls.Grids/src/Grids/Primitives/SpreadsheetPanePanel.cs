/*
 * Hosts a SpreadsheetPane: it gives the base container a pane interaction manager and exposes the
 * pane's own touch helper.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Core;
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Subcomponents;

namespace Infragistics.Controls.Grids.Primitives
{
    internal class SpreadsheetPanePanel : SpreadsheetElementLayerContainer<SpreadsheetPane>
    {
        #region Constructor

        internal SpreadsheetPanePanel(SpreadsheetPane pane)
            : base(pane)
        {
        }
        #endregion //Constructor

        #region Methods

        #region CreateInteractionManager

        internal override SpreadsheetInteractionManager<SpreadsheetPane> CreateInteractionManager()
        {
            // Called from the base constructor, where View has already been assigned.
            return new SpreadsheetPaneInteractionManager(this.View, this);
        }

        #endregion //CreateInteractionManager	

        #endregion //Methods

        internal override ScrollInfoTouchHelper TouchHelper
        {
            // The pane owns the touch helper; a null value means the base class skips touch
            // initialization.
            get { return View.TouchHelper; }
        }
    }
}
