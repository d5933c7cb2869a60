/*
 * Provides shared layout and drawing for barcodes built as a grid. Each module is a star-sized
 * column or row, printed bars are recorded as Module entries on BarcodeGrid, and spaces stay
 * empty. Property change handlers check the new value, report a bad one through GridBarcodeView,
 * and otherwise schedule an arrange on View. ArrangeBarcode validates, clears the grid in
 * BeginDrawBarcode, and lets a subclass fill it in DrawBarcode using the column, row, bar, text
 * and quiet-zone helpers. It then measures the grid and completes the arrange, and size, aspect
 * and export methods read the resulting columns and figures path.
 */
namespace Infragistics.Controls.Barcodes
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Windows.Media;
    using Infragistics.Controls.Primitives;
    using Infragistics.Controls.Barcodes.VisualData;

    /// <summary>
    /// Base class for barcodes that are formed from columns, rows and boxes containing bars or spaces.
    /// </summary>
    [XamiOSWidget("GridBarcodeView")]
    [XamAndroidWidget("GridBarcodeView")]
    [XamWrapperWidget("XamGridBarcode")]
    [WFWidget("GridBarcodeBase")]
	public abstract class XamGridBarcode : XamBarcode
    {
        /// <summary>
        /// Used as the name of the figures rectangle in exported visual data.
        /// </summary>
        internal const string BarcodeGridName = "BarcodeGrid";

        #region Properties

        #region Public Properties

        #region BarsFillMode

        /// <summary>
        /// Identifies the <see cref="BarsFillMode"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty BarsFillModeProperty = DependencyProperty.Register(
            "BarsFillMode", 
            typeof(BarsFillMode), 
            typeof(XamGridBarcode), 
            new PropertyMetadata(BarsFillMode.FillSpace, OnBarsFillModeChanged)
        );

        /// <summary>
        /// Gets or sets the fill mode for drawing bars.
        /// The default value is <see cref="Controls.BarsFillMode.FillSpace"/>.
        /// </summary>
        [WidgetDefaultString("fillSpace")]
        public BarsFillMode BarsFillMode
        {
            get { return (BarsFillMode)GetValue(BarsFillModeProperty); }
            set { SetValue(BarsFillModeProperty, value); }
        }

        private static void OnBarsFillModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((XamGridBarcode)d).OnBarsFillModeChanged((BarsFillMode)e.OldValue, (BarsFillMode)e.NewValue);
        }

        /// <summary>
        /// Only a re-arrange is needed, because ArrangeBarcode reads the fill mode again through
        /// IsDimensionValid.
        /// </summary>
        private void OnBarsFillModeChanged(BarsFillMode oldValue, BarsFillMode newValue)
        {
            this.View.ScheduleArrange();
        }

        #endregion // BarsFillMode

        #region WidthToHeightRatio

        /// <summary>
        /// Identifies the <see cref="WidthToHeightRatio"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty WidthToHeightRatioProperty = DependencyProperty.Register(
            "WidthToHeightRatio", 
            typeof(double), 
            typeof(XamGridBarcode), 
            new PropertyMetadata(3d, OnWidthToHeightRatioChanged)
        );

        /// <summary>
        /// Gets or sets a ratio of the width of a narrow and wide bar to the overall height of grid barcode.
        /// The property value should be greater than 0, otherwise <see cref="XamGridBarcode"/> cannot be generated.
        /// The default value is 3.
        /// </summary>
        [WidgetDefaultNumber(3)]
        public double WidthToHeightRatio
        {
            get { return (double)this.GetValue(XamGridBarcode.WidthToHeightRatioProperty); }
            set { this.SetValue(XamGridBarcode.WidthToHeightRatioProperty, value); }
        }

        internal static void OnWidthToHeightRatioChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((XamGridBarcode)d).OnWidthToHeightRatioChanged((double)e.OldValue, (double)e.NewValue);
        }

        /// <summary>
        /// A non-positive ratio is reported through GridBarcodeView and no re-arrange is scheduled;
        /// ValidateParameters repeats the same &gt; 0 test.
        /// </summary>
        internal virtual void OnWidthToHeightRatioChanged(double oldValue, double newValue)
        {
            if (newValue <= 0)
            {
                var errorMessage = SRP.GetString("InvalidPropertyValue")
                        .Replace("{0}", "WidthToHeightRatio")
                        .Replace("{1}", (0.001).ToString())
                        .Replace("{2}", (1000).ToString());

                this.GridBarcodeView.ErrorMessage(errorMessage);
                return;
            }
            this.View.ScheduleArrange();
        }

        #endregion // WidthToHeightRatio

        #region XDimension

        /// <summary>
        /// Identifies the <see cref="XDimension"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty XDimensionProperty = DependencyProperty.Register(
            "XDimension", 
            typeof(double), 
            typeof(XamGridBarcode), 
            new PropertyMetadata(0.25d, OnXDimensionChanged)
        );

        /// <summary>
        /// Gets or sets the x-dimension in millimeters.
        /// Controls the thickness of narrow bar or space. 
        /// </summary>
        [WidgetDefaultNumber(0.25d)]
        public double XDimension
        {
            get { return (double)this.GetValue(XamGridBarcode.XDimensionProperty); }
            set { this.SetValue(XamGridBarcode.XDimensionProperty, value); }
        }

        internal static void OnXDimensionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((XamGridBarcode)d).OnXDimensionChanged((double)e.OldValue, (double)e.NewValue);
        }

        /// <summary>
        /// Values outside 0.01 to 100 mm are reported and skip the re-arrange. The constructor
        /// itself assigns XDimension, so this handler can run during construction, and the View
        /// null check allows for that.
        /// </summary>
        internal virtual void OnXDimensionChanged(double oldValue, double newValue)
        {
            if (newValue < 0.01 || newValue > 100)
            {
                var errorMessage = SRP.GetString("InvalidPropertyValue")
                        .Replace("{0}", "XDimension")
                        .Replace("{1}", (0.01).ToString())
                        .Replace("{2}", (100).ToString());

                this.GridBarcodeView.ErrorMessage(errorMessage);
                return;
            }
            if (this.View != null) { this.View.ScheduleArrange(); }
        }

        #endregion // XDimension

        #endregion // Public Properties

        #region Protected properties

        protected int LeftQuietZoneWidth { get; set; }

        protected int RightQuietZoneWidth { get; set; }

        #endregion // Protected properties

        #region Internal Properties
		
        internal BarcodeGrid BarcodeGrid { get; set; }
        internal TextBlock TextBlock { get; set; }

        #endregion // Internal Properties
        #region Private Properties

        /// <summary>
        /// Starts true and is cleared by ArrangeBarcode while drawing. Any ArrangeBarcode call that
        /// sees it false only measures and completes instead of drawing again.
        /// </summary>
        bool _isSymbolGenerated = true;
        private bool IsSymbolGenerated
        {
            get { return _isSymbolGenerated; }
            set { _isSymbolGenerated = value; }
        }
        private BarcodeAlgorithm BarcodeAlgorithm { get; set; }

        #endregion // Private Properties

        #endregion // Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="XamGridBarcode"/>.
        /// </summary>
        protected XamGridBarcode()
            : base()
        {
            this.DefaultStyleKey = typeof(XamGridBarcode);
            this.BarcodeAlgorithm = new BarcodeAlgorithm();

            // Raises XDimension until one module covers at least one device pixel. It tries the
            // millimetre equivalents of 1, 1.01, 1.02 ... pixels, because rounding to three
            // decimals can land just under one pixel. When the default 0.25 already maps to a
            // pixel or more, nothing changes.
            double d = 1d;
            while (MeasureHelper.GetXPixels(this.XDimension) < 1d)
            {
                XDimension = Math.Round(MeasureHelper.GetXMilimeters(d), 3);
                d += 0.01;
            }
        }

        #endregion // Constructor

        internal override XamBarcodeView CreateView()
        {
            return new XamGridBarcodeView(this);
        }

        #region Methods

        /// <summary>
        /// Called when the platform-specific <b>BarcodeView</b> has been created.
        /// </summary>
        /// <param name="view">The barcode view that has been created.</param>
        /// <remarks>
        /// Subclasses may override OnViewCreated to initialize state on the platform-specific <b>BarcodeView</b>.
        /// This makes possible late binding patterns where a subclass can override default state that would otherwise
        /// be supplied in that subclass's OnViewCreated override.
        /// </remarks>
        internal override void OnViewCreated(XamBarcodeView view)
        {
            base.OnViewCreated(view);

            // Keeps a typed reference used for error reporting, grid measuring and figure export;
            // CreateView here produces a XamGridBarcodeView, so the cast holds for views it made.
            this.GridBarcodeView = (XamGridBarcodeView)view;
        }

        internal XamGridBarcodeView GridBarcodeView { get; set; }
        #region Overrides

        protected override bool ValidateParameters()
        {
            // Adds the ratio and XDimension ranges that the change handlers check, so values
            // rejected there also fail here.
            return base.ValidateParameters() && WidthToHeightRatio > 0 && XDimension >= 0.01 && XDimension <= 100;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // ArrangeBarcode returns at once while BarcodeGrid is unset, so this draws only once a
            // grid exists.
            ArrangeBarcode();
        }

        protected override void OnStretchChanged(Stretch oldValue, Stretch newValue)
        {
            base.OnStretchChanged(oldValue, newValue);

            // Before a grid exists there is nothing to re-arrange.
            if (this.BarcodeGrid != null)
            {
                this.View.ScheduleArrange();
            }
        }

        protected internal override void ArrangeBarcode()
        {
            if (this.BarcodeGrid == null)
            {
                return;
            }

            base.ArrangeBarcode();

            // An invalid barcode, or a module too small for the fill mode, clears earlier bars so
            // an outdated symbol is not left on screen.
            if (!this.IsValid)
            {
                this.ClearBarcodeGrid();
            }
            else if (!this.IsDimensionValid())
            {
                var exc = new ArgumentException(SRP.GetString("InvalidDimension"));
                ErrorMessage(exc);
                this.ClearBarcodeGrid();
            }

            // Both early exits still measure the grid and complete the arrange, so the view's size
            // stays in step with the grid.
            if (!this.IsValid || !this.IsSymbolGenerated)
            {
                // ensure that defined for the barcode width and height are updated in the barcodeView
                this.GridBarcodeView.MeasureBarcodeGrid();
                this.View.ArrangeComplete();
                return;
            }

            // Drawing runs with the flag cleared so nested ArrangeBarcode calls take the early
            // path. Only an ArgumentException from drawing is reported and stopped here; other
            // exceptions propagate.
            this.IsSymbolGenerated = false;

            try
            {
                this.BeginDrawBarcode();
                this.DrawBarcode();
                this.EndDrawBarcode();
            }
            catch (ArgumentException ex)
            {
                ErrorMessage(ex);
            }

            this.IsSymbolGenerated = true;

            this.GridBarcodeView.MeasureBarcodeGrid();
            this.View.ArrangeComplete();
        }

        protected internal override void UpdateBackground()
        {
            if (this.BarcodeGrid == null) { return; }
            this.BarcodeGrid.Background = this.Background;
        }

        protected internal override void UpdateForeground()
        {
            // FiguresPath may not exist before the first draw. Fill and Stroke both get the
            // foreground so bars render in one colour.
            if (this.BarcodeGrid == null || this.BarcodeGrid.FiguresPath == null) { return; }

            this.BarcodeGrid.FiguresPath.Fill = this.Foreground;
            this.BarcodeGrid.FiguresPath.Stroke = this.Foreground;
        }

        #endregion // Overrides

        #region Drawings

        protected virtual void BeginDrawBarcode()
        {
            // An override should call this base method so the previous grid contents are cleared
            // before DrawBarcode adds new ones.
            this.ClearBarcodeGrid();
        }

        /// <summary>
        /// Empty here; subclasses add columns, rows and modules through the helper methods below.
        /// </summary>
        protected virtual void DrawBarcode()
        {
        }

        #endregion // Drawings

        /// <summary>
        /// Without a valid barcode, returns the explicit Width and Height where set, else 150 by
        /// 100. Otherwise width is the column count times pixels per module, and height is
        /// WidthToHeightRatio times the module's vertical pixels. A visible label wider than that
        /// widens the size and resets height to width / aspectRatio before the label height is
        /// added.
        /// </summary>
        protected internal virtual Size CalculateDefaultSize(double aspectRatio)
        {
            double w = 150;
            double h = 100;

            if (this.IsValid == false)
            {
                if (!double.IsNaN(this.Width))
                {
                    w = this.Width;
                }
                if (!double.IsNaN(this.Height))
                {
                    h = this.Height;
                }

                return new Size(w, h);
            }
                        
            w = this.BarcodeGrid.ColumnsDefinition.Count * MeasureHelper.GetXPixels(this.XDimension);
            h = WidthToHeightRatio * MeasureHelper.GetYPixels(this.XDimension);

            if (this.TextBlock != null && this.TextBlock.Visibility == Visibility.Visible)
            {
                var textSize = this.View.GetLabelSize(this.TextBlock);
                if (textSize.Width > w)
                {
                    w = textSize.Width;
                    h = w / aspectRatio;
                }
                h = h + textSize.Height;
            }

            // Subtracting 0.5 before Math.Round makes values round down, so 120.7 becomes 120.
            // Because Math.Round uses banker's rounding by default, an exact 121 becomes 120.5 and
            // also rounds to 120.
            w = Math.Round(w - 0.5);
            h = Math.Round(h - 0.5);

            return new Size(w, h);
        }

        /// <summary>
        /// Returns columns per unit of WidthToHeightRatio, so 90 columns with the default ratio 3
        /// give 30; an invalid barcode reports a fixed 2.
        /// </summary>
        protected internal virtual double CalculateAspectRatio()
        {
            if (!this.IsValid)
            {
                return 2;
            }

            int width = this.BarcodeGrid.ColumnsDefinition.Count;
            double ratio = this.WidthToHeightRatio;

            return width / ratio;
        }

        #region Export symbol methods

        /// <summary>
        /// Exports the serialized visual data.
        /// </summary>
        public string ExportSerializedVisualData()
        {
            // Scales to the viewport before serializing; ExportVisualData itself does not call
            // ScaleByViewport.
            var data = this.ExportVisualData();
            data.ScaleByViewport();
            return data.Serialize();
        }

        /// <summary>
        /// Exports visual data.
        /// </summary>
        [JAVASuppressWidgetMember]
        public GridBarcodeVisualData ExportVisualData()
        {
            var data = new GridBarcodeVisualData();
            this.ExportVisualDataInternal(data);
            return data;
        }

        internal override void ExportVisualDataInternal(BarcodeVisualData barcodeVisualData)
        {
            base.ExportVisualDataInternal(barcodeVisualData);
			// The cast requires a GridBarcodeVisualData, which ExportVisualData always passes;
			// reading FiguresPath also needs BarcodeGrid to be set.
			GridBarcodeVisualData gridBarcodeVisualData = (GridBarcodeVisualData)barcodeVisualData;

			gridBarcodeVisualData.FiguresPath = new PathVisualData(
				"Figures",
				this.BarcodeGrid.FiguresPath);

			gridBarcodeVisualData.FiguresPathRect = new PathVisualData(
				BarcodeGridName, this.GridBarcodeView.ExportFiguresPathRect());
		}

        #endregion // Export symbol methods

		#region Protected methods

        /// <summary>
        /// If returns <c>false</c>, bypasses rendering text in human readable representation of grid barcode.
        /// </summary>
        protected virtual bool ShouldShowText()
        {
            return true;
        }

		#endregion // Protected methods

		#region Internal methods

		internal void ClearBarcodeGrid()
		{
			if (this.BarcodeGrid != null) this.BarcodeGrid.Clear();
		}

		#endregion // Internal methods

		#region BarcodeGrid methods

		protected TextBlock AddText(string text, int startColumn, int columnSpan, int startRow, int rowSpan)
        {
            // Returns null when text is suppressed, so callers must allow for a null result.
            if (!ShouldShowText())
            {
                return null;
            }

            var textblock = new TextBlock() { Text = text, HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Center };
            // Records the text area in TextPositions in the same row, column and span form as bar
            // modules.
            this.BarcodeGrid.TextPositions.Add(new Module(startRow, startColumn, rowSpan, columnSpan));

            // Visibility follows ShowText through a one-way binding, so toggling ShowText needs no
            // rebuild of the grid.
            Binding binding = new Binding()
            {
                Source = this,
                Path = new PropertyPath("ShowText"),
                Mode = BindingMode.OneWay,
                Converter = new BoolToVisibilityConverter()
            };
            textblock.SetBinding(TextBlock.VisibilityProperty, binding);
            this.BarcodeGrid.Children.Add(textblock);

            return textblock;
        }

        /// <summary>
        /// Each width in bars adds that many columns, so {2, 1, 2} adds five.
        /// </summary>
        protected void AddBarsColumns(byte[] bars)
        {
            // Add columns to the grid for each bar.
            if (bars == null)
            {
                return;
            }

            foreach (byte bar in bars)
            {
                // A 0 signifies the end of a pattern and any remaining unused columns should be removed.
                if (bar == 0)
                {
                    break;
                }

                this.AddColumns(bar);
            }              
        }

        /// <summary>
        /// Adds columns to the grid for each unit. 
        /// </summary>
        protected void AddColumns(double number)
        {
            // The loop runs while i < number, so a fractional count rounds up and 2.5 adds three
            // columns. All columns take one star unit, so every module gets equal width.
            for (int i = 0; i < number; i++)
            {
                ColumnDefinition column = new ColumnDefinition()
                {
                    Width = new GridLength(1, GridUnitType.Star)
                };
                this.BarcodeGrid.ColumnsDefinition.Add(column);
            }
        }

        protected void AddRow(double height, GridUnitType type)
        {
            this.BarcodeGrid.RowsDefinition.Add(new RowDefinition()
            {
                Height = new GridLength(height, type)
            });
        }       

        /// <summary>
        /// Walks bars as alternating printed and blank runs from startColumn, with
        /// isFirstBarPrinted choosing the first. For example, {2, 1, 2} from column 10 with the
        /// first printed adds two-wide modules at 10 and 13 and leaves column 12 blank. The loop
        /// stops early once startColumn or startRow reaches the current column or row count plus
        /// the bar width.
        /// </summary>
        protected void FillBars(byte[] bars, bool isFirstBarPrinted, int startRow, int rowSpan, int startColumn)
        {
            if (bars == null)
            {
                return;
            }

            foreach (byte bar in bars)
            {
                if ((this.BarcodeGrid.ColumnsDefinition.Count + bar <= startColumn) || (this.BarcodeGrid.RowsDefinition.Count + bar <= startRow))
                {
                    break;
                }
                this.FillCell(startColumn, bar, startRow, rowSpan, isFirstBarPrinted);
                startColumn += bar;
                isFirstBarPrinted = !isFirstBarPrinted;
            }
        }

        protected void FillCell(int columnNumber, int colSpan, int rowNumber, int rowSpan, bool isBarPrinted)
        {
            // Blank cells add nothing, because spaces are simply grid areas with no module.
            if (isBarPrinted)
            {
                Module module = new Module(rowNumber, columnNumber, rowSpan, colSpan);
                this.BarcodeGrid.Modules.Add(module);
            }
        }

        /// <summary>
        /// A horizontal quiet zone is plain single columns that never receive modules.
        /// </summary>
        protected void AddHorizontalQuietZone(int modulesNumber)
        {
            for (int i = 0; i < modulesNumber; i++)
            {
                this.AddColumns(1);
            }
        }

        /// <summary>
        /// A vertical quiet zone is star-sized rows with no modules, one per requested module.
        /// </summary>
        protected void AddVerticalQuietZone(int modulesNumber)
        {
            for (int i = 0; i < modulesNumber; i++)
            {
                this.AddRow(1, GridUnitType.Star);
            }
        }

        #endregion // BarcodeGrid methods

        #region Private methods

        private void EndDrawBarcode()
        {
            // Skips invalidation while the control has not yet been given a size.
            if (this.ActualWidth == 0 || this.ActualHeight == 0)
            {
                return;
            }

            this.InvalidateMeasure();
        }

        /// <summary>
        /// Fails only when all three conditions hold, for example EnsureEqualSize with Stretch.None
        /// and a module of 0.6 pixels.
        /// </summary>
        private bool IsDimensionValid()
        {
            return (this.BarsFillMode != BarsFillMode.EnsureEqualSize
                || this.Stretch != Stretch.None
                || MeasureHelper.GetXPixels(this.XDimension) >= 1d);
        }


        #endregion // Private methods

        #endregion // Methods
    }
}
