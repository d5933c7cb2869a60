/*
 * Holds the state of one spreadsheet pane and ties it to the public Grids.SpreadsheetPane wrapper.
 * The pane pairs a row scroll region with a column scroll region and keeps its selection, shapes,
 * drop-down buttons and per-cell arrays for values, fills, hyperlinks and invalid-cell flags. It
 * raises property-change notifications as these are replaced. IWidgetInternalObject.ExternalObject
 * hands out the wrapper and builds one through CreateExternalObject when the ExternalObject field
 * is null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Xaml;
using Infragistics.Collections;
using Infragistics.Controls.Primitives;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
    [WpfWidget, WFWidget]
    internal partial class SpreadsheetPane : PropertyChangeNotifierExtended, IWidgetInternalObject
    {
        private ScrollInfoTouchHelper _scrollTouchHelper;
        internal Grids.SpreadsheetPane ExternalObject;
        /// <summary>
        /// Readonly, yet assigned in the constructor through ManageListenerHelper's ref parameter,
        /// which also attaches a listener to the region.
        /// </summary>
        private readonly SpreadsheetColumnScrollRegion _columnScrollRegion;
        private readonly SpreadsheetRowScrollRegion _rowScrollRegion;
        private ObservableCollectionExtended<SpreadsheetCellValueInfo> _cellValuesInternal;
        private IPropertyChangeListener _listener;
        private MDList<SpreadsheetCellValueInfo> _cellValueArray;
        private MDList<WorksheetHyperlink> _hyperlinkArray;
        private MDBitArray _invalidCellArray;
        private SpreadsheetCellRenderInfoArray _cellFillArray;
        private SpreadsheetGridLinePen _gridlinePen;
        private SpreadsheetImageBackground _background;
        private readonly SpreadsheetSelection _selection;
        private ObservableCollectionExtended<SpreadsheetShape> _shapesInternal;
        private bool _hideActiveCellContent;
        internal readonly ISpreadsheetPaneOwner Owner;
        /// <summary>
        /// Weak so that the pane does not keep its panel alive. It is read and written only through
        /// the Panel property.
        /// </summary>
        private WeakReference _panel;
        private int _cellTextLayoutVersion;
        private ObservableCollectionExtended<SpreadsheetDropDownButton> _dropDownButtons;

        internal ScrollInfoTouchHelper TouchHelper
        {
            get { return _scrollTouchHelper; }
        }

        /// <summary>
        /// Creates the external object.
        /// </summary>
        internal virtual Grids.SpreadsheetPane CreateExternalObject()
        {
            var eo = new Grids.SpreadsheetPane(this);

            // When the external object is created we need to call OnImplementation_PropertyChanged with String.Empty.
            // This will result in all the properties of public source getting set once.
            eo.OnImplementation_PropertyChanged(String.Empty);
            return eo;
        }

        #region IWidgetInternalObject Members

        object IWidgetInternalObject.ExternalObject
        {
            get
            {
                // Falls back to CreateExternalObject when the ExternalObject field is null.
                return ExternalObject ?? CreateExternalObject();
            }
        }

        #endregion
    }
}
