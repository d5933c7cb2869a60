/*
 * Connects a ZoomSlider model to a WPF Canvas. It owns the default visuals for the thumbs, range,
 * bar, shades and callouts, and it places their paths and text on the canvas. It forwards the
 * canvas's mouse events to the model as canvas-relative points, and it carries out the cursor and
 * mouse-capture requests the model makes. Nothing is attached, drawn or forwarded until
 * ProvideContainer supplies the canvas. Redraws are batched: MakeDirty queues one dispatcher
 * callback, which asks the model to update the visuals and then moves every path and text block by
 * the translation its visual reports.
 */
using System;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows.Shapes;
using System.Windows;
using Infragistics.Windows.Shapes;
using System.Windows.Threading;
using System.Windows.Media;
using System.Windows.Input;


namespace Infragistics.Controls.Navigation.Implementation
{
    internal class ZoomSliderView
    {
        #region Members

        /// <summary>
        /// True while a redraw is queued and has not yet run. It keeps MakeDirty from queuing more
        /// than one callback at a time.
        /// </summary>
        private bool _isDirty;
        private Canvas _canvas;
        /// <summary>
        /// Records whether the last CaptureMouse call succeeded, so ReleaseMouseCapture releases
        /// only a capture this view actually took.
        /// </summary>
        private bool _mouseCaptured;

        private FontInfo _currentCalloutFontInfo;
        private int _currentCalloutFontVersion = -1;
        #endregion Members

        /// <summary>
        /// Every visual slot starts with a default implementation. None of them appears on screen
        /// until ProvideContainer calls Attach.
        /// </summary>
        public ZoomSliderView(ZoomSlider model)
        {
            this.Model = model;

            this.LowerThumbVisual = new DefaultTrackThumbVisual();
            this.HigherThumbVisual = new DefaultTrackThumbVisual();
            this.RangeVisual = new DefaultTrackRangeVisual();
            this.BarVisual = new DefaultTrackBarVisual();
            this.LowerShadeVisual = new DefaultTrackShadeVisual();
            this.HigherShadeVisual = new DefaultTrackShadeVisual();
            this.LowerCalloutVisual = new DefaultTrackThumbCalloutVisual();
            this.HigherCalloutVisual = new DefaultTrackThumbCalloutVisual();
        }

        public void OnDetachedFromUI()
        {
        }

        public void OnAttachedToUI()
        {
        }

        #region Properties

        protected internal ITrackThumbVisual LowerThumbVisual { get; set; }
        protected internal ITrackThumbVisual HigherThumbVisual { get; set; }
        protected internal ITrackRangeVisual RangeVisual { get; set; }
        protected internal ITrackBarVisual BarVisual { get; set; }
        protected internal ITrackShadeVisual LowerShadeVisual { get; set; }
        protected internal ITrackShadeVisual HigherShadeVisual { get; set; }
        protected internal ITrackThumbCalloutVisual LowerCalloutVisual { get; set; }
        protected internal ITrackThumbCalloutVisual HigherCalloutVisual { get; set; }
        public ZoomSlider Model { get; private set; }

        #endregion Properties

        #region Visual Management

        /// <summary>
        /// Does nothing before a canvas exists. Several calls made before the queued callback runs
        /// lead to one Undirty call, because the flag stays set until then.
        /// </summary>
        public void MakeDirty()
        {
            if (_canvas == null)
                return;

            if (!_isDirty)
            {
                _isDirty = true;
                _canvas.Dispatcher.BeginInvoke(new Action(Undirty), DispatcherPriority.Normal);
            }
        }

        /// <summary>
        /// Runs a pending redraw at once instead of waiting for the dispatcher. If nothing is
        /// pending it returns, and when the already queued callback later runs it finds the flag
        /// cleared and returns too.
        /// </summary>
        public void Flush()
        {
            Undirty();
        }

        private void Undirty()
        {
            if (!_isDirty)
                return;

            // The flag is cleared before the update, so a MakeDirty call made while the model is
            // updating queues a new redraw instead of being dropped.
            _isDirty = false;

            // The model sets the visuals' sizes and translations first, and Render only reads
            // them. Swapping these two steps would draw the previous positions.
            Model.UpdateVisuals();
            Render();
        }

