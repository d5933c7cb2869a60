/*
 * Hosts the mouse handling for a spreadsheet view object (a pane or a scroll region) by passing
 * mouse and capture events to an interaction manager, and acts as that manager's
 * ISpreadsheetInteractionManagerOwner. The constructor stores the view, asks the subclass for the
 * manager through the abstract CreateInteractionManager, and then loads the cursor helper from the
 * manager's cursor. Subclass constructor bodies have not run yet when CreateInteractionManager is
 * called, so it may rely on View but not on anything those bodies set. Control is reached through
 * the manager. A private IsTouchSupportEnabled property, bound to the spreadsheet, re-initializes
 * the subclass's touch helper whenever it changes. Tooltips are shown and hidden when the manager
 * asks, and at most one is held at a time.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics;
using Infragistics.Controls;
using Infragistics.Controls.Core;
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Subcomponents;
using Infragistics.Windows;

namespace Infragistics.Controls.Grids.Primitives
{
    internal abstract class SpreadsheetElementLayerContainer<T> : ElementLayerContainer<T>, ISpreadsheetInteractionManagerOwner
        where T : class, ISupportPropertyChangeNotifications 
        
    {
        #region Private Members

        /// <summary>
        /// Created once in the constructor; every mouse override, Control and the cursor setup go
        /// through it.
        /// </summary>
        private readonly SpreadsheetInteractionManager<T> _containerHelper;
        /// <summary>
        /// The tooltip currently on screen, or null when none is shown; ShowToolTip replaces it and
        /// HideToolTip disposes and clears it.
        /// </summary>
        private InfoTipHelper _toolTipHelper;
        private readonly T _view;
        private readonly CustomCursorHelper _cursorHelper;

        /// <summary>
        /// This private property is bound to the spreadsheet's IsTouchSupportEnabled so that
        /// changes reach OnIsTouchSupportEnabledChanged; it stays false when no spreadsheet is
        /// found.
        /// </summary>
        private static readonly DependencyProperty IsTouchSupportEnabledProperty =
            DependencyPropertyUtilities.Register("IsTouchSupportEnabled",
                                                 typeof(bool), typeof(SpreadsheetElementLayerContainer<T>),
                                                 DependencyPropertyUtilities.CreateMetadata(
                                                    KnownBoxes.FalseBox,
                                                    new PropertyChangedCallback(OnIsTouchSupportEnabledChanged)));

        #endregion //Private Members

        #region Constructor

        internal SpreadsheetElementLayerContainer(T view)
        {
            // The view is checked before anything else, because the subclass's
            // CreateInteractionManager receives View.
            CoreUtilities.ValidateNotNull(view);

            _view = view;
            // _view must already be assigned here since subclasses build the manager from View,
            // and InitializeCursor below reads the manager's Cursor, so it must come after this
            // line.
            _containerHelper = this.CreateInteractionManager();
            _cursorHelper = new CustomCursorHelper(this, true);

            this.InitializeCursor();

            // A transparent brush, unlike a null background, makes the whole area hit-testable, so
            // mouse events reach the container even where no child is drawn.
            this.Background = Brushes.Transparent;

            // Control is read through the manager; when it yields null no binding is made and
            // touch support is never initialized from here.
            XamSpreadsheet spreadsheet = this.Control;
            if (spreadsheet != null)
                this.SetBinding(
                    IsTouchSupportEnabledProperty,
                    new Binding()
                        {
                            Path = new PropertyPath("IsTouchSupportEnabled"),
                            Source = spreadsheet
                        });
        }
        #endregion //Constructor

        #region Base class overrides

        #region OnGotMouseCapture

        protected override void OnGotMouseCapture(MouseEventArgs e)
        {
            _containerHelper.OnGotMouseCapture();

            base.OnGotMouseCapture(e);
        }

        #endregion //OnGotMouseCapture	
    
        #region OnLostMouseCapture

        protected override void OnLostMouseCapture(MouseEventArgs e)
        {
            _containerHelper.OnLostMouseCapture();

            base.OnLostMouseCapture(e);
        }

        #endregion //OnLostMouseCapture	

        #region OnMouseDown

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            // The event is marked handled only when the manager reports that it consumed the
            // press; the base handler runs in both cases.
            if (_containerHelper.OnMouseDown(new MouseProxy(this, e)))
                e.Handled = true;

            base.OnMouseDown(e);
        }

        #endregion //OnMouseDown	
    
        #region OnMouseEnter

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            _containerHelper.OnMouseEnter(new MouseProxy(this, e));

            base.OnMouseEnter(e);
        }

        #endregion //OnMouseEnter	
    
        #region OnMouseLeave

        protected override void OnMouseLeave(MouseEventArgs e)
        {
            _containerHelper.OnMouseLeave(new MouseProxy(this, e));

            base.OnMouseLeave(e);
        }

        #endregion //OnMouseLeave	
    
        #region OnMouseMove

        protected override void OnMouseMove(MouseEventArgs e)
        {
            _containerHelper.OnMouseMove(new MouseProxy(this, e));

            base.OnMouseMove(e);
        }

        #endregion //OnMouseMove	
    
        #region OnMouseUp

        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            _containerHelper.OnMouseUp(new MouseProxy(this, e));

            base.OnMouseUp(e);
        }

        #endregion //OnMouseUp	
    
        #endregion //Base class overrides

        #region Properties

        #region Control

        internal XamSpreadsheet Control
        {
            // The manager's control wraps the spreadsheet as ExternalObject; a null ExternalObject
            // gives null, and callers check for that.
            get { return (XamSpreadsheet)_containerHelper.Control.ExternalObject; }
        }
        #endregion //Control

        #region CursorHelper

        /// <summary>
        /// Returns the <see cref="CustomCursorHelper"/> for this panel.
        /// </summary>
        protected CustomCursorHelper CursorHelper
        {
            get { return _cursorHelper; }
        }

        #endregion //CursorHelper	
    
        #region IsTouchSupportEnabled

        /// <summary>
        /// Fires whenever the bound spreadsheet value changes and passes the new flag to the
        /// subclass's touch helper; nothing happens when the subclass supplies no helper.
        /// </summary>
        private static void OnIsTouchSupportEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            SpreadsheetElementLayerContainer<T> thisInstance = (SpreadsheetElementLayerContainer<T>)d;
            ScrollInfoTouchHelper touchHelper = thisInstance.TouchHelper;
            if (touchHelper != null)
                ScrollInfoTouchHelper.InitializeTouchScrollAreaHelper(touchHelper, thisInstance, (bool)e.NewValue);
        }

        private bool IsTouchSupportEnabled
        {
            get { return (bool)this.GetValue(IsTouchSupportEnabledProperty); }
            set { this.SetValue(IsTouchSupportEnabledProperty, value); }
        }

        #endregion //IsTouchSupportEnabled

        #region TouchHelper

        /// <summary>
        /// Supplied by each subclass; it may be null, which the change callback tolerates.
        /// </summary>
        internal abstract ScrollInfoTouchHelper TouchHelper { get; }

        #endregion //TouchHelper

        #region View
        
        public T View
        {
            get { return _view; }
        }
        #endregion //View	
    
        #endregion //Properties

        #region Methods

        #region Internal

        /// <summary>
        /// Copies the manager's current cursor into the CustomCursorHelper; it runs at construction
        /// and again from OnCursorChanged.
        /// </summary>
        protected void InitializeCursor()
        {
            SpreadsheetCursorManager.InitializeCursorHelper(_containerHelper.Cursor, this.CursorHelper);
        }
        #endregion //Internal

        #region Protected

        #region CreateInteractionManager

        internal abstract SpreadsheetInteractionManager<T> CreateInteractionManager();

        #endregion //CreateInteractionManager	

        #endregion //Protected

        #endregion //Methods

        #region ISpreadsheetInteractionManagerOwner Members

        /// <summary>
        /// Focus moves to the spreadsheet only when nothing has keyboard focus, or when the focused
        /// element is neither the spreadsheet itself nor inside this container. For example, focus
        /// in an unrelated text box is moved, but focus on a child of this container is left alone.
        /// </summary>
        void ISpreadsheetInteractionManagerOwner.FocusControlIfNeeded()
        {
            XamSpreadsheet control = this.Control;
            DependencyObject element = PresentationUtilities.GetElementWithKeyboardFocus();
            if (element == null || element != control && !PresentationUtilities.IsAncestorOf(this, element))
                XamSpreadsheet.FocusSpreadsheet(control);
        }

        Rect ISpreadsheetInteractionManagerOwner.GetRelativeSpreadsheetControlBounds()
        {
            XamSpreadsheet control = this.Control;

            // Rect.Empty is returned when there is no spreadsheet or when the transform fails, so
            // callers must accept an empty rectangle.
            Rect r = Rect.Empty;
            if (control != null)
            {
                // Just for precaution, we want to be for certain that 
                // nothing externally caused an exception so we will need
                // to capture this and just do eat it.
                try
                {
                    GeneralTransform transform =
                        control.TransformToVisual(this);

                    // Gives the spreadsheet's full bounds in this container's coordinates; if the
                    // container sits at (20,30) inside the spreadsheet, the result starts at
                    // (-20,-30).
                    r = transform.TransformBounds(new Rect(0, 0, control.ActualWidth, control.ActualHeight));
                }
                catch
                {
                    // Sadly, there are scenarios that we have encountered where
                    // you really can't determine what is causing the thing not to
                    // work as planned.
                }
            }

            return r;
        }

        Size ISpreadsheetInteractionManagerOwner.GetLayerContainerSize()
        {

            // The container's rendered size, which is zero before the first layout pass.
            return new Size(this.ActualWidth, this.ActualHeight);
        }

        void ISpreadsheetInteractionManagerOwner.HideToolTip()
        {
            // The field is cleared before Dispose, so any re-entrant call sees no tooltip.
            if (_toolTipHelper != null)
            {
                InfoTipHelper tt = _toolTipHelper;
                _toolTipHelper = null;
                tt.Dispose();
            }
        }

        bool ISpreadsheetInteractionManagerOwner.IsMouseOver()
        {
            return this.IsMouseOver;
        }

        bool ISpreadsheetInteractionManagerOwner.IsToolTipAllowed()
        {
            XamSpreadsheet spreadsheet = this.Control;
            // Tooltips follow the spreadsheet's ToolTipService.IsEnabled setting and are never
            // allowed without a spreadsheet.
            return spreadsheet != null && ToolTipService.GetIsEnabled(spreadsheet);
        }

        void ISpreadsheetInteractionManagerOwner.OnCursorChanged(SpreadsheetCursor cursor)
        {
            this.InitializeCursor();
        }

        void ISpreadsheetInteractionManagerOwner.ShowToolTip(SpreadsheetToolTipContext tooltip)
        {
            // Remove an existing one right off the bat.
            ((ISpreadsheetInteractionManagerOwner)this).HideToolTip();

            ISpreadsheetResourceProvider resourceProvider = _containerHelper.Control.ResourceProvider;
            ContentPresenter presenter = new ContentPresenter();
            // The tooltip content takes no hit tests, so it does not intercept mouse events meant
            // for the container under it.
            presenter.IsHitTestVisible = false;
            // Without a resource provider the content is shown with no template.
            if (resourceProvider != null)
                presenter.ContentTemplate =
                    (DataTemplate)resourceProvider[SpreadsheetResourceId.ToolTipTemplate];

            presenter.Content = tooltip.ToExternalObject();

            // The tooltip is placed at tooltip.Position relative to this container, with no
            // exclusion rectangle.
            _toolTipHelper = new InfoTipHelper(presenter, this, this, Rect.Empty, tooltip.Position, InfoTipPlacement.UseRelativePoint);
            _toolTipHelper.IsHitTestVisible = false;
            _toolTipHelper.Show();
        }

        #endregion //ISpreadsheetInteractionManagerOwner Members
    }
}
