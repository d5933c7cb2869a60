/*
 * Lays out and draws a barcode as a grid of star-sized rows and columns. Measuring turns the
 * available size into a size that matches the barcode's aspect ratio, then splits it into per-row
 * and per-column pixel sizes that are stored in lists. Arranging reads those lists to turn each
 * Module, a cell position plus spans, into a rectangle in one geometry group on a single Path, and
 * places label TextBlocks from TextPositions the same way. Measure must run before arrange,
 * because the pixel lists stay null until then and offsets and sizes fall back to zero. In
 * EnsureEqualSize mode, measuring also checks the pixel split and reports errors through the
 * barcode.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Infragistics.Controls.Barcodes.Implementation;

namespace Infragistics.Controls.Barcodes
{
    /// <summary>
    /// Represents a module of a barcode. A module can represent a bar or a space.
    /// </summary>
    public class Module
    {
        /// <summary>
        /// Creates a new instance of the <see cref="Module"/> class.
        /// </summary>
        public Module() { }

        /// <summary>
        /// Creates a Module class instance and copies specified parameters.
        /// </summary>
        public Module(int row, int column, int rowSpan, int colSpan)
        { 
            // Row and Column index into RowsDefinition and ColumnsDefinition. RowSpan and ColSpan
            // give how many consecutive rows or columns have their pixel sizes summed into the
            // module's rectangle.
            Row = row;
            Column = column;
            RowSpan = rowSpan;
            ColSpan = colSpan;
        }

        /// <summary>
        /// Gets or sets the row number of the module.
        /// </summary>
        public int Row { get; set; }

        /// <summary>
        /// Gets or sets the column number of the module.
        /// </summary>
        public int Column { get; set; }

        /// <summary>
        /// Gets or sets the row span of the module.
        /// </summary>
        public int RowSpan { get; set; }

        /// <summary>
        /// Gets or sets the column span of the module.
        /// </summary>
        public int ColSpan { get; set; }
    }

    /// <summary>
    /// Provides data for the DataChanged event.
    /// </summary>
    public class DataChangedEventArgs : EventArgs
    {
        private string _newData;

        /// <summary>
        /// Initializes a new instance of the DataChangedEventArgs class.
        /// </summary>
        public DataChangedEventArgs(string newData)
        {
            NewData = newData;
        }

        /// <summary>
        /// Gets the new data value.
        /// </summary>
        public string NewData
        {
            get { return _newData; }
            private set { _newData = value; }
        }
    }

    /// <summary>
    /// This class represents a barcode symbol.
    /// </summary>
    public class BarcodeGrid : Panel
    {
        #region Private Members
        /// <summary>
        /// Sentinel returned when the pixel lists are null or a span runs past the last definition.
        /// GetSumSize turns it into zero, and ArrangeTextBlock replaces it with the summed width.
        /// </summary>
        private const int InvalidValue = -1;
        /// <summary>
        /// Shift added to every bar rectangle, set while measuring by CorrectControlSize. It is
        /// zero when the bars fit the available size and the label is not wider than them.
        /// </summary>
        private Point barsOffset;
        /// <summary>
        /// True when the label is wider than the bars. ArrangeTextBlock then takes the horizontal
        /// bar shift back out of the label's offset, so the label does not move along with the
        /// bars.
        /// </summary>
        private bool isTextLonger = false;
        /// <summary>
        /// Label size as reported by the barcode's view; with several TextBlock children, the last
        /// one measured wins. It is subtracted from the height given to star rows and shared among
        /// the non-star rows.
        /// </summary>
        private Size _textSize;

        /// <summary>
        /// Pixel height of each row and pixel width of each column, in definition order. They are
        /// rebuilt on each measure and are null before the first one.
        /// </summary>
        private List<double> _rowPixelHeights;
        private List<double> _columnPixelWidths;
        /// <summary>
        /// Count of rows that are not star-sized. SaveRowHeights gives these rows equal shares of
        /// the label height instead of a share of the star height.
        /// </summary>
        private int _autoRowsNumber;
        private XamGridBarcode _barcode;
        private Collection<ColumnDefinition> _columnsDefinition;
        private Collection<RowDefinition> _rowsDefinition;
        #endregion // Private Members

        #region Auxiliary Properties

        private BarcodeSR SRP
        {
            get { return this.Barcode.SRP; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// This constructor defines initial settings for this object.
        /// </summary>
        public BarcodeGrid()
        {
            RowsDefinition = new Collection<RowDefinition>();
            ColumnsDefinition = new Collection<ColumnDefinition>();
            Modules = new List<Module>();
            TextSize = new Size();
            TextPositions = new List<Module>();
            // All bars are drawn by this one Path, whose geometry group is rebuilt on each
            // arrange. It sits in a Canvas that is added as a child of the panel, and a zero
            // stroke keeps each rectangle exactly its computed size.
            FiguresPath = new Path();
            FiguresPath.StrokeThickness = 0;
            Canvas c = new Canvas();
            c.Children.Add(FiguresPath);
            this.Children.Add(c);
            // Device-pixel snapping keeps the edges of adjacent bars sharp when offsets land on
            // fractional pixels.
            this.SnapsToDevicePixels = true;
        }

        #endregion // Constructor

        #region Public Properties

        internal Path FiguresPath
        {
            get;
            set;
        }

        /// <summary>
        /// Cells to be drawn as filled rectangles. They are read only in ArrangeBarcodeGrid and
        /// emptied by Clear.
        /// </summary>
        internal List<Module> Modules
        {
            get;
            set;
        }

        /// <summary>
        /// One position per TextBlock child, matched by order: the n-th TextBlock found among
        /// Children is arranged with the n-th entry, so both must be kept in step.
        /// </summary>
        internal List<Module> TextPositions
        {
            get;
            set;
        }

        private Size TextSize
        {
            get { return _textSize; }
            set { _textSize = value; }
        }

        private List<double> RowPixelHeights
        {
            get
            {
                return _rowPixelHeights;
            }

            set
            {
                _rowPixelHeights = value;
            }
        }

        private List<double> ColumnPixelWidths
        {
            get
            {
                return _columnPixelWidths;
            }

            set
            {
                _columnPixelWidths = value;
            }
        }

        internal int AutoRowsNumber
        {
            get
            {
                return _autoRowsNumber;
            }

            set
            {
                _autoRowsNumber = value;
            }
        }

        /// <summary>
        /// Associated XamBarcode object.
        /// </summary>
        internal XamGridBarcode Barcode
        {
            get { return _barcode; }
            set { _barcode = value; }
        }

        /// <summary>
        /// Gets column definitions which connected with Layout's columns.
        /// </summary>
        public Collection<ColumnDefinition> ColumnsDefinition
        {
            get { return _columnsDefinition; }
            private set
            {
                _columnsDefinition = value;
            }
        }

        /// <summary>
        /// Gets row definitions which connected with Layout's rows.
        /// </summary>
        public Collection<RowDefinition> RowsDefinition
        {
            get { return _rowsDefinition; }
            private set
            {
                _rowsDefinition = value;
            }
        }
        #endregion // Public Propreties


        #region Layout Methods

        /// <summary>
        /// Always runs MeasureBarcodeGrid, because it fills the row and column pixel lists as a
        /// side effect. The measured size is reported only for a valid barcode; otherwise the base
        /// Panel measurement is returned.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            Size measuredSize = MeasureBarcodeGrid(availableSize);
            if (this.Barcode != null && this.Barcode.IsValid)
            { return measuredSize; }

            return base.MeasureOverride(availableSize);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            return ArrangeBarcodeGrid(finalSize);
        }

        /// <summary>
        /// Returns finalSize unchanged. With a zero width or height, no bars are added and labels
        /// get zero width, so the barcode is hidden while its modules and definitions stay in
        /// place.
        /// </summary>
        internal Size ArrangeBarcodeGrid(Size finalSize)
        {
            if (this.Barcode == null)
            {
                return finalSize;
            }

            bool shouldHide = finalSize.Width == 0 || finalSize.Height == 0;

            GeometryGroup figuresGroup = new GeometryGroup();

            // An invalid barcode still gets an empty geometry group, which replaces any bars drawn
            // by an earlier arrange.
            if (this.Barcode.IsValid && !shouldHide)
            {
                foreach (Module module in Modules)
                {
                    figuresGroup.Children.Add(GetBarGeomertry(module));
                }
            }

            // i counts TextBlocks only, so the Canvas child and any other element do not shift the
            // match between TextBlocks and TextPositions.
            int i = 0;
            foreach (UIElement element in this.Children)
            {
                TextBlock text = element as TextBlock;
                if (text != null)
                {
                    ArrangeTextBlock(text, finalSize, shouldHide, TextPositions[i]);
                    i++;
                }
            }

            this.FiguresPath.Data = figuresGroup;
            this.FiguresPath.Arrange(new Rect(0, 0, finalSize.Width, finalSize.Height));

            // Clipping to the arranged area stops bars and wide labels that were offset past the
            // edges from painting outside the panel. An invalid barcode is left unclipped.
            if (this.Barcode.IsValid)
            {
                Rect clip = new Rect(0, 0, finalSize.Width, finalSize.Height);
                this.Clip = new RectangleGeometry() { Rect = clip };
            }
            else
            {
                this.Clip = null;
            }

            return finalSize;
        }

        /// <summary>
        /// Takes the label size from the TextBlock children, then computes the aspect-corrected bar
        /// size, which also fills the pixel lists, and fits it into availableSize. The fitted size
        /// is returned only for a valid barcode; otherwise availableSize is returned as is.
        /// </summary>
        internal Size MeasureBarcodeGrid(Size availableSize)
        {
            foreach (UIElement element in this.Children)
            {
                TextBlock tb = element as TextBlock;
                if (tb != null)
                {
                    TextSize = this.Barcode.View.GetLabelSize(tb);
                }
            }

            if (this.Barcode != null)
            {
                Size controlSize = GetControlSize(availableSize);

                Size retVal = CorrectControlSize(controlSize, availableSize);

                // The boolean result is not used here. The check acts through the barcode's
                // ErrorMessage and ClearWarnings calls and through a new measure pass.
                if (this.Barcode.BarsFillMode == BarsFillMode.EnsureEqualSize)
                {
                    AreEnsureEqualSizeValidSettings(availableSize);
                }

                if (this.Barcode.IsValid)
                {
                    return retVal;
                }                
            }

            return availableSize;
        }

        #endregion // Layout Methods

        /// <summary>
        /// Resets the panel to an empty barcode. Definitions, modules, labels and drawn geometry
        /// are dropped, and a new measure pass is requested so the pixel lists are recomputed.
        /// </summary>
        public void Clear()
        {
            RowsDefinition.Clear();
            ColumnsDefinition.Clear();
            Modules.Clear();
            ClearTextBlock();
            FiguresPath.Data = null;

            this.InvalidateMeasure();
        }

        /// <summary>
        /// Removal happens in a second loop, so Children is not changed while it is being
        /// enumerated. TextPositions is cleared together with the labels so the two stay matched.
        /// </summary>
        private void ClearTextBlock()
        {
            List<TextBlock> textBlocks = new List<TextBlock>();
            foreach (var child in this.Children)
            {
                TextBlock textBlock = child as TextBlock;
                textBlocks.Add(textBlock);
            }

            foreach(TextBlock textBlock in textBlocks)
            {
                this.Children.Remove(textBlock);
            }
            
            TextPositions.Clear();
        }

        /// <summary>
        /// For any stretch except None, checks that the summed row and column pixels are non-zero
        /// and that finalSize leaves at least one pixel per column and per non-star row. A failure
        /// on a valid barcode is reported as an ArgumentException through ErrorMessage and returns
        /// false.
        /// </summary>
        private bool AreEnsureEqualSizeValidSettings(Size finalSize)
        {
            if (this.Barcode.Stretch == System.Windows.Media.Stretch.None)
                return true;

            Size sumSize = GetSumSize();
            string errMsg;
            // A zero height is reported as a height error only while the barcode is valid;
            // otherwise the width message is built. {0} is filled with the row or column count and
            // {1} with the available size.
            if (sumSize.Height == 0 || sumSize.Width == 0)
            {
                if (sumSize.Height == 0 && this.Barcode.IsValid)
                {
                    errMsg = SRP.GetString("InvalidHeight").Replace("{0}", this.RowsDefinition.Count.ToString()).Replace("{1}", finalSize.Height.ToString());
                }
                else
                {
                    errMsg = SRP.GetString("InvalidWidth").Replace("{0}", this.ColumnsDefinition.Count.ToString()).Replace("{1}", finalSize.Width.ToString());
                }

                if (this.Barcode.IsValid)
                {
                    Exception ex = new ArgumentException(errMsg);
                    this.Barcode.ErrorMessage(ex);
                    return false;
                }
            }

            if (!CheckDoesFit(finalSize, sumSize))
            {
                errMsg = SRP.GetString("SmallSize").Replace("{0}", finalSize.Width.ToString()).Replace("{1}", finalSize.Height.ToString());
                if (this.Barcode.IsValid)
                {
                    Exception ex = new ArgumentException(errMsg);
                    this.Barcode.ErrorMessage(ex);
                    return false;
                }
            }

            // An invalid barcode whose bars now fit gets a new measure pass and its warnings
            // cleared. For example, bars of 100 by 40 in a 120 by 50 area pass CheckShouldClear
            // under any stretch.
            if (!this.Barcode.IsValid && CheckShouldClear(finalSize, sumSize))
            {
                this.InvalidateMeasure();
                this.Barcode.ClearWarnings();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Compares pixels with counts: the width must be at least the number of columns, and the
        /// height at least the number of non-star rows. Under UniformToFill, bars at least as wide
        /// as the area need only the height check. For example, bars 100 by 30 in an 80 by 30 area
        /// with 3 such rows pass, since 30 ≥ 3.
        /// </summary>
        private bool CheckDoesFit(Size finalSize, Size controlSize)
        {
            // Before any pixel sizes exist there is nothing to compare, so the size is accepted.
            if(controlSize.Width == 0 || controlSize.Height == 0)
            {
                return true;
            }
            
            Stretch stretch = this.Barcode.Stretch;
            if (stretch == Stretch.UniformToFill)
            {
                if (finalSize.Width <= controlSize.Width)
                {
                    return finalSize.Height >= AutoRowsNumber;
                }
                else if (finalSize.Height <= controlSize.Height)
                {
                    return finalSize.Width >= this.ColumnsDefinition.Count;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return finalSize.Width >= this.ColumnsDefinition.Count && 
                       finalSize.Height >= AutoRowsNumber;
            }
        }

        /// <summary>
        /// True when pixel sizes exist and the bars fit. Under UniformToFill one fitting side is
        /// enough; otherwise both sides must fit. For example, bars 100 by 40 in 120 by 30 fit
        /// under UniformToFill because of the width, but not under Uniform.
        /// </summary>
        private bool CheckShouldClear(Size finalSize, Size controlSize)
        {
            double sumHeight = controlSize.Height;
            double sumWidth = controlSize.Width;
            bool sizeNotZero = sumHeight > 0 && sumWidth > 0;

            if (this.Barcode.Stretch == Stretch.UniformToFill)
            {
                return sizeNotZero && 
                       (sumWidth <= finalSize.Width || 
                        sumHeight <= finalSize.Height);
            }
            else
            {
                return sizeNotZero && 
                       (sumWidth <= finalSize.Width && 
                        sumHeight <= finalSize.Height);
            }
        }

        /// <summary>
        /// The position is the sum of the preceding column widths and row heights plus barsOffset,
        /// and the size is the sum over the spans. For example, with column widths 3, 4, 3, a
        /// module at column 1 with span 2 gets left = 3 + barsOffset.X and width 7.
        /// </summary>
        private Geometry GetBarGeomertry(Module module)
        {
            double top = barsOffset.Y + GetTopOffset(module.Row);
            double left = barsOffset.X + GetLeftOffset(module.Column);
            double width = GetWidth(module.Column, module.ColSpan);
            double height = GetHeight(module.Row, module.RowSpan);
            Rect rect = new Rect(left, top,  width, height);

            RectangleGeometry retVal = new RectangleGeometry();
            retVal.Rect = rect;
            
            return retVal;
        }

        /// <summary>
        /// Places one label at its cell, offset by the barcode's CalculateOffset of the summed bar
        /// size within finalSize. Its width comes from the column span and its height from the
        /// measured label size.
        /// </summary>
        private void ArrangeTextBlock(TextBlock text, Size finalSize, bool shouldHide, Module textPosition)
        {
            Size sumSize = GetSumSize();
            Point offset = this.Barcode.CalculateOffset(finalSize, sumSize);
            // The bars were shifted right by barsOffset.X to sit under the wider label, so the
            // label's offset is reduced by the same amount.
            if(isTextLonger)
            {
                offset.X -= barsOffset.X;
            }

            int row = textPosition.Row;
            int column = textPosition.Column;
            int colSpan = textPosition.ColSpan;

            double top = GetTopOffset(row) + offset.Y;
            double left = GetLeftOffset(column) + offset.X;
            
            double width = shouldHide ? 0 : GetWidth(column, colSpan);
            // A label spanning every column is widened to its own measured width when that is
            // larger, so a long label is not cut to the bar width.
            if (colSpan == this.ColumnsDefinition.Count)
            {
                if (width < TextSize.Width && this.Barcode.IsValid)
                {
                    width = TextSize.Width;
                }
            }

            // A span past the last column yields InvalidValue, and the label then takes the total
            // column width.
            if (width == InvalidValue)
            {
                width = sumSize.Width;
            }

            double height = TextSize.Height;

            text.Arrange(new Rect(left, top, width, height));
        }
        
        /// <summary>
        /// Sums the widths of all columns before columnNumber, so column 0 starts at 0; the result
        /// is zero before the first measure. For example, with widths 3, 4, 3, column 2 starts at
        /// 7.
        /// </summary>
        private double GetLeftOffset(int columnNumber)
        {
            double retVal = 0;

            if (ColumnPixelWidths == null)
            {
                return retVal;
            }

            if (this.RowsDefinition.Count > 0)
            {
                for (int i = 0; i < columnNumber; i++)
                {
                    retVal = retVal + ColumnPixelWidths[i];
                }
            }

            return retVal;
        }

        /// <summary>
        /// Sums the heights of all rows before rowNumber, which is the row's top edge; the result
        /// is zero before the first measure.
        /// </summary>
        private double GetTopOffset(int rowNumber)
        {
            double retVal = 0;
            if (RowPixelHeights == null)
            {
                return retVal;
            }

            if (this.ColumnsDefinition.Count > 0)
            {
                for (int i = 0; i < rowNumber; i++)
                {
                    retVal = retVal + RowPixelHeights[i];
                }
            }

            return retVal;
        }
        
        /// <summary>
        /// Picks the bar shift and the final size in three cases. A label wider than bars that fit
        /// widens the size and shifts the bars horizontally only. Bars larger than the space are
        /// shifted only on the overflowing side. Otherwise there is no shift. Each side is then
        /// clamped to availableSize; for example, bars 100 by 40 in an 80 by 60 area keep the X
        /// shift and end as 80 by 40.
        /// </summary>
        private Size CorrectControlSize(Size controlSize, Size availableSize)
        {
            isTextLonger = false;

            // controlSize.Width != 0 requires that a bar width was actually computed before the
            // label is compared with it.
            if (TextSize.Width > controlSize.Width && availableSize.Width >= controlSize.Width && controlSize.Width != 0)
            {
                barsOffset = Barcode.CalculateOffset(TextSize, controlSize);
                barsOffset.Y = 0;
                controlSize.Width = TextSize.Width;
                isTextLonger = true;
            }
            else if (availableSize.Width < controlSize.Width || availableSize.Height < controlSize.Height)
            {
                barsOffset = Barcode.CalculateOffset(availableSize, controlSize);

                if (availableSize.Width >= controlSize.Width)
                {
                    barsOffset.X = 0;
                }

                if (availableSize.Height >= controlSize.Height)
                {
                    barsOffset.Y = 0;
                }
            }
            else
            {
                barsOffset = new Point();
            }

            if (availableSize.Width < controlSize.Width)
            {
                controlSize.Width = availableSize.Width;
            }

            if (availableSize.Height < controlSize.Height)
            {
                controlSize.Height = availableSize.Height;
            }

            return controlSize;
        }

        /// <summary>
        /// Aspect correction runs first. CalculateSize then splits the result into row and column
        /// pixels stored for arrange, and returns their sums, which can be smaller than the
        /// corrected size.
        /// </summary>
        internal Size GetControlSize(Size availableSize)
        {
            Size size = CorrectAspectRatio(availableSize);
            return CalculateSize(size);
        }

        /// <summary>
        /// Fits the available size to the barcode's aspect ratio, where width = aspectRatio ×
        /// height. A visible label's height is removed before the ratio is applied and added back
        /// at the end. Infinite sides fall back to MinWidth or MinHeight. For example, in the
        /// default mode, 200 by 100 with ratio 3 and no label gives 300 &gt; 200, so width 200 and
        /// height 66.67, which rounds to 67.
        /// </summary>
        private Size CorrectAspectRatio(Size size)
        {
            if(size.Width == 0 || size.Height == 0)
            {
                return size;
            }

            double aspectRatio = Barcode.CalculateAspectRatio();
            double height = size.Height;
            bool hasText = false;
            if (this.Barcode.TextBlock != null && this.Barcode.TextBlock.Visibility == System.Windows.Visibility.Visible)
            {
                if (height > TextSize.Height && !double.IsInfinity(height))
                {
                    height -= TextSize.Height;
                    hasText = true;
                }
            }

            double width;
            double correctedHeight;
            switch (Barcode.Stretch)
            {
                // Fill ignores the ratio and returns the space as given, with no rounding and none
                // of the label adjustments below.
                case Stretch.Fill:
                    if (double.IsInfinity(size.Width))
                    {
                        size.Width = Barcode.MinWidth;
                    }

                    if (double.IsInfinity(size.Height))
                    {
                        size.Height = Barcode.MinHeight;
                    }

                    return new Size(size.Width, size.Height);

                case Stretch.None:
                    return Barcode.CalculateDefaultSize(aspectRatio);

                // UniformToFill keeps the side that makes the result cover the space. When the
                // height-derived width exceeds the available width, the height wins and the width
                // overflows; otherwise the width wins and the height overflows.
                case Stretch.UniformToFill:
                    if (height * aspectRatio > size.Width)
                    {
                        if (double.IsInfinity(height))
                        {
                            height = Barcode.MinHeight;
                        }

                        correctedHeight = height;
                        width = aspectRatio * correctedHeight;
                    }
                    else
                    {
                        if (double.IsInfinity(size.Width))
                        {
                            size.Width = Barcode.MinWidth;
                        }

                        width = size.Width;
                        correctedHeight = width / aspectRatio;
                    }
                    break;

                // The default branch, used for Uniform, does the opposite: the limiting side wins,
                // so the result fits inside the space.
                default:
                    if (height * aspectRatio > size.Width)
                    {
                        if (double.IsInfinity(size.Width))
                        {
                            size.Width = Barcode.MinWidth;
                        }

                        width = size.Width;
                        correctedHeight = width / aspectRatio;
                    }
                    else
                    {
                        if (double.IsInfinity(height))
                        {
                            height = Barcode.MinHeight;
                        }

                        correctedHeight = height;
                        width = aspectRatio * correctedHeight;
                    }
                    break;
            }

            if (hasText)
            {
                correctedHeight = correctedHeight + TextSize.Height;
            }

            // Rounds half up to whole pixels, for example 66.67 to 67 and 66.5 to 67.
            width = Math.Floor(width + 0.5);
            correctedHeight = Math.Floor(correctedHeight + 0.5);

            return new Size(width, correctedHeight);
        }

        /// <summary>
        /// A zero side skips the split and leaves the pixel lists from the previous measure in
        /// place. Otherwise the height is split first, then the width, and the returned size is the
        /// summed pixels.
        /// </summary>
        private Size CalculateSize(Size finalSize)
        {
            if (finalSize.Width == 0 || finalSize.Height == 0)
            {
                return finalSize;
            }

            double measuredHeight = CalculateHeight(finalSize.Height);

            return new Size(CalculateWidth(finalSize.Width), measuredHeight);
        }

        /// <summary>
        /// InvalidValue from either sum is reported as zero, so callers see 0 by 0 before the first
        /// measure.
        /// </summary>
        internal Size GetSumSize()
        {
            double width = GetSumOfColumnsWidth();
            width = width == -1 ? 0 : width;

            double height = GetSumOfRowsHeight();
            height = height == -1 ? 0 : height;

            return new Size(width, height);
        }

        internal double GetSumOfColumnsWidth()
        {
            if (this.ColumnPixelWidths == null)
            {
                return InvalidValue;
            }

            return this.ColumnPixelWidths.Sum();
        }

        internal double GetSumOfRowsHeight()
        {
            if (this.RowPixelHeights == null)
            {
                return InvalidValue;
            }

            return this.RowPixelHeights.Sum();
        }

        /// <summary>
        /// Splits totalHeight among the rows. While the rows add up to more than totalHeight, the
        /// split is redone with the target lowered by 1, then 2, and so on. It stops when the sum
        /// fits, is zero, or the lowered target reaches zero, and returns the last sum.
        /// </summary>
        private double CalculateHeight(double totalHeight)
        {
            if (totalHeight == 0)
            {
                return totalHeight;
            }

            double rowStarsNumber = BarcodeGrid.GetRowsStarsNumber(this.RowsDefinition);
            SaveRowHeights(totalHeight, rowStarsNumber);

            double sum;
            int i = 1;
            do
            {
                sum = GetSumOfRowsHeight();

                if (sum <= 0)
                {
                    break;
                }

                if (sum > totalHeight)
                {
                    double value = totalHeight - i;

                    if (value > 0)
                    {
                        SaveRowHeights(value, rowStarsNumber);
                        i++;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            while (sum > totalHeight);

            return sum;
        }

        /// <summary>
        /// Gives star rows a share of totalHeight minus the label height, floored at zero, in
        /// proportion to their star values. Non-star rows get equal shares of the label height.
        /// With no star weight the list stays empty. For example, FillSpace with 10 pixels over
        /// three 1* rows gives cumulative rounded values 3, 7, 10, and so rows of 3, 4, 3.
        /// </summary>
        private void SaveRowHeights(double totalHeight, double rowStarsNumber)
        {
            RowPixelHeights = new List<double>();

            if (rowStarsNumber == 0)
            {
                return;
            }

            totalHeight = totalHeight -= TextSize.Height;

            if (totalHeight < 0)
            {
                totalHeight = 0;
            }

            AutoRowsNumber = 0;
            double oneHeight = totalHeight / rowStarsNumber;
            double buffer = 0;
            double addValue = 0;
            List<int> autoRows = new List<int>();
            for (int i = 0; i < RowsDefinition.Count; i++)
            {
                RowDefinition rDef = RowsDefinition[i];
                double height;

                if (rDef.Height.IsStar)
                {
                    switch (Barcode.BarsFillMode)
                    {
                        // FillSpace rounds the running total and takes differences, so rounding
                        // errors do not build up and the star rows sum to the target.
                        case BarsFillMode.FillSpace:
                            addValue = addValue += rDef.Height.Value;
                            var setValue = Math.Round(oneHeight * addValue);
                            height = setValue - buffer;
                            buffer = setValue;
                            break;
                        // EnsureEqualSize floors each share on its own, so equal stars get equal
                        // heights and the sum never exceeds the target; leftover pixels are left
                        // unused.
                        case BarsFillMode.EnsureEqualSize:
                        default:
                            height = Math.Floor(oneHeight * rDef.Height.Value);
                            break;
                    }
                }
                else
                {
                    // A non-star row gets its height after the loop, once the count of such rows
                    // is known. For example, a label of 12 with two such rows gives 6 each.
                    height = 0;
                    AutoRowsNumber++;
                    autoRows.Add(i);
                }

                RowPixelHeights.Add(height);
            }

            for (int i = 0; i < AutoRowsNumber; i++)
            {
                RowPixelHeights[autoRows[i]] = TextSize.Height / AutoRowsNumber;
            }
        }

        /// <summary>
        /// In EnsureEqualSize with star columns, the width is first cut down to a multiple of the
        /// column count. The width passed to the split is returned.
        /// </summary>
        private double CalculateWidth(double totalWidth)
        {
            if (totalWidth == 0)
            {
                return totalWidth;
            }

            double columnStarsNumber = BarcodeGrid.GetColumnsStarsNumber(this.ColumnsDefinition);

            double divisor = totalWidth;
            if (this.Barcode.BarsFillMode == BarsFillMode.EnsureEqualSize && columnStarsNumber > 0)
            {
                divisor = GetMaxWidthForColumns(totalWidth);
            }

            SaveColumnsWidths(divisor, columnStarsNumber);
            return divisor;
        }

        /// <summary>
        /// Drops the remainder of dividing by the column count. For example, 103 pixels and 10
        /// columns leave remainder 3, giving 100, so ten 1* columns get exactly 10 each.
        /// </summary>
        private double GetMaxWidthForColumns(double totalWidth)
        {
            double remainder = totalWidth % this.ColumnsDefinition.Count;
            double retVal = totalWidth - remainder;
            return retVal;
        }

        /// <summary>
        /// Uses the same scheme as the rows but without label adjustments, and non-star columns get
        /// width 0. EnsureEqualSize rounds each share here. For example, FillSpace over three 1*
        /// columns in 10 pixels gives 3, 4, 3.
        /// </summary>
        private void SaveColumnsWidths(double totalWidth, double columnStarsNumber)
        {
            ColumnPixelWidths = new List<double>();

            if (columnStarsNumber == 0)
            {
                return;
            }

            double buff = 0;
            double addValue = 0;
            double oneWidth = totalWidth / columnStarsNumber;

            foreach (var cDef in this.ColumnsDefinition)
            {
                double width = 0;
                if (cDef.Width.IsStar)
                {
                    switch (Barcode.BarsFillMode)
                    {
                        case BarsFillMode.FillSpace:
                            addValue = addValue += cDef.Width.Value;
                            double setValue = Math.Round(oneWidth * addValue);
                            width = setValue - buff;
                            buff = setValue;
                            break;
                        case BarsFillMode.EnsureEqualSize:
                        default:
                            width = Math.Round(oneWidth * cDef.Width.Value);
                            break;
                    }
                }

                ColumnPixelWidths.Add(width);
            }
        }

        /// <summary>
        /// Sums rowSpan heights starting at row. It returns 0 before the first measure and
        /// InvalidValue when the span passes the last row.
        /// </summary>
        private double GetHeight(int row, int rowSpan)
        {
            if (RowPixelHeights == null)
            {
                return 0;
            }

            if (this.RowsDefinition.Count > 0 && row + rowSpan <= this.RowsDefinition.Count)
            {
                double retVal = 0;

                for (int i = 0; i < rowSpan; i++)
                {
                    retVal = retVal + RowPixelHeights[row + i];
                }
                return retVal;
            }
            else
            {
                return InvalidValue;
            }
        }

        /// <summary>
        /// Sums colSpan widths starting at column. It returns 0 before the first measure and
        /// InvalidValue when the span passes the last column.
        /// </summary>
        private double GetWidth(int column, int colSpan)
        {
            if (ColumnPixelWidths == null)
            {
                return 0;
            }

            if (this.ColumnsDefinition.Count > 0 && column + colSpan <= this.ColumnsDefinition.Count)
            {
                double retVal = 0;

                for (int i = 0; i < colSpan; i++)
                {
                    retVal = retVal + ColumnPixelWidths[column + i];
                }
                return retVal;
            }
            else
            {
                return InvalidValue;
            }
        }
        #region Private Methods

        /// <summary>
        /// Total star weight, for example 3 for a 2* row and a 1* row. Non-star rows add nothing,
        /// and a total of zero makes SaveRowHeights assign no pixels.
        /// </summary>
        private static double GetRowsStarsNumber(Collection<RowDefinition> rowDefinitionCollection)
        {
            return rowDefinitionCollection.Where(rDef => rDef.Height.IsStar).Sum(rDef => rDef.Height.Value);
        }

        private static double GetColumnsStarsNumber(Collection<ColumnDefinition> columnDefinitionCollection)
        {
            return columnDefinitionCollection.Where(cDef => cDef.Width.IsStar).Sum(cDef => cDef.Width.Value);
        }
        #endregion // Private Methods
    }
}
