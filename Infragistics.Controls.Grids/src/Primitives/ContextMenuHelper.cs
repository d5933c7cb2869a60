namespace Infragistics.Controls.Primitives
{
    using System;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using Infragistics.Controls.Menus;

    /// <summary>
    /// Shows at most one context menu at a time for the owner, taken from MenuProvider by menu
    /// area. Derived classes decide whether and where a menu may show.
    /// </summary>
    internal abstract class ContextMenuHelper<TControl, TResourceProvider, TResourceProviderKey, TShowContext>
        where TControl : Control
        where TResourceProvider : ResourceProvider<TResourceProviderKey>
        where TResourceProviderKey : struct
    {
        #region Member Variables

        private TControl _owner;

        private XamContextMenu _currentMenu;
        private TResourceProvider _menuProvider;
        private ContextMenuManager _menuManager;
        private FrameworkElement _rootElement;

        /// <summary>
        /// The menu whose deferred cleanup has been posted. It is reset to null when that menu
        /// becomes current again before the cleanup runs, which cancels the cleanup.
        /// </summary>
        private XamContextMenu _menuPendingCleanUp;

        #endregion // Member Variables

        #region Constructor

        internal ContextMenuHelper(TControl owner)
        {
            CoreUtilities.ValidateNotNull(owner);

            _owner = owner;
            _menuManager = new ContextMenuManager();
            _menuManager.OpenMode = OpenMode.None;
        }

        #endregion // Constructor

        #region Properties

        #region Protected

        protected XamContextMenu CurrentMenu
        {
            get { return _currentMenu; }
            // Detaches the old menu's handlers and manager registration at once. Its cleanup is
            // posted to the dispatcher to run later.
            private set
            {
                if (value != _currentMenu)
                {
                    if (_currentMenu != null)
                    {
                        _owner.Unloaded -= this.OnOwnerUnloaded;
                        _currentMenu.Closed -= this.OnMenuClosed;

                        _menuManager.ContextMenu = null;
                        ContextMenuService.SetManager(_owner, null);

                        _menuPendingCleanUp = _currentMenu;
                        var sendOrPostCallback = new System.Threading.SendOrPostCallback(o =>
                        {
                            // Runs only if the menu was not reused, and only for the most recently
                            // replaced menu.
                            if (o == _menuPendingCleanUp)
                            {
                                var menu = o as XamContextMenu;
                                _menuPendingCleanUp = null;
                                Infragistics.Controls.Commanding.SetCommandTarget(menu, _owner);

                                CleanOldContextMenu(menu);

                                // Removes the placement values that ShowContextMenu assigned.
                                menu.ClearValue(XamContextMenu.PlacementProperty);
                                menu.ClearValue(XamContextMenu.PlacementRectangleProperty);
                                menu.ClearValue(XamContextMenu.PlacementTargetProperty);
                            }
                        });

                        (new System.Windows.Threading.DispatcherSynchronizationContext()).Post(sendOrPostCallback, _currentMenu);
                    }
                    _currentMenu = value;
                    if (_currentMenu != null)
                    {
                        // A menu reused before its posted cleanup ran must not be cleaned up
                        // afterwards.
                        if (value == _menuPendingCleanUp)
                        {
                            _menuPendingCleanUp = null;
                        }

                        // Unloaded is only handled while a menu is current, so unloading the owner
                        // closes it.
                        _owner.Unloaded += this.OnOwnerUnloaded;
                        _currentMenu.Closed += this.OnMenuClosed;

                        _menuManager.ContextMenu = _currentMenu;
                        Infragistics.Controls.Menus.ContextMenuService.SetManager(_owner, _menuManager);
                        Infragistics.Controls.Commanding.SetCommandTarget(_currentMenu, _owner);

                        // Runs after manager registration and command target are set, and before
                        // the menu is opened.
                        this.RaiseContextMenuOpening(value);
                    }
                }
            }
        }

        public TResourceProvider MenuProvider
        {
            get { return _menuProvider; }
            set
            {
                if (value != _menuProvider)
                {
                    // Closes any open menu so that a menu from the previous provider is not left
                    // open.
                    this.CloseMenu();
                    _menuProvider = value;
                }
            }
        }

        public FrameworkElement RootElement
        {
            get { return _rootElement; }
            set
            {
                if (value != _rootElement)
                {
                    if (_rootElement != null)
                    {
                        _rootElement.ContextMenuOpening -= this.OnContextMenuOpening;
                    }

                    _rootElement = value;

                    if (_rootElement != null)
                    {
                        _rootElement.ContextMenuOpening += this.OnContextMenuOpening;
                    }

                    this.CloseMenu();
                }
            }
        }

        #endregion // Protected

        #endregion // Properties

        #region Methods

        #region Public/Internal

        /// <summary>
        /// Closes any opened context menus.
        /// </summary>
        public void CloseMenu()
        {
            if (_currentMenu != null)
            {
                // CurrentMenu is not reset here; that is left to OnMenuClosed.
                _currentMenu.IsOpen = false;
            }
        }

        /// <summary>
        /// Displays the context menu based on the MouseButtonEventArgs
        /// </summary>
        /// <param name="e">The mouse event args with click position.</param>
        /// <returns>True if the context menu was shown.</returns>
        public bool ShowContextMenu(MouseButtonEventArgs e)
        {
            bool retVal = this.ShowContextMenuForSource(e.OriginalSource as DependencyObject, e.GetPosition, false);
            if (retVal)
            {
                e.Handled = true;
            }
            return retVal;
        }

        public bool ShowContextMenu(TResourceProviderKey menuArea, bool checkOnly, PlacementMode placement, UIElement placementTarget, Rect placementRectangle, TShowContext context)
        {
            bool foundMenu;
            return this.ShowContextMenu(menuArea, checkOnly, placement, placementTarget, placementRectangle, context, out foundMenu);
        }

        public bool ShowContextMenu(TResourceProviderKey menuArea, bool checkOnly, PlacementMode placement, UIElement placementTarget, Rect placementRectangle, TShowContext context, out bool hasMenu)
        {
            // A check-only call probes for a menu without disturbing one that is already open.
            if (checkOnly == false)
                this.CloseMenu();

            var menu = _menuProvider == null ? null : _menuProvider[menuArea] as XamContextMenu;

            hasMenu = null != menu;

            // A menu with no Items and no ItemsSource is treated as nothing to show, though
            // hasMenu still reports true.
            if (menu == null ||
                    (menu.Items.Count == 0 && menu.ItemsSource == null))
            {
                return false;
            }

            // A check-only call succeeds before CanDisplayContextMenu is consulted.
            if (checkOnly)
                return true;

            if (!this.CanDisplayContextMenu(menuArea, context))
            {
                return false;
            }

            // Placement is set before InitializeContextMenuBeforeShow so that overrides can adjust
            // it.
            menu.Placement = placement;
            menu.PlacementRectangle = placementRectangle;
            menu.PlacementTarget = placementTarget;

            this.InitializeContextMenuBeforeShow(menu, menuArea, context);

            // Must precede opening, so that the Closed handler, manager registration and command
            // target are in place first.
            this.CurrentMenu = menu;

            this.NotifyCanExecuteChanged();

            menu.IsOpen = true;

            // its possible that the context menu had subscribed to menu.Closed and called CloseMenu
            // which would clear the reference.
            if (menu == this.CurrentMenu && false == menu.IsOpen)
            {
                this.CurrentMenu = null;
            }

            // False when the menu did not stay open.
            return menu.IsOpen;
        }

        #endregion // Public/Internal

        #region Private

        private void OnContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            Func<FrameworkElement, Point> getPosition;

            // this will be -1,-1 if the context menu key was used
            if (e.CursorLeft == -1 && e.CursorTop == -1)
            {
                getPosition = this.GetPositionForKeyboardContextMenu;
            }
            else
            {
                // this should be relative to the root element
                var sourcePoint = new Point(e.CursorLeft, e.CursorTop);

                // Content elements are not visuals, so walk up the logical tree to the element hosting them.
                DependencyObject originalSource = e.OriginalSource as DependencyObject;

                DependencyObject logicalParent;
                while (originalSource is System.Windows.ContentElement && (logicalParent = System.Windows.LogicalTreeHelper.GetParent(originalSource)) != null)
                    originalSource = logicalParent;

                // Leaves the event unhandled when no UIElement hosts the source.
                if ((originalSource is System.Windows.UIElement) == false)
                    return;

                // The position is computed lazily against whatever element the callback receives.
                // TransformToAncestor requires that element to be an ancestor of the source.
                getPosition = f =>
                {
                    var transform = ((UIElement)originalSource).TransformToAncestor(f);
                    return transform.Transform(sourcePoint);
                };
            }

            if (this.ShowContextMenuForSource(e.OriginalSource as DependencyObject, getPosition, false))
            {
                e.Handled = true;
            }
        }

        private void OnMenuClosed(object sender, EventArgs e)
        {
            // Only the current menu clears the reference; a Closed event from any other menu is
            // ignored.
            if (_currentMenu == sender)
            {
                this.CurrentMenu = null;
            }
        }

        private void OnOwnerUnloaded(object sender, RoutedEventArgs e)
        {
            if (_currentMenu != null)
            {
                _currentMenu.IsOpen = false;
            }
        }

        #endregion // Private

        #region Protected

        /// <summary>
        /// Runs on the dispatcher after the command target is reset to the owner and before
        /// placement values are cleared.
        /// </summary>
        protected virtual void CleanOldContextMenu(XamContextMenu oldMenu)
        {
            // do nothing
        }

        /// <summary>
        /// Returns the position that would be used when the context menu was opened via the KeyboardContextMenu key
        /// </summary>
        /// <param name="srcElement">The element the context menu is associated with</param>
        /// <returns>The position relative to srcElement that the context menu should be positioned at.</returns>
        protected virtual Point GetPositionForKeyboardContextMenu(FrameworkElement srcElement)
        {
            // The centre of the element; for example, a 200 x 100 element gives (100, 50).
            return new Point(srcElement.ActualWidth / 2, srcElement.ActualHeight / 2);
        }

        protected abstract bool CanDisplayContextMenu(TResourceProviderKey menuArea, TShowContext context);

        protected abstract void NotifyCanExecuteChanged();

        /// <summary>
        /// Intializes a given context menu before it is displayed.
        /// </summary>
        /// <param name="menu">The context menu to initialize.</param>
        /// <param name="menuArea">The area of the control that the context menu is being displayed for.</param>
        /// <param name="context">An optional value associated with the popup.</param>
        protected virtual void InitializeContextMenuBeforeShow(XamContextMenu menu, TResourceProviderKey menuArea, TShowContext context)
        {

        }

        /// <summary>
        /// Invoked when a context menu is about to be displayed so a derived class can raise its ContextMenuOpening event.
        /// </summary>
        /// <param name="menu">The ContextMenu that will be displayed.</param>
        protected virtual void RaiseContextMenuOpening(XamContextMenu menu)
        {
            // do nothing
        }

        /// <summary>
        /// Displays the context menu based on the Mouse position.
        /// </summary>
        /// <param name="originalSource">The original source of the event</param>
        /// <param name="getPositionCallback">A call back that can be used to get the position based on a coordinate system</param>
        /// <param name="checkOnly">Validates whether the operation can proceed or not.</param>
        /// <returns>True if the context menu was shown or can show for validation purposes.</returns>
        protected abstract bool ShowContextMenuForSource(DependencyObject originalSource, Func<FrameworkElement, Point> getPositionCallback, bool checkOnly);

        #endregion // Protected

        #endregion // Methods
    }
}