        private void Render()
        {
            TransformPaths(this.LowerThumbVisual.AllPaths, this.LowerThumbVisual.TranslateX, this.LowerThumbVisual.TranslateY);
            TransformPaths(this.HigherThumbVisual.AllPaths, this.HigherThumbVisual.TranslateX, this.HigherThumbVisual.TranslateY);
            TransformPaths(this.RangeVisual.AllPaths, this.RangeVisual.TranslateX, this.RangeVisual.TranslateY);
            TransformPaths(this.BarVisual.AllPaths, this.BarVisual.TranslateX, this.BarVisual.TranslateY);
            TransformPaths(this.LowerShadeVisual.AllPaths, this.LowerShadeVisual.TranslateX, this.LowerShadeVisual.TranslateY);
            TransformPaths(this.HigherShadeVisual.AllPaths, this.HigherShadeVisual.TranslateX, this.HigherShadeVisual.TranslateY);
            TransformPaths(this.LowerCalloutVisual.AllPaths, this.LowerCalloutVisual.TranslateX, this.LowerCalloutVisual.TranslateY);
            TransformPaths(this.HigherCalloutVisual.AllPaths, this.HigherCalloutVisual.TranslateX, this.HigherCalloutVisual.TranslateY);


            TransformTextBlock(this.LowerCalloutVisual.CalloutText, this.LowerCalloutVisual.TextTranslateX, this.LowerCalloutVisual.TextTranslateY);
            TransformTextBlock(this.HigherCalloutVisual.CalloutText, this.HigherCalloutVisual.TextTranslateX, this.HigherCalloutVisual.TextTranslateY);
        }

        /// <summary>
        /// WPF elements start with an identity RenderTransform, so the first call installs a
        /// TranslateTransform. A translation of (0,0) also has an identity matrix and is replaced
        /// by a new one, which the cast then accepts.
        /// </summary>
        private void TransformTextBlock(TextBlock text, double translateX, double translateY)
        {
            if (text.RenderTransform == null || text.RenderTransform.GetMatrix().IsIdentity)
                text.RenderTransform = new TranslateTransform();

            TranslateTransform trans = (TranslateTransform)text.RenderTransform;
            trans.X = translateX;
            trans.Y = translateY;
        }

        /// <summary>
        /// Applies one offset to every path of a visual, so all of its parts move together while
        /// their geometry stays centred on the visual's local origin.
        /// </summary>
        private void TransformPaths(IList<Path> allPaths, double translateX, double translateY)
        {
            for (int i = 0; i < allPaths.Count; i++)
            {
                Path path = allPaths[i];

                if (path.RenderTransform == null || path.RenderTransform.GetMatrix().IsIdentity)
                    path.RenderTransform = new TranslateTransform();

                TranslateTransform trans = (TranslateTransform)path.RenderTransform;
                trans.X = translateX;
                trans.Y = translateY;
            }
        }

        public void ProvideContainer(Canvas canvas)
        {
            // A transparent background makes the whole canvas respond to the mouse, including
            // areas with no shape. A null background would leave those areas without mouse events.
            canvas.Background = new SolidColorBrush(Colors.Transparent);
            _canvas = canvas;

            _canvas.MouseEnter += new MouseEventHandler(_canvas_MouseEnter);
            _canvas.MouseLeave += new MouseEventHandler(_canvas_MouseLeave);
            _canvas.MouseMove += new MouseEventHandler(_canvas_MouseMove);
            _canvas.MouseLeftButtonDown += new MouseButtonEventHandler(_canvas_MouseLeftButtonDown);
            _canvas.MouseLeftButtonUp += new MouseButtonEventHandler(_canvas_MouseLeftButtonUp);
            _canvas.MouseWheel += new MouseWheelEventHandler(_canvas_MouseWheel);

            // Handlers are wired before the visuals are attached. The MakeDirty call that follows
            // then queues the first draw.
            this.Attach(
                LowerThumbVisual,
                HigherThumbVisual,
                RangeVisual,
                BarVisual,
                LowerShadeVisual,
                HigherShadeVisual,
                LowerCalloutVisual,
                HigherCalloutVisual);
            MakeDirty();
        }

        /// <summary>
        /// WPF reports 120 per wheel notch, so one notch up reaches the model as 0.1 and one notch
        /// down as -0.1.
        /// </summary>
        private void _canvas_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            Model.OnMouseWheel(e.GetPosition(_canvas), e.Delta / 1200d);
        }

