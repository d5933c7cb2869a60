/*
 * Hosts a font preview and two baseline marker rectangles taken from the control template, and
 * keeps them in step with a font view model that it reads from DataContext. OnApplyTemplate finds
 * the three named parts, throws if any is missing, and subscribes to the view model's
 * PropertyChanged event. When a font-related property changes, UpdateFontPreview has the view
 * model write its font settings into cell A1 of the preview workbook. It then moves both markers
 * down by an offset derived from the selected font size. DataContext must already hold a
 * FontControlViewModel when the template is applied, because the view model is used there without
 * a null check.
 */
using System;
using System.ComponentModel;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Grids.Core.Dialogs;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// Represents a xamSpreadsheet font selection control.
    /// </summary>
    public class SpreadsheetFontControl : Control
    {
        /// <summary>
        /// These three fields are set in OnApplyTemplate and stay null until the template has been
        /// applied.
        /// </summary>
        SpreadsheetFontPreviewControl _fontPreviewControl;
        Rectangle _leftBaselineMarker;
        Rectangle _rightBaselineMarker;

        /// <summary>
        /// These names must match the x:Name values in the control template; a missing part causes
        /// OnApplyTemplate to throw.
        /// </summary>
        private const string PartFontPreviewControl = "FontPreviewControl";
        private const string PartLeftBaselineMarker = "LeftBaselineMarker";
        private const string PartRightBaselineMarker = "RightBaselineMarker";


        #region Static Constructor

        static SpreadsheetFontControl()
        {

            DefaultStyleKeyProperty.OverrideMetadata(typeof(SpreadsheetFontControl),
                new FrameworkPropertyMetadata(typeof(SpreadsheetFontControl)));
            // An empty style replaces the focus visual, so no focus rectangle is drawn around the
            // control.
            FocusVisualStyleProperty.OverrideMetadata(
                typeof(SpreadsheetFontControl),
                new FrameworkPropertyMetadata(SpreadsheetUtilities.CreateEmptyStyle()));
        }

        #endregion // Static Constructor

        #region Constructors

        /// <summary>
        /// Constructs a new instance of the SpreadsheetFontControl class.
        /// </summary>
        public SpreadsheetFontControl()
        {
        }

        #endregion

        #region Base class overrides
        /// <summary>
        /// Called when the template is applied.
        /// </summary>
        public override void OnApplyTemplate()
        {
            // On a repeated template application, the handler is removed first, so the view model
            // does not end up with two subscriptions that each refresh the preview.
            if (null != _fontPreviewControl)
            {
                this.ViewModel.PropertyChanged -= new PropertyChangedEventHandler(OnViewModelPropertyChanged);
                _fontPreviewControl = null;
            }

            base.OnApplyTemplate();

            this._fontPreviewControl = this.GetTemplateChild(PartFontPreviewControl) as SpreadsheetFontPreviewControl;
            if (null == this._fontPreviewControl)
            {
                throw new InvalidOperationException(SpreadsheetUtilities.GetResourceString(null, "LE_MissingTemplatePart",
                    PartFontPreviewControl, typeof(SpreadsheetFontPreviewControl).Name, typeof(SpreadsheetFontPreviewControl).Name));
            }

            // Removes the preview's border so only the cell content appears inside this control's
            // frame.
            this._fontPreviewControl.BorderThickness = new Thickness(0, 0, 0, 0);

            // The handler is attached before the marker parts are checked. If a marker is missing,
            // the exception is thrown while the subscription is already in place.
            this.ViewModel.PropertyChanged += new PropertyChangedEventHandler(OnViewModelPropertyChanged);

            this._leftBaselineMarker = this.GetTemplateChild(PartLeftBaselineMarker) as Rectangle;
            if (null == this._leftBaselineMarker)
            {
                throw new InvalidOperationException(SpreadsheetUtilities.GetResourceString(null, "LE_MissingTemplatePart",
                    PartLeftBaselineMarker, typeof(Rectangle).Name, typeof(Rectangle).Name));
            }

            this._rightBaselineMarker = this.GetTemplateChild(PartRightBaselineMarker) as Rectangle;
            if (null == this._rightBaselineMarker)
            {
                throw new InvalidOperationException(SpreadsheetUtilities.GetResourceString(null, "LE_MissingTemplatePart",
                    PartRightBaselineMarker, typeof(Rectangle).Name, typeof(Rectangle).Name));
            }

            // Update font preview only if there is one font family at least. Otherwise the preview would be blank.
            if (!string.IsNullOrEmpty(this.ViewModel.SelectedFontName))
            {
                this.UpdateFontPreview();
            }
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Retrieves the ViewModel of this SpreadsheetFontControl.
        /// </summary>
        FontControlViewModel ViewModel
        {
            get
            {
                // Yields null when DataContext is not a FontControlViewModel; every caller in this
                // class dereferences it directly.
                return this.DataContext as FontControlViewModel;
            }
        }

        void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The names are compared as plain strings, so only these eight property names trigger
            // a refresh, and renaming one of these view model properties would silently stop the
            // refresh.
            switch (e.PropertyName)
            {
                case "SelectedFontName":
                case "SelectedFontSize":
                case "SelectedFontStyle":
                case "SelectedFontColorInfo":
                case "SelectedFontUnderlineStyle":
                case "Strikeout":
                case "Subscript":
                case "Superscript":
                    this.UpdateFontPreview();
                    break;
                default:
                    break;
            }
        }

        void UpdateFontPreview()
        {
            // The preview is always the first worksheet's cell A1, which the preview control
            // centers and sizes to fill its area.
            WorksheetCell fontPreviewCell = _fontPreviewControl.Workbook.Worksheets[0].GetCell("A1");
            ViewModel.UpdateFontPreviewCellFontInfo(fontPreviewCell);

            // The marker offset always stays between 2 and 32. Sizes of 11 and below use the lower
            // bound.
            double minimumFontSizeVerticalOffset = 2.0d;
            double maximumFontSizeVerticalOffset = 32d;
            double minFontSize = 11d;
            double maxFontSize = 72d;

            double verticalOffset = minimumFontSizeVerticalOffset;
            // For sizes under 11 the subtraction always drops below 2 and the Max restores 2. For
            // example, size 8 gives (11-8)/11 = 0.27, so the offset is 2 - 0.55 = 1.45, which is
            // clamped to 2.
            if (ViewModel.SelectedFontSize < minFontSize)
            {
                var deltaFont = (minFontSize - (double)ViewModel.SelectedFontSize) / minFontSize;

                var reduceTranslate = deltaFont * minimumFontSizeVerticalOffset;
                verticalOffset -= reduceTranslate;

                verticalOffset = System.Math.Max(minimumFontSizeVerticalOffset, verticalOffset);
            }
            else
            {
                double minMaxFontSizeDelta = (double)maxFontSize - minFontSize;
                // Dividing by the 61-point range and then multiplying by it cancels out, so
                // deltaFont is simply size - 11. For example, size 20 gives 9 * 0.9 = 8.1, so the
                // offset is 10.1. Size 45 gives 2 + 30.6 = 32.6, which is clamped to 32.
                var deltaFont = ((double)ViewModel.SelectedFontSize - minFontSize) / (minMaxFontSizeDelta) * minMaxFontSizeDelta;
                double increaseTranslate = deltaFont * 0.9;

                verticalOffset += increaseTranslate;

                verticalOffset = System.Math.Min(maximumFontSizeVerticalOffset, verticalOffset);
            }


            // A single transform instance is shared by both markers, so they always sit at the
            // same height.
            TranslateTransform translate = new TranslateTransform(0, verticalOffset);

            this._leftBaselineMarker.RenderTransform = translate;

            this._rightBaselineMarker.RenderTransform = translate;

        }

        #endregion
    }
}
