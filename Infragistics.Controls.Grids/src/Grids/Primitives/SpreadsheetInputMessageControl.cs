/*
 * A cell's input-message bubble that shows a Title and Message and can be dragged or
 * double-clicked. A single left press captures the mouse, records the press point and starts a
 * TimedOperation. A drag begins when that timer fires or the pointer moves more than 16 units on
 * either axis. The drag is handed to the ancestor SpreadsheetLayoutPanel's LayoutManager, and a
 * double-click is reported to the same manager. HasTitle is read-only and is recomputed whenever
 * Title changes.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Controls.Grids;
using Infragistics.Controls;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// A control that displays the InputMessage of a <see cref="SpreadsheetCell"/>.
    /// </summary>
    public class SpreadsheetInputMessageControl : Control
    {
        #region Member Variables

        /// <summary>
        /// Decides whether a press counts and supplies the click count used to detect
        /// double-clicks.
        /// </summary>
        private MouseHelper _mouseHelper;
        /// <summary>
        /// Press position in this control's coordinates. It is non-null only while a single press
        /// holds capture, and losing capture clears it.
        /// </summary>
        private Point? _mouseDownPoint;
        /// <summary>
        /// Pending drag-start timer; null when no press is waiting to become a drag.
        /// </summary>
        private TimedOperation _dragStartTimer;

        #endregion Member Variables

        #region Constructor

        static SpreadsheetInputMessageControl()
        {
            // Default style key, so a theme style for this type supplies the template.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(SpreadsheetInputMessageControl), new FrameworkPropertyMetadata(typeof(SpreadsheetInputMessageControl)));
        }

        /// <summary>
        /// Creates an instance of the <see cref="SpreadsheetInputMessageControl"/>
        /// </summary>
        public SpreadsheetInputMessageControl()
        {
            _mouseHelper = new MouseHelper(this);
        }

        #endregion Constructor

        #region Methods

        #region Public Methods

        #region Overrides

        #region OnLostMouseCapture

        /// <summary>
        /// Any capture loss, including the release in StartDrag, forgets the press and stops a
        /// pending timer.
        /// </summary>
        protected override void OnLostMouseCapture(MouseEventArgs e)
        {
            base.OnLostMouseCapture(e);

            _mouseDownPoint = null;
            this.CancelDragTimer();
        }

        #endregion OnLostMouseCapture

        #region OnMouseLeftButtonDown

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // A new press first discards any timer left from an earlier one.
            this.CancelDragTimer();

            if (_mouseHelper.OnMouseLeftButtonDown(e, true))
            {
                e.Handled = true;

                _mouseDownPoint = null;

                SpreadsheetLayoutPanel panel = PresentationUtilities.GetVisualAncestor<SpreadsheetLayoutPanel>(this);
                if (panel != null)
                {
                    // On the second click, capture is released and the double-click is reported
                    // instead of starting a drag.
                    if(_mouseHelper.ClickCount == 2)
                    {
                        this.ReleaseMouseCapture();
                        panel.LayoutManager.OnDoubleClickInputMessage();
                    }
                    else
                    {
                        _mouseDownPoint = e.GetPosition(this);

                        // If capture fails, the press is forgotten and no timer starts. When
                        // capture succeeds, the timer later calls OnStartDragTimeout.
                        if (!this.CaptureMouse())
                            _mouseDownPoint = null;
                        else
                            _dragStartTimer = new TimedOperation(this.OnStartDragTimeout, 500);
                        
                        e.Handled = true;
                    }

                }
            }
            

            base.OnMouseLeftButtonDown(e);
        }

        #endregion OnMouseLeftButtonDown

        #region OnMouseLeftButtonUp

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            // Only releases capture taken by a recorded press. The resulting capture loss resets
            // state.
            this.EndMouseCapture();

            base.OnMouseLeftButtonUp(e);
        }

        #endregion OnMouseLeftButtonUp

        #region OnMouseMove

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (_dragStartTimer != null && _mouseDownPoint != null)
            {
                Point mousePoint = e.GetPosition(this);

                // Example: a press at (10,10) and a move to (27,10) differ by 17, which is more
                // than 16, so a drag starts. A move to (26,10) differs by 16 and does not.
                if ( Math.Abs(mousePoint.X - _mouseDownPoint.Value.X) > 16 ||
                     Math.Abs(mousePoint.Y - _mouseDownPoint.Value.Y) > 16 )
                {
                    this.StartDrag();
                }

                // Moves are consumed while a drag is pending, whether or not the threshold was
                // crossed.
                e.Handled = true;
            }

            base.OnMouseMove(e);
        }

        #endregion OnMouseMove

        #endregion Overrides

        #endregion Public Methods

        #region Private Methods

        private void CancelDragTimer()
        {
            if (_dragStartTimer != null)
            {
                _dragStartTimer.Cancel();
                _dragStartTimer = null;
            }
        }

        private void EndMouseCapture()
        {
            if (_mouseDownPoint != null)
                this.ReleaseMouseCapture();
        }

        private void OnStartDragTimeout()
        {
            this.StartDrag();
        }

        private void StartDrag()
        {
            SpreadsheetLayoutPanel panel = PresentationUtilities.GetVisualAncestor<SpreadsheetLayoutPanel>(this);
            if (panel != null)
            {
                // Falls back to the origin when no press point is recorded, for example if capture
                // was already lost.
                Point mouseCapturePoint = _mouseDownPoint ?? new Point();

                // The point is computed before ReleaseMouseCapture. The release runs
                // OnLostMouseCapture, which clears _mouseDownPoint.
                Point mousePoint = this.TransformToAncestor(panel).Transform(mouseCapturePoint);

                this.CancelDragTimer();

                this.ReleaseMouseCapture();
                panel.LayoutManager.StartInputMessageDrag(mouseCapturePoint, mousePoint);
            }
        }

        #endregion Private Methods


        #endregion Methods

        #region Properties

        #region Public Properties

        #region HasTitle

        /// <summary>
        /// The key stays private, so only the Title change callback below can set HasTitle.
        /// </summary>
        private static readonly DependencyPropertyKey HasTitlePropertyKey =
            DependencyProperty.RegisterReadOnly("HasTitle", typeof(bool), typeof(SpreadsheetInputMessageControl), new FrameworkPropertyMetadata(KnownBoxes.FalseBox));

        /// <summary>
        /// Identifies the <see cref="HasTitle"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty HasTitleProperty = HasTitlePropertyKey.DependencyProperty;

        /// <summary>
        /// Returns true if the <see cref="Title"/> is not null or empty and false otherwise.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This value can be used to bind a ControlTemplate's visibility of the title portion.
        /// </para>
        /// </remarks>
        /// <seealso cref="HasTitleProperty"/>
        /// <seealso cref="Title"/>
        /// <seealso cref="Message"/>
        /// <seealso cref="SpreadsheetCell.InputMessage"/>
        /// <seealso cref="SpreadsheetCell.DataValidationRule"/>
        /// <seealso cref="DataValidationRule.InputMessage"/>
        /// <seealso cref="DataValidationRule.PromptTitle"/>
        public bool HasTitle
        {
            get { return (bool)this.GetValue(HasTitleProperty); }
        }
        #endregion //HasTitle	

        #region Message

        /// <summary>
        /// Identifies the <see cref="Message"/> dependency property
        /// </summary>
        public static readonly DependencyProperty MessageProperty = DependencyProperty.Register("Message",
            typeof(string),
            typeof(SpreadsheetInputMessageControl),
            new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Gets/sets the text that is displayed as the the main message of the input bubble.
        /// </summary>
        /// <seealso cref="MessageProperty"/>
        /// <seealso cref="HasTitle"/>
        /// <seealso cref="Title"/>
        /// <seealso cref="SpreadsheetCell.InputMessage"/>
        /// <seealso cref="SpreadsheetCell.DataValidationRule"/>
        /// <seealso cref="DataValidationRule.InputMessage"/>
        /// <seealso cref="DataValidationRule.PromptTitle"/>

        [Bindable(true)]
        public string Message
        {
            get
            {
                return (string)this.GetValue(MessageProperty);
            }
            set
            {
                this.SetValue(MessageProperty, value);
            }
        }

        #endregion //Message	

        #region Title

        /// <summary>
        /// Identifies the <see cref="Title"/> dependency property
        /// </summary>
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(
            "Title",
            typeof(string),
            typeof(SpreadsheetInputMessageControl),
            new FrameworkPropertyMetadata((string)null,
                delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
                {
                    // HasTitle follows Title: null or "" gives false, while any non-empty text
                    // gives true.
                    d.SetValue(SpreadsheetInputMessageControl.HasTitlePropertyKey,
                        KnownBoxes.FromValue(!string.IsNullOrEmpty(e.NewValue as string)));
                }));

        /// <summary>
        /// Returns/sets the text that appears as the title of the input bubble.
        /// </summary>
        /// <seealso cref="TitleProperty"/>
        /// <seealso cref="HasTitle"/>
        /// <seealso cref="Message"/>
        /// <seealso cref="SpreadsheetCell.InputMessage"/>
        /// <seealso cref="SpreadsheetCell.DataValidationRule"/>
        /// <seealso cref="DataValidationRule.InputMessage"/>
        /// <seealso cref="DataValidationRule.PromptTitle"/>
        [Bindable(true)]
        public string Title
        {
            get
            {
                return (string)this.GetValue(TitleProperty);
            }
            set
            {
                this.SetValue(TitleProperty, value);
            }
        }
        #endregion //Title

        #endregion Public Properties

        #endregion Properties
    }

}