        private void _canvas_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The second argument tells the model whether the input came from a stylus or touch
            // device, which sets StylusDevice.
            Model.OnMouseLeftButtonUp(e.GetPosition(_canvas), e.StylusDevice != null);
        }

        private void _canvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Model.OnMouseLeftButtonDown(e.GetPosition(_canvas), e.StylusDevice != null);
        }

        private void _canvas_MouseMove(object sender, MouseEventArgs e)
        {
            Model.OnMouseMove(e.GetPosition(_canvas));
        }

        /// <summary>
        /// A capture that failed, or that was never requested, is not released.
        /// </summary>
        public void ReleaseMouseCapture()
        {
            if (_mouseCaptured)
                _canvas.ReleaseMouseCapture();
        }

        private void _canvas_MouseLeave(object sender, MouseEventArgs e)
        {
            Model.OnMouseLeave(e.GetPosition(_canvas));
        }

        private void _canvas_MouseEnter(object sender, MouseEventArgs e)
        {
            Model.OnMouseEnter(e.GetPosition(_canvas));
        }

        /// <summary>
        /// Reports the canvas's rendered size to the model as a viewport anchored at (0,0). It
        /// reads the canvas, so it must come after ProvideContainer.
        /// </summary>
        public void NotifySizeChanged()
        {
            double width = _canvas.ActualWidth;
            double height = _canvas.ActualHeight;
            Model.OnViewportChanged(0, 0, width, height);
        }

        #endregion Visual Management

        #region Input Management

        public void GetMouseCapture()
        {
            _mouseCaptured = _canvas.CaptureMouse();
        }

        #endregion Input Management

        #region View Content

        /// <summary>
        /// Adds the parts in drawing order, because later canvas children draw on top: bar first,
        /// then range, shades, thumbs, callout shapes, and the callout text last.
        /// </summary>
        public void Attach(
            ITrackThumbVisual lowerThumbVisual,
            ITrackThumbVisual higherThumbVisual,
            ITrackRangeVisual rangeVisual,
            ITrackBarVisual barVisual,
            ITrackShadeVisual lowerShadeVisual,
            ITrackShadeVisual higherShadeVisual,
            ITrackThumbCalloutVisual lowerThumbCallout,
            ITrackThumbCalloutVisual higherThumbCallout)
        {
            AttachPaths(barVisual.AllPaths);
            AttachPaths(rangeVisual.AllPaths);
            AttachPaths(lowerShadeVisual.AllPaths);
            AttachPaths(higherShadeVisual.AllPaths);
            AttachPaths(lowerThumbVisual.AllPaths);
            AttachPaths(higherThumbVisual.AllPaths);

            AttachPaths(lowerThumbCallout.AllPaths);
            AttachPaths(higherThumbCallout.AllPaths);
            AttachTextBlock(lowerThumbCallout.CalloutText);
            AttachTextBlock(higherThumbCallout.CalloutText);
        }

        /// <summary>
        /// A WPF element can have only one parent, so the text block is first removed from any
        /// panel that holds it. Turning off hit testing makes mouse events over the text land on
        /// the canvas itself.
        /// </summary>
        private void AttachTextBlock(TextBlock textBlock)
        {
            if (textBlock.Parent != null)
            {
                (textBlock.Parent as Panel).Children.Remove(textBlock);
            }

            textBlock.IsHitTestVisible = false;
            _canvas.Children.Add(textBlock);
        }

        /// <summary>
        /// Moves each path as AttachTextBlock does. Non-hit-testable paths let the canvas receive
        /// every mouse event, so input reaches the model only as canvas positions.
        /// </summary>
        private void AttachPaths(IList<Path> paths)
        {
            foreach (var path in paths)
            {
                if (path.Parent != null)
                {
                    (path.Parent as Panel).Children.Remove(path);
                }

                path.IsHitTestVisible = false;
                _canvas.Children.Add(path);
            }
        }

        #endregion View Content

        /// <summary>
        /// Each call returns a new FontInfo instance, so passing it to UpdateTextBlock always fails
        /// the reference check and reapplies the font.
        /// </summary>
        public FontInfo GetDefaultThumbCalloutTextStyle()
        {
            return new FontInfo
            {
                FontFamily = new FontFamily("Verdana"),
                FontSize = 10d
            };

        }

        /// <summary>
        /// Text is assigned only when it differs, so an unchanged label does not trigger a new
        /// layout pass.
        /// </summary>
        internal void UpdateTextBlock(TextBlock calloutText, string text, FontInfo fontInfo)
        {
            if (calloutText.Text != text)
            {
                calloutText.Text = text;
            }

            // Compared by reference to the last font seen by this view, which is shared by both
            // callouts, and to this text block's own font values.
            if (_currentCalloutFontInfo != fontInfo
                || calloutText.FontFamily != fontInfo.FontFamily
                || (fontInfo.FontSize != null && calloutText.FontSize != fontInfo.FontSize.Value))
            {
                _currentCalloutFontInfo = fontInfo;

                calloutText.FontFamily = fontInfo.FontFamily;

                // A null FontSize leaves the text block's current size unchanged.
                if (fontInfo.FontSize != null)
                    calloutText.FontSize = fontInfo.FontSize.Value;
            }
        }

        /// <summary>
        /// An unbounded constraint yields the text's natural, unwrapped size, and DesiredSize
        /// reflects this measure call.
        /// </summary>
        internal Size MeasureText(TextBlock calloutText)
        {
            calloutText.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            return calloutText.DesiredSize;
        }

        /// <summary>
        /// Each Ensure method assigns the cursor only when it differs. EnsureDefaultCursor sets it
        /// to null, so the canvas falls back to the cursor it inherits.
        /// </summary>
        public void EnsureHandCursor()
        {
            if (_canvas.Cursor != Cursors.Hand)
            {
                _canvas.Cursor = Cursors.Hand;
            }

        }

        public void EnsureDefaultCursor()
        {
            if (_canvas.Cursor != null)
                _canvas.Cursor = null;
        }

        public void EnsureLeftRightCursor()
        {
            if (_canvas.Cursor != Cursors.SizeWE)
                _canvas.Cursor = Cursors.SizeWE;
        }

        public void EnsureUpDownCursor()
        {
            if (_canvas.Cursor != Cursors.SizeNS)
                _canvas.Cursor = Cursors.SizeNS;
        }
    }
}
