/*
 * Turns a XamSpreadsheet into a border preview that takes no focus. The constructor hides the
 * chrome, headers, gridlines and selection visuals of the first worksheet, and the static
 * constructor blocks focus and watches DataContext. When a TabItemDataContext arrives, its view
 * model's CellBorderInfo is copied into PreviewCellBorderInfo. The first SizeChanged after that
 * builds a CellBordersPreviewControlHelper from the measured size, and that helper answers every
 * border-line and row/column query. The two color properties repaint the top-left 4×4 block of
 * cells directly. Order matters: the helper exists only once border info has been set and a size
 * change has occurred after it.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics.Documents.Excel;
using System.Windows.Media;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Grids.Core.Dialogs;
using Infragistics.Controls.Grids.Core;

namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// Internal XamSpreadsheet control to be used as a Preview control in FormatCellsDialog
    /// </summary>
    public class CellBordersPreviewControl : XamSpreadsheet
    {
        #region Private members
        /// <summary>
        /// Becomes true only when the helper has been created. It stays false while
        /// PreviewCellBorderInfo is null, so each later size change tries again.
        /// </summary>
        private bool _initialized;
        /// <summary>
        /// Created in Initialize and null until then. TotalPreviewCols, TotalPreviewRows and both
        /// GetBorderLine* methods can only be used after Initialize has run.
        /// </summary>
        private CellBordersPreviewControlHelper _cellBordersPreviewControlHelper;
        #endregion Private members

        #region Constructor
        /// <summary>
        /// Constructs a new CellBordersPreviewControl
        /// </summary>
        public CellBordersPreviewControl() : base()
        {
            // Hides the formula bar, sheet tabs and scroll bars so that only the cell area is
            // drawn.
            IsFormulaBarVisible = false;
            Workbook.WindowOptions.TabBarVisible = false;
            Workbook.WindowOptions.ScrollBars = ScrollBars.None;

            var ws = Workbook.Worksheets[0];
            // Without this, row/column headers and gridlines would be drawn around the borders
            // being previewed.
            ws.DisplayOptions.ShowRowAndColumnHeaders = false;
            ws.DisplayOptions.ShowGridlines = false;
            
            // Selection visuals are overridden with transparent brushes, keyed by the enum names
            // as strings, so a selected cell never paints over the previewed borders.
            ResourceDictionary dict = new ResourceDictionary();
            SolidColorBrush transparentBrush = Brushes.Transparent;
            dict[SpreadsheetResourceId.CellSelectionHandleBorder.ToString()] = transparentBrush;
            dict[SpreadsheetResourceId.CellSelectionInnerBorder.ToString()] = transparentBrush;
            dict[SpreadsheetResourceId.CellSelectionOuterBorder.ToString()] = transparentBrush;
            dict[SpreadsheetResourceId.CellSelectionHandleFill.ToString()] = transparentBrush;
            dict[SpreadsheetResourceId.CellSelectionFill.ToString()] = transparentBrush;
            dict[SpreadsheetResourceId.CellSelectionDragBorder.ToString()] = transparentBrush;

            ResourceProviderResolved.ResourceOverrides = dict;

            // Every size change disables the control. Until the helper exists, each one also calls
            // Initialize, which needs ActualWidth and ActualHeight and so must wait until layout
            // has produced a size.
            this.SizeChanged += (s, a) =>
            {
                this.IsEnabled = false;
                if (!_initialized)
                {
                    this.Initialize();
                }
            };

            this.Loaded += (s, a) =>
            {
            };

            this.Initialized += (s, e) =>
            {
            };
        }
        #endregion Constructor

        static CellBordersPreviewControl()
        {
            // An empty focus visual style keeps a focus rectangle from being drawn over the
            // preview.
            FrameworkElement.FocusVisualStyleProperty.OverrideMetadata(
                typeof(CellBordersPreviewControl),
                new FrameworkPropertyMetadata(SpreadsheetUtilities.CreateEmptyStyle()));

            // Don't allow the cell preview control to receive focus or respond to the keyboard.
            UIElement.FocusableProperty.OverrideMetadata(typeof(CellBordersPreviewControl), new FrameworkPropertyMetadata(false));

            // Routes every DataContext change on this type to OnDataContextChanged, which is the
            // only place here that assigns PreviewCellBorderInfo.
            FrameworkElement.DataContextProperty.OverrideMetadata(typeof(CellBordersPreviewControl), new FrameworkPropertyMetadata((o, e) =>
            {
                CellBordersPreviewControl c = o as CellBordersPreviewControl;
                if (c != null)
                {
                    c.OnDataContextChanged();
                }
            }));
        }
        #region Public Properties

        #region OriginalWorkbook

        internal const string OriginalWorkbookPropertyName = "OriginalWorkbook";

        /// <summary>
        /// Identifies the OriginalWorkbook dependency property
        /// </summary>
        /// <seealso cref="OriginalWorkbook"/>
        public static readonly DependencyProperty OriginalWorkbookProperty = DependencyProperty.Register(OriginalWorkbookPropertyName, typeof(Workbook), typeof(CellBordersPreviewControl), new PropertyMetadata(null, OnOriginalWorkbookPropertyChanged));

        private static void OnOriginalWorkbookPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Gets or sets the workbook used to initial the preview control Workbook
        /// </summary>
        public Workbook OriginalWorkbook
        {
            get
            {
                return (Workbook)GetValue(OriginalWorkbookProperty);
            }
            set
            {
                SetValue(OriginalWorkbookProperty, value);
            }
        }
        #endregion OriginalWorkbook

        #region PreviewBackgroundColor

        internal const string PreviewBackgroundColorPropertyName = "PreviewBackgroundColor";

        /// <summary>
        /// Identifies the PreviewBackgroundColor dependency property
        /// </summary>
        /// <seealso cref="PreviewBackgroundColor"/>
        public static readonly DependencyProperty PreviewBackgroundColorProperty = DependencyProperty.Register(PreviewBackgroundColorPropertyName, typeof(Color), typeof(CellBordersPreviewControl), new PropertyMetadata(Colors.Transparent, OnPreviewBackgroundColorPropertyChanged));

        /// <summary>
        /// Gives rows 0–3, columns 0–3 of the first worksheet a solid fill of the new color and
        /// sets the control's Background to match, so the cells and the area around them look the
        /// same. The callback runs only when the value changes, so the default Transparent never
        /// reaches these cells unless a color is set and then reset.
        /// </summary>
        private static void OnPreviewBackgroundColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CellBordersPreviewControl control = (CellBordersPreviewControl)d;

            // Update the preview cells' background color
            for (int r = 0; r < 4; r++)
            {
                for (int c = 0; c < 4; c++)
                {
                    // Creates a separate fill and color info for each of the 16 cells. Cells
                    // outside the 4×4 block keep their existing fill.
                    control.Workbook.Worksheets[0].Rows[r].Cells[c].CellFormat.Fill = CellFill.CreateSolidFill(new WorkbookColorInfo((Color)e.NewValue));
                }
            }

            // Update the preview background color
            control.Background = new SolidColorBrush((Color)e.NewValue);
        }

        /// <summary>
        /// Gets or sets the color of the preview control's background
        /// </summary>
        public Color PreviewBackgroundColor
        {
            get
            {
                return (Color)GetValue(PreviewBackgroundColorProperty);
            }
            set
            {
                SetValue(PreviewBackgroundColorProperty, value);
            }
        }
        #endregion PreviewBackgroundColor

        #region PreviewForegroundColor

        internal const string PreviewForegroundColorPropertyName = "PreviewForegroundColor";

        /// <summary>
        /// Identifies the PreviewForegroundColor dependency property
        /// </summary>
        /// <seealso cref="PreviewForegroundColor"/>
        public static readonly DependencyProperty PreviewForegroundColorProperty = DependencyProperty.Register(PreviewForegroundColorPropertyName, typeof(Color), typeof(CellBordersPreviewControl), new PropertyMetadata(Colors.Transparent, OnPreviewForegroundColorPropertyChanged));

        /// <summary>
        /// Sets the font color of the same 4×4 block of the first worksheet. The control's own
        /// Foreground is left unchanged.
        /// </summary>
        private static void OnPreviewForegroundColorPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CellBordersPreviewControl control = (CellBordersPreviewControl)d;

            // Update the preview cells' foreground color
            for (int r = 0; r < 4; r++)
            {
                for (int c = 0; c < 4; c++)
                {
                    control.Workbook.Worksheets[0].Rows[r].Cells[c].CellFormat.Font.ColorInfo= new WorkbookColorInfo((Color)e.NewValue);
                }
            }
        }

        /// <summary>
        /// Gets or sets the foreground color of the preview control
        /// </summary>
        public Color PreviewForegroundColor
        {
            get
            {
                return (Color)GetValue(PreviewForegroundColorProperty);
            }
            set
            {
                SetValue(PreviewForegroundColorProperty, value);
            }
        }
        #endregion PreviewForegroundColor

        #region TotalPreviewColumns
        /// <summary>
        /// Gets the total columns in the preview control
        /// </summary>
        public int TotalPreviewCols
        {
            get
            {
                // Valid only after Initialize has created the helper, that is, after border info
                // is set and a size change has followed.
                return _cellBordersPreviewControlHelper.TotalPrimaryCols;
            }
        }
        #endregion TotalPreviewColumns

        #region TotalPreviewRows
        /// <summary>
        /// Gets the total rows in the preview control
        /// </summary>
        public int TotalPreviewRows
        {
            get
            {
                return _cellBordersPreviewControlHelper.TotalPrimaryRows;
            }
        }
        #endregion TotalPreviewRows

        #region PreviewCellBorderInfo

        internal const string PreviewCellBorderInfoPropertyName = "PreviewCellBorderInfo";

        /// <summary>
        /// Identifies the PreviewCellBorderInfo dependency property
        /// </summary>
        /// <seealso cref="PreviewCellBorderInfo"/>
        internal static readonly DependencyProperty PreviewCellBorderInfoProperty = DependencyProperty.Register(PreviewCellBorderInfoPropertyName, typeof(FormatCellsDialogBorderInfo), typeof(CellBordersPreviewControl), new PropertyMetadata(null, OnPreviewCellBorderInfoPropertyChanged));

        private static void OnPreviewCellBorderInfoPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        internal FormatCellsDialogBorderInfo PreviewCellBorderInfo
        {
            get
            {
                return (FormatCellsDialogBorderInfo)GetValue(PreviewCellBorderInfoProperty);
            }
            set
            {
                SetValue(PreviewCellBorderInfoProperty, value);
            }
        }

        /// <summary>
        /// Gets the border line color of a side of a preview cell
        /// </summary>
        public WorkbookColorInfo GetBorderLineColor(int rowIndex, int colIndex, string borderSide)
        {
            // The row, column and side name are passed to the helper unchanged; the helper decides
            // which side names it accepts.
            return _cellBordersPreviewControlHelper.GetBorderLineColor(rowIndex, colIndex, borderSide);
        }

        /// <summary>
        /// Gets the border line style of a side of a preview cell
        /// </summary>
        public CellBorderLineStyle? GetBorderLineStyle(int rowIndex, int colIndex, string borderSide)
        {
            return _cellBordersPreviewControlHelper.GetBorderLineStyle(rowIndex, colIndex, borderSide);
        }

        /// <summary>
        /// Based on the preview width and height, initialize the border helper
        /// </summary>
        private void Initialize()
        {
            // With no border info there is nothing to preview. _initialized stays false so that
            // the next SizeChanged retries.
            if (this.PreviewCellBorderInfo != null)
            {
                // Keeps a second call from replacing a helper that already exists.
                if (_initialized)
                    return;

                // Width and height are turned into integers by ConvertFromLogicalPixels before
                // being handed to the helper.
                int previewWidth = Infragistics.Windows.Utilities.ConvertFromLogicalPixels(this.ActualWidth);
                int previewHeight = Infragistics.Windows.Utilities.ConvertFromLogicalPixels(this.ActualHeight);

                // The helper works on this control's own Workbook. OriginalWorkbook is passed
                // alongside it and may still be null, its default.
                _cellBordersPreviewControlHelper = new CellBordersPreviewControlHelper(
                    this.Workbook,
                    this.PreviewCellBorderInfo,
                    previewWidth,
                    previewHeight,
                    this.OriginalWorkbook,
                    9);

                _initialized = true;
            }
        }

        private void OnDataContextChanged()
        {
            // Only a TabItemDataContext supplies border info. Any other DataContext, including
            // null, leaves PreviewCellBorderInfo as it was.
            TabItemDataContext ctx = this.DataContext as TabItemDataContext;
            if (ctx != null)
                this.PreviewCellBorderInfo = ctx.ViewModel.CellBorderInfo;
        }
        #endregion PreviewCellBorderInfo

        #endregion	//Public Properties
    }
}
