/*
 * Hosts a SpreadsheetScrollRegion: it gives the base container a scroll-region interaction manager
 * and creates its own touch scroll helper lazily on first request.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Core;
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Subcomponents;

namespace Infragistics.Controls.Grids.Primitives
{
    internal class SpreadsheetScrollRegionPanel : SpreadsheetElementLayerContainer<SpreadsheetScrollRegion>
    {
        /// <summary>
        /// Null until TouchHelper is first read; after that the same helper is returned on every
        /// read.
        /// </summary>
        private ScrollInfoTouchHelper _scrollTouchHelper;

        #region Constructor

        internal SpreadsheetScrollRegionPanel(SpreadsheetScrollRegion scrollRegion)
            : base(scrollRegion)
        {
        }
        #endregion //Constructor

        #region Methods

        #region CreateInteractionManager

        internal override SpreadsheetInteractionManager<SpreadsheetScrollRegion> CreateInteractionManager()
        {
            return new SpreadsheetScrollRegionInteractionManager(this.View, this);
        }

        #endregion //CreateInteractionManager	

        #endregion //Methods

        internal override ScrollInfoTouchHelper TouchHelper
        {
            get
            {
                // View is cast with 'as' to the row and column region types, so each argument is
                // null unless View is of that type. The helper is built from whichever of the two
                // matches.
                if (_scrollTouchHelper == null)
                    _scrollTouchHelper = new SpreadsheetTouchScrollHelper(this.View as SpreadsheetRowScrollRegion, 
                        this.View as SpreadsheetColumnScrollRegion);
                return _scrollTouchHelper;
            }
        }
    }
}
