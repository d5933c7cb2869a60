namespace Infragistics.Controls.Editors
{
    using Infragistics.Collections;
    using Infragistics.Controls.Editors.Primitives;
    using Infragistics.Documents.RichText;
    using Infragistics.Documents.RichText.Serialization;
    using Infragistics.Themes;
    using Infragistics.Windows;
    using Infragistics.Windows.Helpers;
    using Infragistics.Windows.Internal;
    using Infragistics.Windows.Licensing;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Documents;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Media;
    using System.Windows.Threading;

    /// <summary>
    /// Represents the Xamrichtexteditor Control.
    /// </summary>
    [TemplatePart(Name = RichDocumentViewLayoutPanelName, Type = typeof(RichDocumentViewLayoutPanel))]
    public class XamRichTextEditor : System.Windows.Controls.Control, ICommandTarget, IRichTextEditor
    {
        private UltraLicense _license;

        private const string RichDocumentViewLayoutPanelName = "RichDocumentViewLayoutPanel";

        private Infragistics.Controls.Editors.Primitives.RichDocumentViewLayoutPanel _richDocumentViewLayoutPanel;
        private CurrentActiveSplitterType _currentActiveSplitterType;
        private bool _splitStatusSetInternally;
        private ObservableCollection<RichDocumentView> _views;
        private bool _isLoaded;
        private DocumentChangeInfo _pendingDocumentChangeInfo;
        private bool _infiniteWidthMessageDisplayed;

        [ThreadStatic]
        private static WeakDictionary<Color, Brush> s_brushCache;

        [ThreadStatic]
        private static WeakDictionary<HighlightColor, Brush> s_highlightBrushCache;

        private WeakDictionary<LayoutManagerCacheKey, LayoutManagerBase> _layoutManagerCache;

        [ThreadStatic]
        private static Extent? s_extentMax;

        private FindReplaceManager _findReplaceManager;

        [ThreadStatic]
        private static Brush s_defaultDocumentBackgroundBrush;

        private ColorInfo _lastDocumentBackgroundResolved;
        private bool _performingInitialViewActivation;
        private PropertyValueTracker _actualHeightPropertyTracker;
        private bool _measuredWithInfiniteHeight;

        private static ConcurrentDictionary<string, bool> _formatProvidersCompletedPreJit = new ConcurrentDictionary<string, bool>();
        private static ConcurrentQueue<SerializationProviderBase> _formatProvidersPendingPreJit = new ConcurrentQueue<SerializationProviderBase>();

        [ThreadStatic]
        private static RichTextDocument _docForPreJittingFormatProviders;

        private const double MIN_ZOOM_LEVEL = 0.2;
        private const double ZOOM_INCREMENT = 0.2;
        private const double MAX_ZOOM_LEVEL = 4d;

        static XamRichTextEditor()
        {
            // set up the AcceptsReturn DP
            AcceptsReturnProperty = DependencyPropertyUtilities.Register("AcceptsReturn",
                typeof(bool), typeof(XamRichTextEditor),
                DependencyPropertyUtilities.CreateMetadata(KnownBoxes.TrueBox, OnAcceptsReturnPropertyChanged));

            AcceptsTabProperty = DependencyPropertyUtilities.Register("AcceptsTab",
                typeof(bool), typeof(XamRichTextEditor),
                DependencyPropertyUtilities.CreateMetadata(KnownBoxes.TrueBox, OnAcceptsTabPropertyChanged));

            // set up the ActiveDocumentView DP
            ActiveDocumentViewPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("ActiveDocumentView",
                typeof(RichDocumentView), typeof(XamRichTextEditor), null, OnActiveDocumentViewPropertyChanged);

            ActiveDocumentViewProperty = ActiveDocumentViewPropertyKey.DependencyProperty;

            AllowDocumentViewSplittingProperty = DependencyPropertyUtilities.Register("AllowDocumentViewSplitting",
                typeof(bool), typeof(XamRichTextEditor),
                DependencyPropertyUtilities.CreateMetadata(KnownBoxes.FalseBox, OnAllowDocumentViewSplittingPropertyChanged));


            // set up the Caret DP
            CaretPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("Caret",
                typeof(Caret), typeof(XamRichTextEditor),
                null, null);

            CaretProperty = CaretPropertyKey.DependencyProperty;

            // set up the CaretColor DP
            CaretColorProperty = DependencyPropertyUtilities.Register("CaretColor",
                typeof(ColorInfo), typeof(XamRichTextEditor),
                DependencyPropertyUtilities.CreateMetadata(ColorInfo.Automatic, null));

            // set up the ClipboardFormats DP
            ClipboardFormatsProperty = DependencyPropertyUtilities.Register("ClipboardFormats",
                typeof(string), typeof(XamRichTextEditor),
                DependencyPropertyUtilities.CreateMetadata(string.Empty, OnClipboardFormatsPropertyChanged));

            // set up the ClipboardSerializationProviders DP
            ClipboardSerializationProvidersProperty = DependencyPropertyUtilities.Register("ClipboardSerializationProviders",
                typeof(List<SerializationProviderBase>), typeof(XamRichTextEditor),
                DependencyPropertyUtilities.CreateMetadata(null, OnClipboardSerializationProvidersPropertyChanged));


            // set up the Document DP
            DocumentProperty = DependencyPropertyUtilities.Register("Document",
                typeof(RichTextDocument), typeof(XamRichTextEditor),
                DependencyPropertyUtilities.CreateMetadata(null, OnDocumentPropertyChanged));

            // set up the HiddenSymbolDisplayMode DP
            HiddenSymbolDisplayModeProperty = DependencyPropertyUtilities.Register("HiddenSymbolDisplayMode",
                typeof(HiddenSymbolDisplayMode), typeof(XamRichTextEditor),
                 DependencyPropertyUtilities.CreateMetadata(HiddenSymbolDisplayMode.DoNotDisplay,
                OnHiddenSymbolDisplayModePropertyChanged));

            HorizontalMiniSplitterVisibilityProperty = DependencyPropertyUtilities.Register("HorizontalMiniSplitterVisibility",
                typeof(Visibility), typeof(XamRichTextEditor),
                DependencyPropertyUtilities.CreateMetadata(Visibility.Collapsed));

            HorizontalScrollBarVisibilityProperty = DependencyPropertyUtilities.Register("HorizontalScrollBarVisibility",
                typeof(ScrollBarVisibility), typeof(XamRichTextEditor),
                DependencyPropertyUtilities.CreateMetadata(ScrollBarVisibility.Auto));

            HorizontalSplitterVisibilityProperty = DependencyPropertyUtilities.Register("HorizontalSplitterVisibility",
                typeof(Visibility), typeof(XamRichTextEditor),
                DependencyPropertyUtilities.CreateMetadata(Visibility.Collapsed));

            // set up the InactiveDocumentView DP
            InactiveDocumentViewPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("InactiveDocumentView",
                typeof(RichDocumentView), typeof(XamRichTextEditor), null, null);

            InactiveDocumentViewProperty = InactiveDocumentViewPropertyKey.DependencyProperty;

            IsDocumentViewSplitProperty = DependencyPropertyUtilities.Register(
                "IsDocumentViewSplit",
                typeof(bool), typeof(XamRichTextEditor),
                DependencyPropertyUtilities.CreateMetadata(KnownBoxes.FalseBox, OnIsDocumentViewSplitPropertyChanged));

            // set up the IsMultiSelectEnabled DP
            IsMultiSelectEnabledProperty = DependencyPropertyUtilities.Register("IsMultiSelectEnabled",
                typeof(bool), typeof(XamRichTextEditor),
                DependencyPropertyUtilities.CreateMetadata(KnownBoxes.FalseBox, OnIsMultiSelectEnabledPropertyChanged));

            // set up the IsReadOnly DP
            IsReadOnlyProperty = DependencyPropertyUtilities.Register("IsReadOnly",
                typeof(bool), typeof(XamRichTextEditor),
                DependencyPropertyUtilities.CreateMetadata(KnownBoxes.FalseBox, OnIsReadOnlyPropertyChanged));

            // set up the IsUndoEnabled DP
            IsUndoEnabledProperty = DependencyPropertyUtilities.Register("IsUndoEnabled",
                typeof(bool), typeof(XamRichTextEditor),
                DependencyPropertyUtilities.CreateMetadata(KnownBoxes.TrueBox, OnIsUndoEnabledPropertyChanged));

            // set up the Selection DP
            SelectionPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("Selection",
                typeof(Selection), typeof(XamRichTextEditor), null, null);

            SelectionProperty = SelectionPropertyKey.DependencyProperty;

            // set up the SelectionHighlightActiveBrush DP
            SelectionHighlightActiveBrushProperty = DependencyPropertyUtilities.Register("SelectionHighlightActiveBrush",
                typeof(Brush), typeof(XamRichTextEditor), DependencyPropertyUtilities.CreateMetadata(
                    new SolidColorBrush(Color.FromArgb(0x66, 0x33, 0x99, 0xFF)), OnSelectionHighlightActiveBrushPropertyChanged));

            // set up the SelectionHighlightInactiveBrush DP
            SelectionHighlightInactiveBrushProperty = DependencyPropertyUtilities.Register("SelectionHighlightInactiveBrush",
                typeof(Brush), typeof(XamRichTextEditor), DependencyPropertyUtilities.CreateMetadata(
                    new SolidColorBrush(Color.FromArgb(0x66, 0xC9, 0xDA, 0xE3)), OnSelectionHighlightInactiveBrushPropertyChanged));

            // set up the TextUpdateMode DP
            TextUpdateModeProperty = DependencyPropertyUtilities.Register("TextUpdateMode",
                typeof(RichDocumentViewTextUpdateMode), typeof(XamRichTextEditor),
                DependencyPropertyUtilities.CreateMetadata(RichDocumentViewTextUpdateMode.Insert,
                OnTextUpdateModePropertyChanged));

            // set up the VerticalScrollBarVisibility DP
            VerticalScrollBarVisibilityProperty = DependencyPropertyUtilities.Register("VerticalScrollBarVisibility",
                typeof(ScrollBarVisibility), typeof(XamRichTextEditor),
                DependencyPropertyUtilities.CreateMetadata(ScrollBarVisibility.Auto));

            // set up the ZoomLevel DP
            ZoomLevelProperty = DependencyPropertyUtilities.Register("ZoomLevel",
                typeof(double), typeof(XamRichTextEditor),
                DependencyPropertyUtilities.CreateMetadata(1.0,
                    OnZoomLevelPropertyChanged));

            ZoomLevelAsPercentagePropertyKey = DependencyPropertyUtilities.RegisterReadOnly("ZoomLevelAsPercentage",
                typeof(int), typeof(XamRichTextEditor), 100, null);

            ZoomLevelAsPercentageProperty = ZoomLevelAsPercentagePropertyKey.DependencyProperty;

            CustomMarginVersionPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("CustomMarginVersion",
                typeof(int), typeof(XamRichTextEditor), 0, null);

            CustomMarginVersionProperty = CustomMarginVersionPropertyKey.DependencyProperty;

            DocumentBackgroundProperty = DependencyPropertyUtilities.Register("DocumentBackground",
                typeof(Brush), typeof(XamRichTextEditor),
                DependencyPropertyUtilities.CreateMetadata(XamRichTextEditor.DefaultDocumentBackgroundBrush));

            DefaultStyleKeyProperty.OverrideMetadata(typeof(XamRichTextEditor), new FrameworkPropertyMetadata(typeof(XamRichTextEditor)));

            // When keyboard focus leaves the editor and all its children, the current document is
            // told so it can end any edit state tied to focus. Regaining focus triggers nothing
            // here.
            FocusWithinManager.RegisterType(typeof(XamRichTextEditor), (d, e) =>
            {
                if (false.Equals(e.NewValue))
                {
                    XamRichTextEditor editor = (XamRichTextEditor)d;

                    if (null != editor.Document)
                    {
                        editor.Document.OnEditorLostFocus();
                    } 
                }
            });

            // Class command bindings are registered once per type, in the static constructor, not
            // once per instance.
            InitializeHandlersForFrameworkCommands();

            // We know that keyboard input is rerouted to the TextSurface. But if the element that originated the change 
            // has a style on it that sets these properties, it can override the value we've inherited so we need to
            // be notified if that happens so we can update the views.
            InputMethod.IsInputMethodSuspendedProperty.OverrideMetadata(typeof(XamRichTextEditor), new PropertyMetadata(OnInputMethodPropertyChanged));
            InputMethod.IsInputMethodEnabledProperty.OverrideMetadata(typeof(XamRichTextEditor), new PropertyMetadata(OnInputMethodPropertyChanged));

            ThemeManager.RegisterControl(typeof(XamRichTextEditor));
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XamRichTextEditor"/> class.
        /// </summary>
        public XamRichTextEditor()
        {
            // When the license assembly cannot be found, _license stays null. Any other validation
            // error still propagates out of the constructor.
            try
            {
                // If we don't have the license assembly, assume we don't have a license.
                //
                _license = LicenseManager.Validate(typeof(XamRichTextEditor), this) as UltraLicense;
            }
            catch (FileNotFoundException)
            {
            }

            this.Loaded += new System.Windows.RoutedEventHandler(XamRichTextEditor_Loaded);

            InitializeCommanding();

            // Clipboard providers and formats are set before Document, so they are already in
            // place by the time the document and views exist.
            this.ClipboardSerializationProviders = new List<SerializationProviderBase>()
            {
                PlainTextSerializationProvider.Instance,
                ImageSerializationProvider.Instance
            };

            this.ClipboardFormats = string.Join(",", 
                DataFormats.Rtf,
                DataFormats.EmbeddedSource,
                DataFormats.Html,
                DataFormats.UnicodeText,
                DataFormats.StringFormat,
                DataFormats.Text,
                DataFormats.Dib); 

            this.UseLayoutRounding = true;

            // Reading the property creates the manager and hooks its PropertyChanged, so find
            // highlights refresh the views from the start.
            var findReplaceManager = this.FindReplaceManager;

            // The editor always starts with an empty document. Because there is no template yet,
            // processing is deferred until measure.
            this.Document = new RichTextDocument();
        }        

		/// <summary>
		/// Called when the size of the object is re-calculated.
		/// </summary>
		/// <param name="finalSize">The area in which to arrange the editor's children.</param>
		protected override Size ArrangeOverride(Size finalSize)
		{
			return base.ArrangeOverride(finalSize);
		}

		/// <summary>
		/// Called when the size of the object is re-calculated.
		/// </summary>
		/// <param name="availableSize">The area in which to measure the editor's children.</param>
		protected override Size MeasureOverride(Size availableSize)
		{
            // Scroll bars and the mini splitter depend on whether the height is unbounded. They
            // are refreshed only when that state flips between measure passes, not on every pass.
            if (_measuredWithInfiniteHeight != double.IsInfinity(availableSize.Height))
            {
                _measuredWithInfiniteHeight = double.IsInfinity(availableSize.Height);
                VerifyMiniSplitterVisibility();
                UpdateScrollBarVisibilityAllViews();
            }

            // An unbounded width, such as inside a horizontal StackPanel or ScrollViewer, is
            // replaced by the fixed ExtentMax width in logical pixels so layout cannot grow
            // without limit. The debugger message is written once per editor instance.
            if (double.IsInfinity(availableSize.Width))
            {
                availableSize = new Size(ExtentMax.LogicalPixels, availableSize.Height);

                if (!this._infiniteWidthMessageDisplayed)
                {
                    RichTextEditorUtilities.LogDebuggerError(
                        1,
                        RichTextEditorUtilities.GetString("DBG_LayoutCategory"),
                        RichTextEditorUtilities.GetString("DBG_InfiniteWidthMeasurement"));

                    this._infiniteWidthMessageDisplayed = true;
                }
            }

            TriggerAsyncDocumentChangeProcessing();

            return base.MeasureOverride(availableSize);
		}

		private void PreJitFormatProvider()
		{
			SerializationProviderBase provider = null;
            // Only one provider is handled per background callback, so the dispatcher is never
            // held for long. Rescheduling before the work keeps the queue draining even when this
            // call returns early or the save fails.
            if (_formatProvidersPendingPreJit.TryDequeue(out provider))
            {
                Dispatcher.BeginInvoke(new Action(PreJitFormatProvider), DispatcherPriority.Background);

                var providerTypeName = provider.GetType().FullName;
                // The provider's type name is marked as done before the save is attempted. Each
                // provider type is therefore exercised at most once per AppDomain across all
                // editor instances, even if the save throws. Instances of a type already marked
                // are dequeued and dropped.
                if (_formatProvidersCompletedPreJit.TryAdd(providerTypeName, false))
                {
                    //The image provide doesn't appear to benefit from the doc pre jit code
                    //So excluding it from that call.
                    if (provider is ImageSerializationProvider)
                        return;

                    // The sample document is built lazily and is thread-static, so each UI thread
                    // builds its own once and reuses it for every provider.
                    if (_docForPreJittingFormatProviders == null)
                        _docForPreJittingFormatProviders = CreateDocForPreJittingFormatProviders();
                    try
                    {
                        // The output is written to a throwaway memory stream and discarded; only
                        // the act of saving matters here.
                        using (var ms = new MemoryStream())
                        {
                            _docForPreJittingFormatProviders.Save(provider, ms, null);
                        }
                    }
                    catch
                    {
                        //We are intentionally ignoring this error because it will occur on every attempt to pre-jit the formatprovider.
                        //We don't want to clutter the debug/error logging with this error.
                    }
                }
            }
		}

		/// <summary>
        /// Builds the visual tree used to represent the editor.
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

            UpdateDpiFactor();

            _richDocumentViewLayoutPanel = this.GetTemplateChild(RichDocumentViewLayoutPanelName) as RichDocumentViewLayoutPanel;

            if (null == _richDocumentViewLayoutPanel)
            {
                // The layout panel is required; without it, no view presenter could be hosted.
                throw new System.InvalidOperationException( 
                    RichTextEditorUtilities.GetString("LE_MissingTemplatePart", 
                        RichDocumentViewLayoutPanelName,
                        typeof(RichDocumentViewLayoutPanel).Name, 
                        typeof(XamRichTextEditor).Name));
            }

            this.VerifySplitterVisibility();
            this.VerifyMiniSplitterVisibility();

            _richDocumentViewLayoutPanel.Initialize(this);

            // After a template is applied again, presenters from the previous visual tree are
            // detached and recreated in the new panel. Views without a presenter are skipped.
            if (ActiveDocumentView != null && ActiveDocumentView.HasPresenter)
            {
                foreach (var view in this.Views)
                {
                    if (!view.HasPresenter)
                        continue;

                    view.Presenter.RemoveAllMarginPresenters();
                    view.ProcessTemplateChange();
                    RichDocumentViewLayoutPanel.RemoveViewPresenter(view.Presenter);
                    view.ClearPresenter();
                    RichDocumentViewLayoutPanel.AddViewPresenter(view.Presenter);
                    view.Presenter.InvalidateMeasure();

                    if (view.IsActive && null != view.Presenter)
                    {
                        // It appears that when you focus the control within the Loaded event
                        // setting focus to the editor isn't sufficient. I'm not sure exactly
                        // what init activity needs to occur when the control is loaded, but
                        // here is a workaround.
                        view.Presenter.Focus();
                    }
                }
            }

            // Before Loaded, the split status is applied by the IsDocumentViewSplit callback path
            // instead. After Loaded, that callback ignored any value set while the panel was
            // missing, so it is applied here.
            if (this._isLoaded)
                VerifySplitStatus();

            // If we're loaded already and the template changed, we need
            // to apply the visual states now. The template not yet being
            // applied may have caused the visual states to be applied when 
            // the control was initialized.
            // 
            this.EnsureVisualStates();

            List<SerializationProviderBase> clipboardSerializationProviders = this.ClipboardSerializationProviders;
            if (clipboardSerializationProviders != null)
            {
                bool formatProvidersToPreJitAreAvailable = false;
                foreach (var provider in clipboardSerializationProviders)
                {
                    if (provider != null)
                    {
                        var providerTypeName = provider.GetType().FullName;
                        // Only providers not yet recorded as completed are queued. The same
                        // provider type can still be queued twice if this runs again before the
                        // background pass records it; the TryAdd in PreJitFormatProvider then
                        // skips the duplicate.
                        if (!_formatProvidersCompletedPreJit.ContainsKey(providerTypeName))
                        {
                            _formatProvidersPendingPreJit.Enqueue(provider);
                            formatProvidersToPreJitAreAvailable = true;
                        }
                    }
                }

                // One background callback is enough to start the pass, because each callback
                // reschedules itself while the queue is not empty.
                if (formatProvidersToPreJitAreAvailable)
                {
                    this.Dispatcher.BeginInvoke(new Action(PreJitFormatProvider), DispatcherPriority.Background);
                }
            }
		}

		/// <summary>
		/// Creates the automatic UI Element Automation peer class for this component in order to support accessibility.
		/// </summary>
		/// <returns>An automation peer class for the component derived from the ComponentAutomationPeer class.</returns>
		protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
		{
			return new Infragistics.AutomationPeers.XamRichTextEditorAutomationPeer(this);
		}

		/// <summary>
		/// Invoked after the OnMouseLeftControl method is called. Notifies the view when the mouse has leave the control for the benefit of performing any 
		/// actions which rely on the mouse position over the control.
		/// </summary>
		protected override void OnMouseLeave(MouseEventArgs e)
		{
			base.OnMouseLeave(e);

			foreach (RichDocumentView view in this.Views)
			{
				view.OnMouseLeftControl();
			}
		}

		/// <summary>
		/// Raises the MouseWheel routed event. This method is invoked when the wheel on the mouse is rotated.
		/// </summary>
		protected override void OnMouseWheel(MouseWheelEventArgs e)
		{
            // We set the mouse wheel handling in the views so we only 
            // test the zoom when we propogate to this node.  
            //
            if (this.ShouldZoom())
            {
                if (e.Delta > 0)
                {
                    // Each wheel notch moves zoom by 0.2, clamped to the range 0.2 to 4. For
                    // example, 3.9 + 0.2 = 4.1 becomes 4, and 0.3 - 0.2 = 0.1 becomes 0.2.
                    // ZoomLevel is also assigned inside the argument, so the property may briefly
                    // hold the unclamped value before the clamped one is set.
                    this.ZoomLevel = this.GetNormalizedZoomLevelValue(ZoomLevel += ZOOM_INCREMENT);
                } 
                else
                {
                    this.ZoomLevel = this.GetNormalizedZoomLevelValue(ZoomLevel -= ZOOM_INCREMENT);
                }
            }

			base.OnMouseWheel(e);
		}

		/// <summary>
		/// Invoked when an unhandled keyboard input event occurs.
		/// </summary>
		protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e)
		{
			// Normally if we are not accepting tabs, the control will pass keyboard focus to the "next" control when the tab key is pressed. However,
			// Keyboard.Focus uses a traversal request which requires the control to have at least one tab stop for it to move the focus. In the case of
			// XamRichTextEditor, the editor itself will not have a tab stop (since it does not need one) so we need to move the keyboard focus manually
			// when the Shift+Tab key is pressed so that it moves focus to the previous control.
			if (false == this.AcceptsTab && Key.Tab == e.Key)
			{
				// Set the Shift+Tab behavior accordingly by moving focus to the previous control.
				if (Keyboard.Modifiers == ModifierKeys.Shift)
				{
					var currentFocus = Keyboard.FocusedElement;
					var kbFocus = MoveFocus(this, false);

					// The key is marked handled only if focus really moved. Otherwise the Tab
					// press continues to base handling.
					if (kbFocus && currentFocus != Keyboard.FocusedElement)
					{
						e.Handled = true;
					}
				}
			}

            base.OnKeyDown(e);
		}

        private static bool MoveFocus(IInputElement src, bool next)
        {
            return MoveFocus(src, next ? FocusNavigationDirection.Next : FocusNavigationDirection.Previous);
        }
        /// <summary>
        /// A TraversalRequest works only on FrameworkElement or FrameworkContentElement. Any other
        /// input element gives false.
        /// </summary>
        private static bool MoveFocus(IInputElement src, FocusNavigationDirection direction)
        {
            FrameworkElement element = src as FrameworkElement;
            TraversalRequest request = new TraversalRequest(direction);

            if (null != element)
            {
                return element.MoveFocus(request);
            }

            FrameworkContentElement fce = src as FrameworkContentElement;

            if (null != fce)
            {
                return fce.MoveFocus(request);
            }

            return false;
        }
        /// <summary>
        /// Raises the KeyboardFocusChanged routed event that occurs just before the keyboard focus changes.
        /// </summary>
        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
		{
            base.OnGotKeyboardFocus(e);

            // Focus arriving on the editor itself, or bounced back from the active presenter, is
            // passed on to the active presenter. Focus arriving on other children of the editor is
            // left alone.
            if (e.NewFocus == this || 
                // Make sure that focus is set properly. The view's will set
                // focus back to the editor that ends up changing the focus
                // back to the view. This was not always happening when the 
                // text view was clicked in and the control had no focus.
                //
                (this.ActiveDocumentView != null && e.NewFocus == this.ActiveDocumentView.Presenter))
            {
                foreach (RichDocumentView view in this.Views)
                {
                    view.OnFocusReceived();
                }

                this.SetFocusToActiveViewPresenter();
            }
		}

		/// <summary>
		/// Raises the KeyboardFocusChanged routed event that occurs just after the keyboard focus changes.
		/// </summary>
		protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
		{
			base.OnLostKeyboardFocus(e);

			foreach (RichDocumentView view in this.Views)
			{
				view.OnFocusLost();
			}
		}

		#region Properties

		#region AcceptsReturn

		/// <summary>
		/// Identifies the <see cref="AcceptsReturn"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AcceptsReturnProperty;

		private static void OnAcceptsReturnPropertyChanged(object dependencyObject, DependencyPropertyChangedEventArgs args)
		{
		}

		/// <summary>
		/// Gets/sets whether the editor should break its text onto a new line when the Enter key is pressed.
		/// </summary>
		public bool AcceptsReturn
		{
			get
			{
				return (bool)this.GetValue(XamRichTextEditor.AcceptsReturnProperty);
			}
			set
			{
				this.SetValue(XamRichTextEditor.AcceptsReturnProperty, value);
			}
		}

		#endregion //AcceptsReturn

		#region AcceptsTab

		/// <summary>
		/// Identifies the <see cref="AcceptsTab"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AcceptsTabProperty;

		private static void OnAcceptsTabPropertyChanged(object dependencyObject, DependencyPropertyChangedEventArgs args)
		{
		}

		/// <summary>
		/// Gets/sets whether the editor should allow the Tab key to be used to insert a tab character.
		/// </summary>
		public bool AcceptsTab
		{
			get
			{
				return (bool)this.GetValue(XamRichTextEditor.AcceptsTabProperty);
			}
			set
			{
				this.SetValue(XamRichTextEditor.AcceptsTabProperty, value);
			}
		}
		#endregion //AcceptsTab

		#region ActiveDocumentView

		/// <summary>
		/// Identifies the <see cref="ActiveDocumentViewProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ActiveDocumentViewProperty;
		private static readonly DependencyPropertyKey ActiveDocumentViewPropertyKey;

		private static void OnActiveDocumentViewPropertyChanged(object dependencyObject, DependencyPropertyChangedEventArgs args)
		{
            XamRichTextEditor richTextEditor = (XamRichTextEditor)dependencyObject;

            // The editor's Selection follows the active view and is set before the event, so
            // handlers already see the new view's selection. Clearing to no view also clears the
            // Caret and Selection.
            if (args.NewValue != null)            
                richTextEditor.Selection = (args.NewValue as RichDocumentView).Selection;

            // Raise the ActiveDocumentViewChanged event.
			richTextEditor.RaiseActiveDocumentViewChanged(new ActiveDocumentViewChangedEventArgs(args.OldValue as RichDocumentView,
				args.NewValue as RichDocumentView));

            // The old view is deactivated after the event is raised and before the new one is
            // activated.
            if (args.OldValue != null)
				(args.OldValue as RichDocumentView).OnDeactivated();

			if (args.NewValue != null)
			{
				(args.NewValue as RichDocumentView).OnActivated();

				richTextEditor.VerifyInactiveDocumentView();
			}
			else
			{
				richTextEditor.Caret = null;

				richTextEditor.Selection = null;
			}

            // During the first activation, focus moves into the presenter only if the editor
            // already has focus. Any later activation always moves focus to the new active view.
            // The flag applies to one change only.
            if (richTextEditor._performingInitialViewActivation)
            {
                if (richTextEditor.HasFocus)
                    richTextEditor.SetFocusToActiveViewPresenter();
            }
            else
            {
                richTextEditor.SetFocusToActiveViewPresenter();
            }

            richTextEditor._performingInitialViewActivation = false;
		}

		/// <summary>
		/// Returns the view that receiving text, keyboard, and mouse events.
		/// </summary>
		[Browsable(false)]
		public RichDocumentView ActiveDocumentView
		{
			get
			{
				return (RichDocumentView)this.GetValue(XamRichTextEditor.ActiveDocumentViewProperty);
			}
			internal set
			{
				this.SetValue(XamRichTextEditor.ActiveDocumentViewPropertyKey, value);
			}
		}
		#endregion //ActiveDocumentView

        #region AllowDocumentViewSplitting

        /// <summary>
        /// Identifies the <see cref="AllowDocumentViewSplitting"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowDocumentViewSplittingProperty;

        static void OnAllowDocumentViewSplittingPropertyChanged(object dependencyObject, DependencyPropertyChangedEventArgs args)
        {
            XamRichTextEditor ctrl = (XamRichTextEditor)dependencyObject;
            ctrl.VerifyMiniSplitterVisibility();

            // Notify text commands that the split stuff should be available
            // or that we shouldn't be allowing a split.
            // 
            CommandSourceManager.NotifyCanExecuteChanged(typeof(RichTextEditorCommand));
        }

        /// <summary>
        /// Returns/sets whether the user can split the views.
        /// </summary>
        public bool AllowDocumentViewSplitting
        {
            get
            {
                return (bool)this.GetValue(XamRichTextEditor.AllowDocumentViewSplittingProperty);
            }
            set
            {
                this.SetValue(XamRichTextEditor.AllowDocumentViewSplittingProperty, value);
            }
        }
        #endregion //AllowDocumentViewSplitting

		#region Caret

		/// <summary>
		/// Identifies the <see cref="CaretProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CaretProperty;
		private static readonly DependencyPropertyKey CaretPropertyKey;

		/// <summary>
		/// Returns the caret of the RichTextEditor.
		/// </summary>
		[Browsable(false)]
		public Caret Caret
		{
			get
			{
				return (Caret)this.GetValue(XamRichTextEditor.CaretProperty);
			}
			internal set
			{
				this.SetValue(XamRichTextEditor.CaretPropertyKey, value);
			}
		}
		#endregion //Caret

        #region CaretColor

        /// <summary>
        /// Identifies the <see cref="CaretColorProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty CaretColorProperty;

        /// <summary>
        /// Returns or sets the caret color.
        /// </summary>
        /// <seealso cref="CaretColorProperty"/>
        /// <seealso cref="ColorInfo"/>
        public ColorInfo CaretColor
        {
            get
            {
                return (ColorInfo)this.GetValue(XamRichTextEditor.CaretColorProperty);
            }
            set
            {
                this.SetValue(XamRichTextEditor.CaretColorProperty, value);
            }
        }
        #endregion //CaretColor

        #region ClipboardFormats

        /// <summary>
        /// Identifies the <see cref="ClipboardFormatsProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ClipboardFormatsProperty;

        private static void OnClipboardFormatsPropertyChanged(object dependencyObject, DependencyPropertyChangedEventArgs args)
        {
        }

        /// <summary>
        /// Returns or sets a comma-separated string that indicates the clipboard formats the control supports.
        /// </summary>
        public string ClipboardFormats
        {
            get
            {
                return (string)this.GetValue(XamRichTextEditor.ClipboardFormatsProperty);
            }
            set
            {
                this.SetValue(XamRichTextEditor.ClipboardFormatsProperty, value);
            }
        }
        #endregion //ClipboardFormats

        #region ClipboardSerializationProviders

        /// <summary>
        /// Identifies the <see cref="ClipboardSerializationProvidersProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ClipboardSerializationProvidersProperty;

        private static void OnClipboardSerializationProvidersPropertyChanged(object dependencyObject, DependencyPropertyChangedEventArgs args)
        {
        }

        /// <summary>
        /// Returns or sets a serialization provider that should be used when serializing content to the clipboard.
        /// </summary>
        public List<SerializationProviderBase> ClipboardSerializationProviders
        {
            get
            {
                return (List<SerializationProviderBase>)this.GetValue(XamRichTextEditor.ClipboardSerializationProvidersProperty);
            }
            set
            {
                this.SetValue(XamRichTextEditor.ClipboardSerializationProvidersProperty, value);
            }
        }
        #endregion //ClipboardSerializationProviders

        #region Document

        /// <summary>
        /// Identifies the <see cref="DocumentProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DocumentProperty;

        private static void OnDocumentPropertyChanged(object dependencyObject, DependencyPropertyChangedEventArgs args)
        {
            XamRichTextEditor xamRichTextEditor = dependencyObject as XamRichTextEditor;

            DocumentChangeInfo documentChangeInfo = new DocumentChangeInfo(args.OldValue as RichTextDocument, args.NewValue as RichTextDocument);

            // Without the layout panel there is nowhere to put view presenters, so the change is
            // stored and applied later from measure. The ContentChanged hook captures the new
            // document's first content change made in the meantime so it can be raised once the
            // change is finally processed. If the Document is set again before then, the stored
            // info is overwritten and only the latest old/new pair is kept.
            if (null == xamRichTextEditor._richDocumentViewLayoutPanel)
            {
                xamRichTextEditor._pendingDocumentChangeInfo = documentChangeInfo;

                RichTextDocument newDocument = args.NewValue as RichTextDocument;

                if (null != newDocument)
                    newDocument.ContentChanged += xamRichTextEditor.OnPendingNewDocumentContentChanged;
            }
            else
            {
                xamRichTextEditor.ProcessDocumentChange(documentChangeInfo);
            }

            CommandSourceManager.NotifyCanExecuteChanged(typeof(RichTextEditorCommand));
        }

        /// <summary>
        /// Returns or sets the RichTextDocument to display in the views.
        /// </summary>
        public RichTextDocument Document
        {
            get
            {
                return (RichTextDocument)this.GetValue(XamRichTextEditor.DocumentProperty);
            }
            set
            {
                this.SetValue(XamRichTextEditor.DocumentProperty, value);
            }
        }
        #endregion //Document

        #region FindReplaceManager

        /// <summary>
        /// Gets the <see cref="FindReplaceManager"/> that is used by the <see cref="RichTextEditorCommands"/> to perform the find and replacement operations.
        /// </summary>
        public FindReplaceManager FindReplaceManager
        {
            get
            {
                if (null == _findReplaceManager)
                {
                    _findReplaceManager = new FindReplaceManager(this);
                    _findReplaceManager.PropertyChanged += new PropertyChangedEventHandler(_findReplaceManager_PropertyChanged);
                }

                return _findReplaceManager;
            }
        }
        #endregion //FindReplaceManager

        #region HiddenSymbolDisplayMode

        /// <summary>
        /// Identifies the <see cref="HiddenSymbolDisplayModeProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty HiddenSymbolDisplayModeProperty;

        private static void OnHiddenSymbolDisplayModePropertyChanged(object dependencyObject, DependencyPropertyChangedEventArgs args)
        {
            XamRichTextEditor xamRichTextEditor = (XamRichTextEditor)dependencyObject;
            // Showing or hiding symbols for hidden text changes what each line contains, so line
            // content must be rebuilt, not just relaid.
            xamRichTextEditor.ForceViewsToRebuildLineContentOnNextLayoutPass();
            xamRichTextEditor.RefreshAllViews();
        }

        /// <summary>
        /// Determines whether the symbols of hidden text are shown.
        /// </summary>
        public HiddenSymbolDisplayMode HiddenSymbolDisplayMode
        {
            get
            {
                return (HiddenSymbolDisplayMode)this.GetValue(XamRichTextEditor.HiddenSymbolDisplayModeProperty);
            }
            set
            {
                this.SetValue(XamRichTextEditor.HiddenSymbolDisplayModeProperty, value);
            }
        }
        #endregion //HiddenSymbolDisplayMode

        #region HorizontalScrollBarVisibility

        /// <summary>
        /// Identifies the <see cref="HorizontalScrollBarVisibilityProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty HorizontalScrollBarVisibilityProperty;

        /// <summary>
        /// Gets/sets whether the RichTextView displays a horizontal scroll bar.
        /// </summary>
        /// <remarks>
        /// <p class="body">This property controls the visibility of the scroll bar.  Possible values include:</p>
        /// <ul>
        /// <li><b>Auto</b>: Displays a horizontal scroll bar if the text exceeds the content area.</li>
        /// <li><b>Hidden</b>: Does not display a horizontal scroll bar. The text will wrap within the content area.</li>
        /// <li><b>Disabled</b>: If the text exceeds the content area, this property displays a non-interactive scroll bar. If the text fits within the content area, the scroll bar is not displayed.</li>
        /// <li><b>Visible</b>:  Always displays the horizontal scroll bar.</li>
        /// </ul>
        /// </remarks>
        /// <seealso cref="HorizontalScrollBarVisibilityProperty"/>
        public ScrollBarVisibility HorizontalScrollBarVisibility
        {
            get
            {
                return (ScrollBarVisibility)this.GetValue(XamRichTextEditor.HorizontalScrollBarVisibilityProperty);
            }
            set
            {
                this.SetValue(XamRichTextEditor.HorizontalScrollBarVisibilityProperty, value);
            }
        }
        #endregion //HorizontalScrollBarVisibility

        #region InactiveDocumentView

        /// <summary>
        /// Identifies the <see cref="InactiveDocumentViewProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty InactiveDocumentViewProperty;
        private static readonly DependencyPropertyKey InactiveDocumentViewPropertyKey;

        /// <summary>
        /// Returns the inactive view when the document is split.
        /// </summary>
        [Browsable(false)]
        public RichDocumentView InactiveDocumentView
        {
            get
            {
                return (RichDocumentView)this.GetValue(XamRichTextEditor.InactiveDocumentViewProperty);
            }
            internal set
            {
                this.SetValue(XamRichTextEditor.InactiveDocumentViewPropertyKey, value);
            }
        }
        #endregion //InactiveDocumentView

        #region IsDocumentViewSplit

        /// <summary>
        /// Identifies the <see cref="IsDocumentViewSplitProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsDocumentViewSplitProperty;

        static void OnIsDocumentViewSplitPropertyChanged(object dependencyObject, DependencyPropertyChangedEventArgs args)
        {
            XamRichTextEditor ctrl = (XamRichTextEditor)dependencyObject;

            bool processValue = true;

            // The split change is ignored until the template panel exists and the control is both
            // loaded and initialized. OnApplyTemplate re-checks the split status once loaded, so a
            // value set early still takes effect. SplitStatusChanged is not raised for such an
            // early value.
            if (null == ctrl._richDocumentViewLayoutPanel)
                processValue = false;

            // IsLoaded and IsInitialized both refer to the framework element state; _isLoaded is
            // tracked separately for OnApplyTemplate.
            if (false == ctrl.IsLoaded || false == ctrl.IsInitialized)
                processValue = false;

            if (processValue)
            {
                ctrl.VerifySplitStatus();
                ctrl.RaiseSplitStatusChanged(new SplitStatusChangedEventArgs((bool)args.OldValue, (bool)args.NewValue));
            }
        }

        /// <summary>
        /// Returns/sets whether the document is being viewed as a split display.
        /// </summary>
        public bool IsDocumentViewSplit
        {
            get
            {
                return (bool)this.GetValue(XamRichTextEditor.IsDocumentViewSplitProperty);
            }
            set
            {
                this.SetValue(XamRichTextEditor.IsDocumentViewSplitProperty, value);
            }
        }
        #endregion //IsDocumentViewSplit

        #region IsMultiSelectEnabled

        /// <summary>
        /// Identifies the <see cref="IsMultiSelectEnabled"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsMultiSelectEnabledProperty;

        private static void OnIsMultiSelectEnabledPropertyChanged(object dependencyObject, DependencyPropertyChangedEventArgs args)
        {
            XamRichTextEditor xamRichTextEditor = (XamRichTextEditor)dependencyObject;
            foreach (RichDocumentView view in xamRichTextEditor.Views)
                view.OnIsMultiSelectEnabledChanged((bool)args.NewValue);
        }

        /// <summary>
        /// Gets/sets whether multiple selections can be made in the editor.
        /// </summary>
        public bool IsMultiSelectEnabled
        {
            get
            {
                return (bool)this.GetValue(XamRichTextEditor.IsMultiSelectEnabledProperty);
            }
            set
            {
                this.SetValue(XamRichTextEditor.IsMultiSelectEnabledProperty, value);
            }
        }
        #endregion //IsMultiSelectEnabled

        #region IsReadOnly

        /// <summary>
        /// Identifies the <see cref="IsReadOnlyProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty;

        private static void OnIsReadOnlyPropertyChanged(object dependencyObject, DependencyPropertyChangedEventArgs args)
        {
            XamRichTextEditor xamRichTextEditor = (XamRichTextEditor)dependencyObject;
            xamRichTextEditor.NotifyViewsOfDocumentReadOnlyStatusChange();
        }

        /// <summary>
        /// Return/sets whether the document can be edited.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return (bool)this.GetValue(XamRichTextEditor.IsReadOnlyProperty);
            }
            set
            {
                this.SetValue(XamRichTextEditor.IsReadOnlyProperty, value);
            }
        }
        #endregion //IsReadOnly

        #region IsUndoEnabled

        /// <summary>
        /// Identifies the <see cref="IsUndoEnabledProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsUndoEnabledProperty;

        private static void OnIsUndoEnabledPropertyChanged(object dependencyObject, DependencyPropertyChangedEventArgs args)
        {
            XamRichTextEditor xamRichTextEditor = (XamRichTextEditor)dependencyObject;

            // Only turning undo off acts on the current document. Turning it back on does not
            // restart logging here.
            if (false == (bool)args.NewValue && null != xamRichTextEditor.Document)
                xamRichTextEditor.Document.StopUndoLogging();
        }

        /// <summary>
        /// Returns/sets whether the Undo operation is supported.
        /// </summary>
        public bool IsUndoEnabled
        {
            get
            {
                return (bool)this.GetValue(XamRichTextEditor.IsUndoEnabledProperty);
            }
            set
            {
                this.SetValue(XamRichTextEditor.IsUndoEnabledProperty, value);
            }
        }
        #endregion //IsUndoEnabled

        #region Selection

        /// <summary>
        /// Identifies the <see cref="SelectionProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectionProperty;
        private static readonly DependencyPropertyKey SelectionPropertyKey;

        /// <summary>
        /// Returns the Selection of the RichTextEditor.
        /// </summary>
        [Browsable(false)]
        public Selection Selection
        {
            get
            {
                return (Selection)this.GetValue(XamRichTextEditor.SelectionProperty);
            }
            internal set
            {
                this.SetValue(XamRichTextEditor.SelectionPropertyKey, value);
            }
        }
        #endregion //Selection

        #region SelectionHighlightActiveBrush

        /// <summary>
        /// Identifies the <see cref="SelectionHighlightActiveBrushProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectionHighlightActiveBrushProperty;

        private static void OnSelectionHighlightActiveBrushPropertyChanged(object dependencyObject, DependencyPropertyChangedEventArgs args)
        {
            ((XamRichTextEditor)dependencyObject).InvalidateMeasure();
        }

        /// <summary>
        /// Returns/sets the brush used to highlight selection for the active view.
        /// </summary>
        public Brush SelectionHighlightActiveBrush
        {
            get
            {
                return (Brush)this.GetValue(XamRichTextEditor.SelectionHighlightActiveBrushProperty);
            }
            set
            {
                this.SetValue(XamRichTextEditor.SelectionHighlightActiveBrushProperty, value);
            }
        }
        #endregion //SelectionHighlightActiveBrush

        #region SelectionHighlightInactiveBrush

        /// <summary>
        /// Identifies the <see cref="SelectionHighlightInactiveBrushProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SelectionHighlightInactiveBrushProperty;

        private static void OnSelectionHighlightInactiveBrushPropertyChanged(object dependencyObject, DependencyPropertyChangedEventArgs args)
        {
            ((XamRichTextEditor)dependencyObject).InvalidateMeasure();
        }

        /// <summary>
        /// Returns/sets the brush used to highlight selection for the inactive view.
        /// </summary>
        public Brush SelectionHighlightInactiveBrush
        {
            get
            {
                return (Brush)this.GetValue(XamRichTextEditor.SelectionHighlightInactiveBrushProperty);
            }
            set
            {
                this.SetValue(XamRichTextEditor.SelectionHighlightInactiveBrushProperty, value);
            }
        }
        #endregion //SelectionHighlightInactiveBrush

        #region TextUpdateMode

        /// <summary>
        /// Identifies the <see cref="TextUpdateModeProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TextUpdateModeProperty;

        private static void OnTextUpdateModePropertyChanged(object dependencyObject, DependencyPropertyChangedEventArgs args)
        {
        }

        /// <summary>
        /// Returns or sets a value that indicates how the editor should handle the entry of text.
        /// </summary>
        public RichDocumentViewTextUpdateMode TextUpdateMode
        {
            get
            {
                return (RichDocumentViewTextUpdateMode)this.GetValue(XamRichTextEditor.TextUpdateModeProperty);
            }
            set
            {
                this.SetValue(XamRichTextEditor.TextUpdateModeProperty, value);
            }
        }
        #endregion //TextUpdateMode

        #region VerticalScrollBarVisibility

        /// <summary>
        /// Identifies the <see cref="VerticalScrollBarVisibilityProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty VerticalScrollBarVisibilityProperty;        

        /// <summary>
        /// Gets/sets whether the RichTextView displays a vertical scroll bar.
        /// </summary>
        public ScrollBarVisibility VerticalScrollBarVisibility
        {
            get
            {
                return (ScrollBarVisibility)this.GetValue(XamRichTextEditor.VerticalScrollBarVisibilityProperty);
            }
            set
            {
                this.SetValue(XamRichTextEditor.VerticalScrollBarVisibilityProperty, value);
            }
        }
        #endregion //VerticalScrollBarVisibility	

        #region ZoomLevel

        /// <summary>
        /// Identifies the <see cref="ZoomLevelProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ZoomLevelProperty;

        /// <summary>
        /// Gets/sets the zoom value of the editor.
        /// </summary>
        public double ZoomLevel
        {
            get
            {
                return (double)this.GetValue(XamRichTextEditor.ZoomLevelProperty);
            }
            set
            {
                this.SetValue(XamRichTextEditor.ZoomLevelProperty, value);
            }
        }

        private static void OnZoomLevelPropertyChanged(object dependencyObject, DependencyPropertyChangedEventArgs args)
        {
            var editor = (XamRichTextEditor)dependencyObject;

            // Rounding was causing scales close but not equal to percentages to be
            // changed whenever updated. Updated was making the value 99 when the
            // value was set to 99.99
            //
            editor.ZoomLevelAsPercentage = (int)(((double)args.NewValue) * 100);
        }
        #endregion //ZoomLevel

        #region ZoomLevelAsPercentage

        /// <summary>
        /// Identifies the <see cref="ZoomLevelAsPercentageProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ZoomLevelAsPercentageProperty;
        private static readonly DependencyPropertyKey ZoomLevelAsPercentagePropertyKey;

        /// <summary>
        /// Returns the zoom level as a percentage value.
        /// </summary>
        public int ZoomLevelAsPercentage
        {
            get
            {
                return (int)this.GetValue(XamRichTextEditor.ZoomLevelAsPercentageProperty);
            }
            private set
            {
                this.SetValue(XamRichTextEditor.ZoomLevelAsPercentagePropertyKey, value);
            }
        }

        #endregion //ZoomLevelAsPercentage

		#region SplitterVisibility

		#region HorizontalMiniSplitterVisibility

		/// <summary>
		/// Identifies the <see cref="HorizontalMiniSplitterVisibilityProperty"/> dependency property.
		/// </summary>
		internal static readonly DependencyProperty HorizontalMiniSplitterVisibilityProperty;

		internal Visibility HorizontalMiniSplitterVisibility
		{
			get
			{
				return (Visibility)this.GetValue(XamRichTextEditor.HorizontalMiniSplitterVisibilityProperty);
			}
            set
            {
                this.SetValue(XamRichTextEditor.HorizontalMiniSplitterVisibilityProperty, value);
            }
        }
		#endregion //HorizontalMiniSplitterVisibility

		#region HorizontalSplitterVisibility

		/// <summary>
		/// Identifies the <see cref="HorizontalSplitterVisibilityProperty"/> dependency property.
		/// </summary>
		internal static readonly DependencyProperty HorizontalSplitterVisibilityProperty;

		internal Visibility HorizontalSplitterVisibility
		{
			get
			{
				return (Visibility)this.GetValue(XamRichTextEditor.HorizontalSplitterVisibilityProperty);
			}
			set
			{
				this.SetValue(XamRichTextEditor.HorizontalSplitterVisibilityProperty, value);
			}
		}

		#endregion //HorizontalSplitterVisibility

		#endregion //SplitterVisibility	
    
		#endregion //Properties

		#region Internal Properties

		internal int CustomMarginVersion
        {
            get
            {
                return (int)this.GetValue(CustomMarginVersionProperty);
            }
            private set
            {
                this.SetValue(CustomMarginVersionPropertyKey, value);
            }
        }        

        /// <summary>
        /// Identifies the <see cref="CustomMarginVersionProperty"/> dependency property.
        /// </summary>
        internal static readonly DependencyProperty CustomMarginVersionProperty;
        private static readonly DependencyPropertyKey CustomMarginVersionPropertyKey;

        internal static readonly DependencyProperty DocumentBackgroundProperty;

        internal Brush DocumentBackground
        {
            get
            {
                return (Brush)this.GetValue(DocumentBackgroundProperty);
            }
            set
            {
                this.SetValue(DocumentBackgroundProperty, value);
            }
        }

        internal bool IsFindReplaceDialogActive { get; set; }
        internal bool IsInInfiniteHeightContainer { get { return _measuredWithInfiniteHeight; } }

        internal static Extent ExtentMax
        {
            get 
            {
                // ExtentMax is thread-static and created on first use on each thread.
                if (false == s_extentMax.HasValue)
                    s_extentMax = new Extent(20000d, (ExtentUnitType)3);

                return s_extentMax.Value;
            }
        }

        internal bool IsReadOnlyResolved
        {
            get
            {
                // With no document, the editor is always treated as read-only. Otherwise either
                // flag makes it read-only.
                if (null == this.Document)
                    return true;

                return this.IsReadOnly || this.Document.IsReadOnly;
            }
        }

        internal bool IsDocumentViewSplitInternal
        {
            get
            {
                return this.IsDocumentViewSplit;
            }
            set
            {
                // The flag is set only when the value actually changes. Setting an equal value
                // raises no property-changed callback, so nothing would reset the flag, and it
                // would wrongly suppress the splitter-position reset on the next user-driven
                // split.
                if (value != this.IsDocumentViewSplit)
                {
                    _splitStatusSetInternally = true;
                    this.IsDocumentViewSplit = value;
                }
            }
        }

        internal Infragistics.Controls.Editors.Primitives.RichDocumentViewLayoutPanel RichDocumentViewLayoutPanel { get { return _richDocumentViewLayoutPanel; } }

        /// <summary>
        /// Returns the views used to display the document.
        /// </summary>
        internal ObservableCollection<RichDocumentView> Views 
        { 
            // The collection is created lazily, and its change handler keeps InactiveDocumentView
            // in step with its contents.
            get 
            {
                if (null == _views)
                {
                    _views = new ObservableCollection<RichDocumentView>();
                    _views.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(_views_CollectionChanged);
                }

                return _views;
            }
        }

        /// <summary>
        /// Consumers should read this rather than ZoomLevel, because ZoomLevel itself is never
        /// clamped when set directly.
        /// </summary>
        internal double ZoomLevelResolved { get { return GetNormalizedZoomLevelValue(this.ZoomLevel); } }

        #endregion //InternalProperties

        #region Private Properties

        /// <summary>
        /// Brush caches are thread-static, so each UI thread keeps its own brushes.
        /// </summary>
        private static WeakDictionary<Color, Brush> BrushCache
        {
            get
            {
                if (null == s_brushCache)
                    s_brushCache = new WeakDictionary<Color, Brush>(false, true);

                return s_brushCache;
            }
        }

        /// <summary>
        /// The default background brush is created lazily per thread and used as the
        /// DocumentBackground default.
        /// </summary>
        private static Brush DefaultDocumentBackgroundBrush
        {
            get
            {
                if (null == s_defaultDocumentBackgroundBrush)
                    s_defaultDocumentBackgroundBrush = Brushes.White;

                return s_defaultDocumentBackgroundBrush;
            }
        }

        /// <summary>
        /// The editor counts as focused when it, or anything inside it, has logical or keyboard
        /// focus.
        /// </summary>
        private bool HasFocus
        {
            get
            {
                return this.IsFocused || this.IsKeyboardFocused || this.IsKeyboardFocusWithin;
            }
        }

        private static WeakDictionary<HighlightColor, Brush> HighlightBrushCache
        {
            get
            {
                if (null == s_highlightBrushCache)
                    s_highlightBrushCache = new WeakDictionary<HighlightColor, Brush>(false, true);

                return s_highlightBrushCache;
            }
        }

        /// <summary>
        /// Unlike the brush caches, the layout manager cache belongs to each editor instance.
        /// </summary>
        private WeakDictionary<LayoutManagerCacheKey, LayoutManagerBase> LayoutManagerCache
        {
            get
            {
                if (null == _layoutManagerCache)
                    _layoutManagerCache = new WeakDictionary<LayoutManagerCacheKey, LayoutManagerBase>(false, true);

                return _layoutManagerCache;
            }
        }

        #endregion //Private Properties

        #region Public Methods

        #region GetPositionFromPoint

        /// <summary>
        /// Gets the position in the document that is closest to the point argument.
        /// </summary>
        /// <param name="point">The position in the editor with coordinates relative to the origin of the editor control.</param>
        /// <param name="snapToText">true to return the closest actual text character to the <paramref name="point"/>. false to not look at the closest text character and instead just find the closest cp in the line to the specified point.</param>
        /// <returns>The 0 based character position in the document that is closest to the point in the editor or null if 
        /// the requested characteroffset couldn't be returned because the view at that point hasn't loaded its layout manager.</returns>
        public int? GetPositionFromPoint(Point point, bool snapToText)
        {
            // A null result means no view exists, or no view could be chosen for the point.
            if (Views.Count < 1)
                return null;

            // Get the view closest to the point we were passed in.
            RichDocumentView view = this.GetClosestView(point);
            if (view == null)
                return null;
            
            Point pointInTextArea = this.GetValidTextAreaPointFromControlPoint(point, view as RichDocumentView);            

            // Snapping finds the nearest real character. Otherwise the nearest character position
            // on the line is used.
            if (snapToText)
                return view.DocumentOffsetFromTextAreaPoint(pointInTextArea, false, false);
            else
                return view.DocumentOffsetFromPointInDocumentText(pointInTextArea);
        }
        #endregion //GetPositionFromPoint	

        #endregion //Public Methods	
    
		#region Internal Methods

        #region ClearCaretLayoutInfoCacheInAllViews

        /// <summary>
        /// Instructs all views to clear their caret layout cache.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// Clearing the caret layout info cache can be necessary when a change is made to anything that could affect caret layout.
        /// </para>
        /// <para class="body">
        /// <b><u>Example</u></b>
        /// </para>
        /// <para class="body">
        /// If text is modified, this is equivalent to having the text be re-layed out. Any data caches affected by that layout would need to be repopulated when next accessed. Clearing the caret layout data cache is one of those activities. 
        /// </para>
        /// </remarks>
        internal void ClearCaretLayoutInfoCacheInAllViews()
        {
            foreach (RichDocumentView view in this.Views)
                view.ClearCaretLayoutInfoCache();
        }

        #endregion //ClearCaretLayoutInfoCacheInAllViews

		#region ForceLayoutComplete
		/// <summary>
		/// Performs layout on the document associated with the specified <paramref name="richTextEditor"/> and forces layout to analyze the entire document structure and
		/// bring the status of each layer's layout out of date to layout complete.
		/// </summary>
		/// <param name="richTextEditor">The <see cref="XamRichTextEditor"/> whose <see cref="XamRichTextEditor.Document"/> will be 
		/// laid out.</param>
		/// <param name="layoutTargetWidth">The target width that will be used to perform layout.</param>
		internal static void ForceLayoutComplete(XamRichTextEditor richTextEditor, double layoutTargetWidth = 100)
		{
			// With no compatible web layout manager, nothing is laid out.
			var webLayoutManager = GetCompatibleLayoutManager(RichDocumentViewLayoutStyle.WebLayout, richTextEditor) as WebLayoutManager;

			if (null == webLayoutManager )
				return;

			SetLayoutTargetWidth(richTextEditor, webLayoutManager, layoutTargetWidth, true); 
		}
		#endregion // ForceLayoutComplete

		#region SetLayoutTargetWidth
		internal static void SetLayoutTargetWidth(XamRichTextEditor richTextEditor, WebLayoutManager layoutManager, double layoutTargetWidth, bool? forceLayoutComplete = null)
		{
			// The target width is applied first, so any forced layout below uses it.
			layoutManager.LayoutTargetWidth = layoutTargetWidth;

			// When no choice is passed, ShouldLayoutDocumentSynchronously decides whether
			// structure validation and status completion run now. Passing true always forces the
			// full synchronous layout.
			if(forceLayoutComplete == null)
			{
				var shouldLayoutSynchronously = ShouldLayoutDocumentSynchronously(richTextEditor.Document);
				forceLayoutComplete = shouldLayoutSynchronously;
			}

			if(forceLayoutComplete.Value)
			{
				layoutManager.ValidateStructure();
				layoutManager.EnsureStatusIsComplete();
			}

		}
		#endregion // SetLayoutTargetWidth

		#region ShouldLayoutDocumentSynchronously
		/// <summary>
		/// A null document returns true. A document with 1000 or more aggregate offsets returns false.
		/// Below that count, any table directly under the body returns false. Otherwise the result
		/// is true. For example, 999 offsets with a top-level table gives false, and 1000 offsets
		/// with or without a table also gives false. Only direct children of the body are inspected, so nested
		/// tables are not seen.
		/// </summary>
		internal static bool ShouldLayoutDocumentSynchronously(RichTextDocument document)
		{
			if (null == document)
				return true;

			const int OFFSET_COUNT_WORTH_LAYOUT_ASYNCHRONOUSLY = 1000;

			if (document.AggregateOffsetCount >= OFFSET_COUNT_WORTH_LAYOUT_ASYNCHRONOUSLY)
				return false;

			var RootNode = document.RootNode;
			var bodyNode = RootNode == null ? null : RootNode.Body;

			if(bodyNode != null)
			{
				foreach(var node in bodyNode.ChildNodes)
				{
					if(node is TableNode)
						return false;
				}
			}

			return true;

		}
		#endregion // ShouldLayoutDocumentSynchronously 	

		#region Brush Retrieval

		#region GetBrushFromColorInfo
        /// <param name="automaticColorUsageType">This is only used when the help info is a 
        /// <see cref="ColorInfo"/> and it is set ot an automatic color. The value indicates whether the color is to left its foreground color be set or its background color be set.</param>
		internal static Brush GetBrushFromColorInfo(ColorInfo colorinfo, RichTextDocument document, AutomaticColorUsageType automaticColorUsageType,
            Shading? resolvedBackgroundShading  = null, Shading? characterShading = null)
        {
            Color color = (colorinfo ?? ColorInfo.Automatic).GetResolvedColor(document.RootNode, automaticColorUsageType, AutomaticForegroundColorUtilities.GetBackgroundShading(resolvedBackgroundShading, characterShading));


            Brush brushLocal;
            // Brushes are frozen and cached per thread by resolved color, so runs with the same
            // color share one brush. A null ColorInfo resolves as Automatic. The document must not
            // be null, since its root node is read.
            if (XamRichTextEditor.BrushCache.TryGetValue(color, out brushLocal))
                return brushLocal;

            brushLocal = new SolidColorBrush(color);
            brushLocal.Freeze();

			XamRichTextEditor.BrushCache.Add(color, brushLocal);

            return brushLocal;
        }
        #endregion //GetBrushFromColorInfo	
    
		#region GetBrushFromHighlightColor

        internal static Brush GetBrushFromHighlightColor(HighlightColor? highlightColor)
        {
            if (null == highlightColor)
                return null;
            
            Brush brushLocal;
            HighlightColor highlightColorLocal = highlightColor.Value;
            // A highlight that resolves to no color caches null, so later lookups return null
            // straight from the cache without resolving again.
            if (XamRichTextEditor.HighlightBrushCache.TryGetValue(highlightColorLocal, out brushLocal))
                return brushLocal;

            Color? color = ColorUtilities.ResolveHighlightColor(highlightColor);
            brushLocal = color != null ? new SolidColorBrush(color.Value) : null;

            if( null != brushLocal )
                brushLocal.Freeze();

            XamRichTextEditor.HighlightBrushCache.Add(highlightColorLocal, brushLocal);

            return brushLocal;
        }
        #endregion //GetBrushFromHighlightColor

		#region GetBrushFromShading
		internal static Brush GetBrushFromShading(Shading? shading, RichTextDocument document, AutomaticColorUsageType automaticColorUsageType)
		{
			if (null == shading)
				return null;
			
			// Shading brushes share the same per-thread color cache as ColorInfo brushes, so a
			// shading and a font color with the same value reuse one brush.
			Color color = shading.Value.Background.GetResolvedColor(document, automaticColorUsageType);

			Brush brushLocal;
			if(XamRichTextEditor.BrushCache.TryGetValue(color, out brushLocal))
				return brushLocal;

			brushLocal = new SolidColorBrush(color);
			brushLocal.Freeze();

			XamRichTextEditor.BrushCache.Add(color, brushLocal);

			return brushLocal;
		}
		#endregion // GetBrushFromShading	
    
		#endregion // Brush Retrieval
    
        #region GetCompatibleLayoutManager

        internal static LayoutManagerBase GetCompatibleLayoutManager(RichDocumentViewLayoutStyle layoutStyle, RichDocumentView documentView)
        {
            LayoutManagerCacheKey key = new LayoutManagerCacheKey(layoutStyle, documentView.Document);
            var editor = documentView.RichTextEditor;
            LayoutManagerBase layoutManager = null;

            // The cache is per editor and keyed by layout style and document. Only WebLayout
            // managers are ever created; any other style returns null and nothing is cached.
            if (editor.LayoutManagerCache.TryGetValue(key, out layoutManager))
                return layoutManager;
            
            if (layoutStyle == RichDocumentViewLayoutStyle.WebLayout)
            {
                layoutManager = new WebLayoutManager(LayoutProvider.MetricsProvider, documentView.Document, 0, editor);
                editor.LayoutManagerCache.Add(key, layoutManager);
            }

            return layoutManager;
        }

        internal static LayoutManagerBase GetCompatibleLayoutManager(RichDocumentViewLayoutStyle layoutStyle, XamRichTextEditor richTextEditor)
        {
            RichTextDocument document = richTextEditor.Document;

            LayoutManagerCacheKey key = new LayoutManagerCacheKey(layoutStyle, document);

            LayoutManagerBase layoutManager = null;

            if (richTextEditor.LayoutManagerCache.TryGetValue(key, out layoutManager))
                return layoutManager;

            if (layoutStyle == RichDocumentViewLayoutStyle.WebLayout)
            {
                layoutManager = new WebLayoutManager(LayoutProvider.MetricsProvider, document, 0, richTextEditor);
                richTextEditor.LayoutManagerCache.Add(key, layoutManager);
            }

            return layoutManager;
        }
        #endregion //GetCompatibleLayoutManager

        #region GetSmallestTextAreaWidthInAllViews

        internal double GetSmallestTextAreaWidthInAllViews(RichDocumentView documentView, double width)
        {
            // With one view the requested width is returned unchanged. With two, the other view's
            // actual width is preferred, then its desired width, because ActualWidth is 0 before
            // that view has been arranged. A zero in both leaves the width unchanged.
            if (this.Views.Count < 2)
                return width;

            RichDocumentView otherDocumentView = this.Views[0] == documentView ? this.Views[1] : this.Views[0];

            if (null != otherDocumentView.Presenter)
            {
                var otherPresenterTextArea = otherDocumentView.Presenter.TextArea;

                if (null != otherPresenterTextArea)
                {
                    if (otherPresenterTextArea.ActualWidth > 0)
                        return Math.Min(width, otherPresenterTextArea.ActualWidth);
                    else if (otherPresenterTextArea.DesiredSize.Width > 0)
                        return Math.Min(width, otherPresenterTextArea.DesiredSize.Width);
                }
            }

            return width;
        }
        #endregion //GetSmallestTextAreaWidthInAllViews

        /// <summary>
        /// The drag has ended, so both splitter visibilities can now be applied normally.
        /// </summary>
        internal void OnSplitOperationEnded()
        {
            _currentActiveSplitterType = CurrentActiveSplitterType.None;
            VerifySplitterVisibility();
            VerifyMiniSplitterVisibility();
        }

        /// <summary>
        /// The active splitter type keeps the Verify*SplitterVisibility methods from collapsing a
        /// splitter that the user is still dragging.
        /// </summary>
        internal void OnSplitOperationStarted(bool isMiniSplit)
        {
            _currentActiveSplitterType = isMiniSplit ? CurrentActiveSplitterType.Mini : CurrentActiveSplitterType.Regular;
        }

        internal void RefreshAllViews()
        {
            foreach (RichDocumentView view in this.Views)
            {
                view.RefreshLayersLayout();
            }
        }

        internal void SetFocusToActiveViewPresenter()
        {
            // ForceFocus is skipped when the presenter already has focus, so repeated calls do not
            // churn focus events.
            if (ActiveDocumentView != null && ActiveDocumentView.Presenter != null && false == ActiveDocumentView.Presenter.HasFocusResolved)
            {
                ActiveDocumentView.Presenter.ForceFocus();
            }
        }

        /// <summary>
        /// A browser-hosted application zooms with Alt and the wheel; a desktop application zooms
        /// with Ctrl and the wheel.
        /// </summary>
        internal bool ShouldZoom()
        {
            if (BrowserInteropHelper.IsBrowserHosted)
                return (Keyboard.Modifiers & ModifierKeys.Alt) != ModifierKeys.None;
            else
                return (Keyboard.Modifiers & ModifierKeys.Control) != ModifierKeys.None;
        }

        #region UpdateScrollBarVisibilityAllViews

        /// <summary>
        /// With async set, scroll bars are updated after the current dispatcher work, when sizes
        /// have settled.
        /// </summary>
        internal void UpdateScrollBarVisibilityAllViews(bool async = false)
        {
            if (async)
            {
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    foreach (var view in this.Views)
                    {
                        view.UpdateVisibilityOfScrollBars();
                    }
                }));
            }
            else
            {
                foreach (var view in this.Views)
                {
                    view.UpdateVisibilityOfScrollBars();
                }
            }
        }

        #endregion //UpdateScrollBarVisibilityAllViews	
    
		internal void UpdateDpiFactor()
		{
			// The logical-to-device factor is static and shared, so the last editor to apply a
			// template sets it for all instances. A device scale of 1.25 gives a factor of 0.8.
			Matrix matrix = Infragistics.Windows.Utilities.GetDeviceMatrix(true, this);
			Extent.LogicalToDevicePixelFactor = 1d / matrix.M11;
		}

		#endregion //Internal Methods

		#region Private Methods

		#region document_PropertyChanged

		void document_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// A change in the document's own read-only flag must reach the views, just as a change
			// in the editor's IsReadOnly does.
			if (e.PropertyName == "IsReadOnly")
				this.NotifyViewsOfDocumentReadOnlyStatusChange();

			if (e.PropertyName == "RootNode")
				this.UpdateDocumentBackground();
		}
		#endregion //document_PropertyChanged

		#region document_ContentChanged

		void document_ContentChanged(object sender, DocumentContentChangedEventArgs e)
		{
			// Command availability is refreshed both before the views update and after listeners
			// run, because either step can change what commands can do.
			CommandSourceManager.NotifyCanExecuteChanged(typeof(RichTextEditorCommand));

			foreach (RichDocumentView view in this.Views)
			{
				view.OnDocumentContentChanged(sender, e);
			}

			this.RaiseDocumentContentChanged(e);

			CommandSourceManager.NotifyCanExecuteChanged(typeof(RichTextEditorCommand));

            // Property changes can alter the page background, so it is re-resolved. Other kinds of
            // content change leave it as it is.
            if (e.ChangeType == DocumentChangeType.PropertyChange)
                UpdateDocumentBackground();
		}
		#endregion //document_ContentChanged	

        #region EnsureCorrectNumberOfViewsForCurrentSplitStatus

        internal void EnsureCorrectNumberOfViewsForCurrentSplitStatus()
        {
            int numberOfViews = this.IsDocumentViewSplit ? 2 : 1;

            var views = Views;

		    // With no document, every view is removed and no new one is created, whatever the
		    // split status.
		    if (this.Document == null)
		    {
			    if (views.Count > 0)
				    RemoveAllViews();

			    return;
		    }

            // Surplus views are always taken from the front, so after shrinking from two views to
            // one, the lower view survives. If the active view was removed, the first remaining
            // view becomes active; with no views left, ActiveDocumentView is cleared.
            if ( views.Count > numberOfViews )
            {
                while (views.Count > numberOfViews)
                {
                    RichDocumentView view = views[0];
                    RemoveView(view);
                    view.OnUnloaded();
                    this.RaiseViewUnloaded(new ViewEventArgs(view));
                }

                if (views.Count == 0)
                    this.ActiveDocumentView = null;
                else if (false == views.Contains(this.ActiveDocumentView))
                {
                    this.ActiveDocumentView = views[0];
                }
            }

		    while (views.Count < numberOfViews)
		    {
                RichDocumentView view = new RichDocumentView(this, RichDocumentViewLayoutStyle.WebLayout);
                view.ViewLocation = GetNextViewLocation();
                // New views are inserted at the front. When splitting, the existing view therefore
                // becomes the lower view, and the new upper view copies its state from the last
                // entry, which is the view that was already there.
                views.Insert(0, view);

                RichDocumentViewLayoutPanel.AddViewPresenter(view.Presenter);

                if (views.Count > 1)
                    view.InitializeFrom(views[views.Count - 1]);

                // Only the very first view is activated here. The flag tells the
                // ActiveDocumentView callback not to take focus unless the editor already has
                // focus, so creating the initial view does not steal focus from elsewhere in the
                // window.
                if (views.Count == 1)
                {
                    this._performingInitialViewActivation = true;
                    view.Activate();
                }

                // The new presenter is laid out synchronously so that its scroll bar values and
                // ranges can be computed from real sizes right away.
                view.Presenter.InvalidateMeasure();
                view.Presenter.UpdateLayout();
                view.ScrollManager.UpdateScrollBarValues();
                view.ScrollManager.UpdateScrollBarRanges();

                if (views.Count == 1 && this.HasFocus)
                {
                    view.Presenter.Focus();
                }

                view.OnLoaded();
                this.RaiseViewLoaded(new ViewEventArgs(view));
            }

            // Locations are reassigned after all adds and removes, because GetNextViewLocation
            // depends on the count at insert time, and views that shifted position would otherwise
            // keep stale locations.
            if (numberOfViews == 1 && views.Count == 1)
            {
                var view = views[0];

                if (view != null)
                    view.ViewLocation = RichDocumentViewLocation.Center;
            }
            else if (views.Count == 2)
            {
                var view = views[0];

                if (view != null)
                    view.ViewLocation = RichDocumentViewLocation.Upper;

                view = views[1];

                if (view != null)
                    view.ViewLocation = RichDocumentViewLocation.Lower;
            }
        }

        #endregion //EnsureCorrectNumberOfViewsForCurrentSplitStatus

        #region EnsureVisualStates
        private void EnsureVisualStates()
        {
        }
		#endregion //EnsureVisualStates

		private void _findReplaceManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// A change in the number of highlighted matches needs line content rebuilt. Every
			// other manager property change only needs a relayout of the layers.
			if (e.PropertyName == "HighlightMatchesCount")
				this.ForceViewsToRebuildLineContentOnNextLayoutPass();

			this.RefreshAllViews();
		}

		private void ForceViewsToRebuildLineContentOnNextLayoutPass()
		{
			foreach (RichDocumentView documentView in this.Views)
			{
				documentView.ForceLayoutProvidersToRebuildLineContentOnNextLayoutPass();
			}
		}

		#region GetClosestView
		/// <summary>
		/// Views[0] is the upper view. A point above the top edge of the second view's text host,
		/// in editor coordinates, belongs to the upper view; anything at or below it belongs to the
		/// lower view. With no views, Views[1] would be read here, but GetPositionFromPoint returns
		/// early before that can happen.
		/// </summary>
		private RichDocumentView GetClosestView(Point testPoint)
		{
			if (this.Views.Count == 1)
				return this.Views[0] as RichDocumentView;

			// The views are ordered. Views[0] should be the view at the top of the screen.
			Point point2WRTControl = Views[1].Presenter.TextAreaHostGrid.TransformToVisual(this).Transform(new Point(0, 0));

			if (testPoint.Y < point2WRTControl.Y)
				return Views[0] as RichDocumentView;

			return Views[1] as RichDocumentView;
		} 
		#endregion

        #region GetNextViewLocation

        /// <summary>
        /// A view created while not split goes to the center. When split, it goes to the upper
        /// position if there are no views yet, otherwise the lower.
        /// EnsureCorrectNumberOfViewsForCurrentSplitStatus reassigns locations afterwards anyway.
        /// </summary>
        private RichDocumentViewLocation GetNextViewLocation()
        {
            if (false == this.IsDocumentViewSplit)
                return RichDocumentViewLocation.Center;

            return this.Views.Count == 0
                ? RichDocumentViewLocation.Upper
                : RichDocumentViewLocation.Lower;
        }
        #endregion //GetNextViewLocation	

        #region GetNormalizedZoomLevelValue

        /// <summary>
        /// The value is clamped to the range 0.2 to 4. For example, 5 becomes 4 and 0.05 becomes
        /// 0.2.
        /// </summary>
        private double GetNormalizedZoomLevelValue( double zoomValue )
        {
            return Math.Min(MAX_ZOOM_LEVEL, Math.Max(MIN_ZOOM_LEVEL, zoomValue));
        }

        #endregion //GetNormalizedZoomLevelValue	
    
        #region GetValidTextAreaPointFromControlPoint

        private Point GetValidTextAreaPointFromControlPoint(Point testPointInControlCoordinates, RichDocumentView view)
        {          
            RichDocumentViewTextArea textArea = view.Presenter.TextArea;

            // Points outside the text area are pulled onto its host grid's edge. A coordinate
            // beyond the width or height becomes that size minus 1, so it stays inside. For
            // example, x = 450 on a 300-wide grid gives 299, and a negative y gives 0.
            Point pointInTextArea = this.TransformToVisual(textArea).Transform(testPointInControlCoordinates);

            if (textArea.ContainsPoint(pointInTextArea))
            {
                return pointInTextArea;            
            }
            else
            {
                Grid textAreaHostGrid = view.Presenter.TextAreaHostGrid;

                double x = pointInTextArea.X;

                if (x < 0)
                    x = 0;
                else if (x > textAreaHostGrid.ActualWidth)
                    x = textAreaHostGrid.ActualWidth - 1;

                double y = pointInTextArea.Y;

                if (y < 0)
                    y = 0;
                else if (y > textAreaHostGrid.ActualHeight)
                    y = textAreaHostGrid.ActualHeight - 1;

                return new Point(x, y);
            }
        }
		#endregion //GetValidTextAreaPointFromControlPoint

        #region HookDocumentEvents

        private void HookDocumentEvents(RichTextDocument document)
        {
            if (null != document)
            {
                document.PropertyChanged += new PropertyChangedEventHandler(document_PropertyChanged);
                document.ContentChanged += new EventHandler<DocumentContentChangedEventArgs>(document_ContentChanged);
            }
        }
        #endregion //HookDocumentEvents	

        #region InitializeCommanding

        private void InitializeCommanding()
        {
            CommandSourceManager.RegisterCommandTarget(this);

            // It appears that the NotifyCanExecuteChanged call always occurs on a background thread, so at the end of the method, 
            // the commands will try to update their state, but if they contain bindings they will not update.
            CommandSourceManager.NotifyCanExecuteChanged(typeof(RichTextEditorCommand));
        }
        #endregion //InitializeCommanding

        #region InitializeHandlersForFrameworkCommands
        private static void InitializeHandlersForFrameworkCommands()
        {
            RegisterClassCommandBinding(ApplicationCommands.Cut, RichTextEditorCommandType.Cut);
            RegisterClassCommandBinding(ApplicationCommands.Copy, RichTextEditorCommandType.Copy);
            RegisterClassCommandBinding(ApplicationCommands.Paste, RichTextEditorCommandType.Paste);
            RegisterClassCommandBinding(ApplicationCommands.Undo, RichTextEditorCommandType.Undo);
            RegisterClassCommandBinding(ApplicationCommands.Redo, RichTextEditorCommandType.Redo);
            RegisterClassCommandBinding(ApplicationCommands.Delete, RichTextEditorCommandType.Delete);
            RegisterClassCommandBinding(ApplicationCommands.ContextMenu, RichTextEditorCommandType.ContextMenu);

            RegisterClassCommandBinding(EditingCommands.AlignCenter, RichTextEditorCommandType.AlignParagraphContentCenter);
            RegisterClassCommandBinding(EditingCommands.AlignJustify, RichTextEditorCommandType.AlignParagraphContentJustified);
            RegisterClassCommandBinding(EditingCommands.AlignLeft, RichTextEditorCommandType.AlignParagraphContentLeft);
            RegisterClassCommandBinding(EditingCommands.AlignRight, RichTextEditorCommandType.AlignParagraphContentRight);
            RegisterClassCommandBinding(EditingCommands.DecreaseFontSize, RichTextEditorCommandType.ShrinkFont);
            RegisterClassCommandBinding(EditingCommands.IncreaseFontSize, RichTextEditorCommandType.GrowFont);
            RegisterClassCommandBinding(EditingCommands.DecreaseIndentation, RichTextEditorCommandType.DecreaseIndentLevel);
            RegisterClassCommandBinding(EditingCommands.IncreaseIndentation, RichTextEditorCommandType.IncreaseIndentLevel);

            RegisterClassCommandBinding(EditingCommands.Delete, RichTextEditorCommandType.Delete);
            RegisterClassCommandBinding(EditingCommands.DeleteNextWord, RichTextEditorCommandType.DeleteNextWord);
            RegisterClassCommandBinding(EditingCommands.DeletePreviousWord, RichTextEditorCommandType.DeletePreviousWord);
            RegisterClassCommandBinding(EditingCommands.MoveDownByLine, RichTextEditorCommandType.MoveDown);
            RegisterClassCommandBinding(EditingCommands.MoveUpByLine, RichTextEditorCommandType.MoveUp);
            RegisterClassCommandBinding(EditingCommands.MoveDownByPage, RichTextEditorCommandType.MoveDownByPage);
            RegisterClassCommandBinding(EditingCommands.MoveUpByPage, RichTextEditorCommandType.MoveUpByPage);
            RegisterClassCommandBinding(EditingCommands.MoveRightByCharacter, RichTextEditorCommandType.MoveToNextCharacter);
            RegisterClassCommandBinding(EditingCommands.MoveLeftByCharacter, RichTextEditorCommandType.MoveToPreviousCharacter);
            RegisterClassCommandBinding(EditingCommands.MoveRightByWord, RichTextEditorCommandType.MoveToNextWord);
            RegisterClassCommandBinding(EditingCommands.MoveLeftByWord, RichTextEditorCommandType.MoveToPreviousWord);
            RegisterClassCommandBinding(EditingCommands.MoveToDocumentStart, RichTextEditorCommandType.MoveToStartOfDocument);
            RegisterClassCommandBinding(EditingCommands.MoveToDocumentEnd, RichTextEditorCommandType.MoveToEndOfDocument);
            RegisterClassCommandBinding(EditingCommands.MoveToLineStart, RichTextEditorCommandType.MoveToStartOfLine);
            RegisterClassCommandBinding(EditingCommands.MoveToLineEnd, RichTextEditorCommandType.MoveToEndOfLine);

            RegisterClassCommandBinding(EditingCommands.SelectUpByLine, RichTextEditorCommandType.SelectUp);
            RegisterClassCommandBinding(EditingCommands.SelectDownByLine, RichTextEditorCommandType.SelectDown);
            RegisterClassCommandBinding(EditingCommands.SelectDownByPage, RichTextEditorCommandType.SelectDownByPage);
            RegisterClassCommandBinding(EditingCommands.SelectUpByPage, RichTextEditorCommandType.SelectUpByPage);
            RegisterClassCommandBinding(EditingCommands.SelectRightByCharacter, RichTextEditorCommandType.SelectNextCharacter);
            RegisterClassCommandBinding(EditingCommands.SelectLeftByCharacter, RichTextEditorCommandType.SelectPreviousCharacter);
            RegisterClassCommandBinding(EditingCommands.SelectToDocumentStart, RichTextEditorCommandType.SelectToStartOfDocument);
            RegisterClassCommandBinding(EditingCommands.SelectToDocumentEnd, RichTextEditorCommandType.SelectToEndOfDocument);
            RegisterClassCommandBinding(EditingCommands.SelectToLineStart, RichTextEditorCommandType.SelectToStartOfLine);
            RegisterClassCommandBinding(EditingCommands.SelectToLineEnd, RichTextEditorCommandType.SelectToEndOfLine);

            RegisterClassCommandBinding(EditingCommands.ToggleBold, RichTextEditorCommandType.ToggleBoldFormatting);
            RegisterClassCommandBinding(EditingCommands.ToggleItalic, RichTextEditorCommandType.ToggleItalicFormatting);
            RegisterClassCommandBinding(EditingCommands.ToggleUnderline, RichTextEditorCommandType.ToggleSingleUnderlineFormatting);
            RegisterClassCommandBinding(EditingCommands.ToggleInsert, RichTextEditorCommandType.ToggleInsert);
            RegisterClassCommandBinding(EditingCommands.ToggleSubscript, RichTextEditorCommandType.ToggleSubscript);
            RegisterClassCommandBinding(EditingCommands.ToggleSuperscript, RichTextEditorCommandType.ToggleSuperscript);
            RegisterClassCommandBinding(EditingCommands.Backspace, RichTextEditorCommandType.Backspace);

            RegisterClassCommandBinding(EditingCommands.ToggleBullets, RichTextEditorCommandType.ToggleBullets);
            RegisterClassCommandBinding(EditingCommands.ToggleNumbering, RichTextEditorCommandType.ToggleNumbering);
        }
        #endregion //InitializeHandlersForFrameworkCommands

        /// <summary>
        /// Each standard WPF command is bound at class level to the matching editor command, so
        /// Cut, Copy, keyboard navigation and the like work through normal command routing without
        /// per-instance bindings. A new RichTextEditorCommand is built on every query and
        /// execution.
        /// </summary>
        private static void RegisterClassCommandBinding(RoutedUICommand applicationCommand, RichTextEditorCommandType richTextEditorCommandType)
        {
            CommandManager.RegisterClassCommandBinding(
                typeof(XamRichTextEditor),
                new CommandBinding(applicationCommand, (o, e) =>
                {
                    ((XamRichTextEditor)o).HandleFrameworkCommandExecute(richTextEditorCommandType, e);
                },
                (o, e) =>
                {
                    ((XamRichTextEditor)o).HandleFrameworkCommandCanExecute(richTextEditorCommandType, e);
                }));
        }

        #region HandleFrameworkCommandExecute

        private void HandleFrameworkCommandExecute(RichTextEditorCommandType richTextEditorCommandType, ExecutedRoutedEventArgs e)
        {
            var cmd = new RichTextEditorCommand(richTextEditorCommandType);
            cmd.Execute(this);
        }
        #endregion //HandleFrameworkCommandExecute	

        #region HandleFrameworkCommandCanExecute

        private void HandleFrameworkCommandCanExecute(RichTextEditorCommandType richTextEditorCommandType, CanExecuteRoutedEventArgs e)
        {
            var cmd = new RichTextEditorCommand(richTextEditorCommandType);

            e.CanExecute = cmd.CanExecute(this);

            // When the editor cannot run the command, routing continues so that an ancestor with
            // its own binding for the same framework command can handle it.
            if (false == e.CanExecute)
                e.ContinueRouting = true;
        }
        #endregion //HandleFrameworkCommandCanExecute	

		#region NotifyViewsOfDocumentChange

		private void NotifyViewsOfDocumentChange(RichTextDocument oldDocument, RichTextDocument newDocument)
		{
			foreach (RichDocumentView view in this.Views)
			{
				view.OnDocumentChanged(oldDocument, newDocument);
			}
		}
		#endregion //NotifyViewsOfDocumentChange

        #region OnPendingNewDocumentContentChanged

        private void OnPendingNewDocumentContentChanged(object sender, DocumentContentChangedEventArgs e)
        {
			// This can run after the pending info has already been consumed. Without the null
			// check, the access below would fail.
			if (null == _pendingDocumentChangeInfo)
				return;

            _pendingDocumentChangeInfo.NewDocumentContentChangedEventArgs = e;

            // The handler detaches itself after the first capture, so only the first content
            // change made while deferred is kept. Later changes during the same wait are not
            // recorded.
            _pendingDocumentChangeInfo.NewDocument.ContentChanged -= OnPendingNewDocumentContentChanged;
        }

        #endregion //OnPendingNewDocumentContentChanged	
    
		#region NotifyViewsOfDocumentReadOnlyStatusChange

		private void NotifyViewsOfDocumentReadOnlyStatusChange()
		{
			foreach (RichDocumentView view in this.Views)
			{
				view.OnDocumentReadOnlyStatusChange();
			}
		}
		#endregion //NotifyViewsOfDocumentReadOnlyStatusChange

        #region NotifyViewsOfImeStateChange

        private void NotifyViewsOfImeStateChange()
        {
            foreach (RichDocumentView view in this.Views)
            {
                view.OnImeStateChanged();
            }
        }
        #endregion //NotifyViewsOfImeStateChange	
    
		#region OnActualHeightChanged
		
		private void OnActualHeightChanged()
		{
			UpdateScrollBarVisibilityAllViews();
		}
		#endregion //OnActualHeightChanged	

		private static void OnInputMethodPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs args)
		{
			((XamRichTextEditor)dependencyObject).NotifyViewsOfImeStateChange();
		}

        #region ProcessDocumentChange

        private void ProcessDocumentChange(DocumentChangeInfo documentChangeInfo)
        {
            // Views must exist before they are told about the new document. The old document's
            // events are unhooked only after the views have seen the change.
            this.EnsureCorrectNumberOfViewsForCurrentSplitStatus();
            this.NotifyViewsOfDocumentChange(documentChangeInfo.OldDocument, documentChangeInfo.NewDocument);

            this.UnhookDocumentEvents(documentChangeInfo.OldDocument);
            this.HookDocumentEvents(documentChangeInfo.NewDocument);

            // Layout managers built for the old document are disposed so the cache does not keep
            // them alive. Managers for the new document are created on demand.
            RemoveCachedLayoutManagersForDocument(documentChangeInfo.OldDocument);

            RaiseDocumentChanged(new DocumentChangedEventArgs(documentChangeInfo.OldDocument, documentChangeInfo.NewDocument));

            CommandSourceManager.NotifyCanExecuteChanged(typeof(RichTextEditorCommand));

            // The last resolved background is cleared so UpdateDocumentBackground cannot skip the
            // update when the new document resolves to the same ColorInfo as the old one.
            _lastDocumentBackgroundResolved = null;
            UpdateDocumentBackground();
 
            // Undo logging is stopped on every new document while undo is disabled, because the
            // IsUndoEnabled callback only acts on the document present when the property changes.
            if (false == this.IsUndoEnabled && null != documentChangeInfo.NewDocument)
                documentChangeInfo.NewDocument.StopUndoLogging();

            //maintain the current caret position when switching documents within the page
            this.Dispatcher.BeginInvoke(new Action(() => 
            {
                foreach (RichDocumentView view in this.Views)
                {
                    view.Caret.InitializeLocation();
                }
            }));
        }
        #endregion //ProcessDocumentChange	
    
        #region RemoveAllViews

        private void RemoveAllViews()
        {
            // We shouldn't assume a max of 2 views.
            //
            ObservableCollection<RichDocumentView> views = this.Views;
            // Views are removed from the end so removal does not shift the indexes still to be
            // visited. No limit of two views is assumed.
            for (int i = views.Count - 1; i > -1; i-- )
            {
                RemoveView(views[i]);
            }
        }
        #endregion //RemoveAllViews

        #region RemoveCachedLayoutManagersForDocument

        private void RemoveCachedLayoutManagersForDocument(RichTextDocument document)
        {
            if (null == document)
                return;

            var cache = this.LayoutManagerCache;
            List<LayoutManagerCacheKey> keysToRemove = new List<LayoutManagerCacheKey>();

            // Keys are collected first because the cache cannot be modified while its Keys are
            // enumerated. Each removed manager is disposed before its entry is dropped.
            foreach( var key in cache.Keys )
            {
                if( key.Document == document )
                    keysToRemove.Add(key);
            }

            foreach (var key in keysToRemove)
            {
                cache[key].Dispose();
                cache.Remove(key);
            }
        }

        #endregion //RemoveCachedLayoutManagersForDocument

        #region RemoveView
        private void RemoveView(RichDocumentView view)
        {
            // Margin presenters are removed before the view presenter leaves the panel.
            view.Presenter.RemoveAllMarginPresenters();
            RichDocumentViewLayoutPanel.RemoveViewPresenter(view.Presenter);
            Views.Remove(view);
        }
        #endregion //RemoveView

		#region TriggerAsyncDocumentChangeProcessing

		private void TriggerAsyncDocumentChangeProcessing()
		{
			if (null != this._pendingDocumentChangeInfo)
			{
				// Measure calls this on every pass, but work happens only while a Document change
				// is still waiting because it was set before the template was applied. The lambda
				// clears the pending info so the change is applied once. It then replays any
				// content change that was captured while deferred, so listeners still see it.
				Action ProcessPendingChangeInfo = () =>
				{
					if (this._pendingDocumentChangeInfo != null)
					{
						this.ProcessDocumentChange(_pendingDocumentChangeInfo);

						DocumentContentChangedEventArgs args = _pendingDocumentChangeInfo.NewDocumentContentChangedEventArgs;
						this._pendingDocumentChangeInfo = null;

						// Raise the content changed again.
						// 
						if (null != args)
							this.RaiseDocumentContentChanged(args);
					}
				};

				if (null != _richDocumentViewLayoutPanel)
					ProcessPendingChangeInfo();

				// This always queues a second run, even when the first ran just now. The lambda
				// re-checks the pending info, so whichever run comes second does nothing. When the
				// panel does not exist yet, only the queued run can apply the change.
				this.Dispatcher.BeginInvoke(new Action(() =>
				{
					ProcessPendingChangeInfo();
				}));
			}
		}
		#endregion //TriggerAsyncDocumentChangeProcessing

        #region UnhookDocumentEvents

        private void UnhookDocumentEvents(RichTextDocument document)
        {
            if (null != document)
            {
                document.PropertyChanged -= new PropertyChangedEventHandler(document_PropertyChanged);
                document.ContentChanged -= new EventHandler<DocumentContentChangedEventArgs>(document_ContentChanged);
            }
        }
        #endregion //UnhookDocumentEvents	

        #region UpdateDocumentBackground

        private void UpdateDocumentBackground()
        {
            // With no document, the background falls back to the registered default brush.
            if (null == Document)
            {
                this.ClearValue(DocumentBackgroundProperty);
                _lastDocumentBackgroundResolved = null;
                return;
            }

            var backgroundResolved = Document.BackgroundResolved;

            // The brush is reassigned only when the resolved background differs from the last one
            // applied, which avoids needless invalidation on every property change.
            if (backgroundResolved != _lastDocumentBackgroundResolved)
            {
				this.DocumentBackground = GetBrushFromColorInfo(backgroundResolved, this.Document,
					AutomaticColorUsageType.BackgroundColorAuto);
                _lastDocumentBackgroundResolved = backgroundResolved;
            }
        }

        #endregion //UpdateDocumentBackground	

        #region UpdateScrollbarRangesForAllViews

        /// <summary>
        /// The async argument has no effect; ranges are always updated synchronously.
        /// </summary>
        private void UpdateScrollbarRangesForAllViews(bool async = false)
        {
            foreach (RichDocumentView documentView in this.Views)
            {
                documentView.ScrollManager.UpdateScrollBarRanges();
            }
        }
        #endregion //UpdateScrollbarRangesForAllViews	

        #region VerifyInactiveDocumentView

        /// <summary>
        /// The inactive view is whichever of the first two views is not active. With fewer than two
        /// views, there is none. It is recomputed whenever the views collection changes or the
        /// active view changes.
        /// </summary>
        private void VerifyInactiveDocumentView()
        {
            ObservableCollection<RichDocumentView> views = this.Views;
            if (views.Count > 1)
            {
                if (views[0] != this.ActiveDocumentView)
                    this.InactiveDocumentView = views[0];
                else if (views[1] != this.ActiveDocumentView)
                    this.InactiveDocumentView = views[1];
                else
                    this.InactiveDocumentView = null;
            }
            else
            {
                this.InactiveDocumentView = null;
            }
        }
        #endregion //VerifyInactiveDocumentView	

        #region VerifyMiniSplitterVisibility

        private void VerifyMiniSplitterVisibility()
        {
            if (this.AllowDocumentViewSplitting)
            {
                // While measured with unbounded height, the mini splitter is hidden because there
                // is no fixed height to split. Throughout this method, the mini splitter is never
                // collapsed while a mini-split drag is in progress; OnSplitOperationEnded calls
                // this again to apply the final state.
                if (_measuredWithInfiniteHeight)
                {
                    if ( CurrentActiveSplitterType.Mini != _currentActiveSplitterType )
                    {
                        this.HorizontalMiniSplitterVisibility = Visibility.Collapsed;
                    }
                }
                else if (false == this.IsDocumentViewSplit)
                {
                    this.HorizontalMiniSplitterVisibility = Visibility.Visible;
                }
                else if (CurrentActiveSplitterType.Mini != _currentActiveSplitterType)
                {
                    this.HorizontalMiniSplitterVisibility = Visibility.Collapsed;
                }
            }
            else if ( CurrentActiveSplitterType.Mini != _currentActiveSplitterType )
            {
                this.HorizontalMiniSplitterVisibility = Visibility.Collapsed;
            }
        }
        #endregion //VerifyMiniSplitterVisibility	

        #region VerifySplitStatus

        private void VerifySplitStatus()
        {
            if (null == this._richDocumentViewLayoutPanel)
                return;

            if (false == this.IsInitialized)
                return;

            // A split requested from outside recenters the splitter at half the height. A split
            // driven internally through IsDocumentViewSplitInternal keeps the current position.
            // The flag is consumed here so it affects only this one change.
            if (false == this._splitStatusSetInternally)
                this.RichDocumentViewLayoutPanel.HorizontalSplitterPosition = 0.5;

            this._splitStatusSetInternally = false;
            this.VerifySplitterVisibility();
            this.VerifyMiniSplitterVisibility();

            this.EnsureCorrectNumberOfViewsForCurrentSplitStatus();


            CommandSourceManager.NotifyCanExecuteChanged(typeof(RichTextEditorCommand));
        }
        #endregion //VerifySplitStatus	

        #region VerifySplitterVisibility

        private void VerifySplitterVisibility()
        {
            // The regular splitter stays visible while split. When not split, it is collapsed
            // unless a regular-splitter drag is still in progress.
            if (this.IsDocumentViewSplit)
            {
                this.HorizontalSplitterVisibility = Visibility.Visible;
            }
            else if (CurrentActiveSplitterType.Regular != _currentActiveSplitterType)
            {
                this.HorizontalSplitterVisibility = Visibility.Collapsed;
            }
        }
        #endregion //VerifySplitterVisibility	

        #region _views_CollectionChanged

        void _views_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            this.VerifyInactiveDocumentView();
        }
        #endregion //_views_CollectionChanged	
    
        #region XamRichTextEditor_Loaded

        void XamRichTextEditor_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            _isLoaded = true;
            // The handler detaches after the first Loaded event. Later reloads do not create
            // another ActualHeight tracker.
            this.Loaded -= new System.Windows.RoutedEventHandler(XamRichTextEditor_Loaded);

			// Scroll bar visibility depends on the editor's height, so it is recomputed whenever
			// ActualHeight changes.
			_actualHeightPropertyTracker = new PropertyValueTracker(this, "ActualHeight", this.OnActualHeightChanged);
        }
        #endregion //XamRichTextEditor_Loaded	

		#region CreateDocForPreJittingFormatProviders
		/// <summary>
		/// A short sample document gives each provider something to serialize during the pre-JIT
		/// pass.
		/// </summary>
		private static RichTextDocument CreateDocForPreJittingFormatProviders()
		{
			RichTextDocument doc = new RichTextDocument();
			string styleName;
			doc.AppendText(
				"ABC",
				out styleName,
				false,
				null,
				null,
				true);
			return doc;
		} 
		#endregion

		#endregion Private Methods
    
    #region DocumentChangeInfo private class

        /// <summary>
        /// Holds a Document change that arrived before the layout panel existed, together with the
        /// first content change of the new document seen while waiting.
        /// </summary>
        private class DocumentChangeInfo
        {
            internal DocumentChangeInfo(RichTextDocument oldDocument, RichTextDocument newDocument)
            {
                this.OldDocument = oldDocument;
                this.NewDocument = newDocument;
            }

            internal RichTextDocument OldDocument
			{
				get;
				set;
			}

			internal RichTextDocument NewDocument
			{
				get;
				set;
			}
		
            internal DocumentContentChangedEventArgs NewDocumentContentChangedEventArgs 
			{ 
				get; 
				set; 
			}
        }
		#endregion // DocumentChangeInfo class

		#region LayoutManagerCacheKey private struct
        /// <summary>
        /// Identifies one cached layout manager by layout style and document identity.
        /// </summary>
        private struct LayoutManagerCacheKey : IEquatable<LayoutManagerCacheKey>
        {
            RichDocumentViewLayoutStyle _layoutStyle;
            RichTextDocument _document;

            internal LayoutManagerCacheKey(RichDocumentViewLayoutStyle layoutStyle, RichTextDocument document)
            {
                _layoutStyle = layoutStyle;
                _document = document;
            }

            public override int GetHashCode()
            {
                // The hash combines the layout style with the document's own hash. Equality
                // compares the document by reference, so two equal document objects still get
                // separate cache entries.
                return _layoutStyle.GetHashCode() ^ _document.GetHashCode();
            }

            public override bool Equals(object obj)
            {
                return (obj is LayoutManagerCacheKey) && (this == (LayoutManagerCacheKey)obj);
            }

            public static bool operator ==(LayoutManagerCacheKey item1, LayoutManagerCacheKey item2)
            {
                // The document is compared as an object so that an overloaded equality operator on
                // RichTextDocument is never used. Identity is what ties a layout manager to its
                // document.
                return item1._layoutStyle == item2._layoutStyle && (object)item1._document == (object)item2._document;
            }

            public static bool operator !=(LayoutManagerCacheKey item1, LayoutManagerCacheKey item2)
            {
                return !(item1 == item2);
            }

            public bool Equals(LayoutManagerCacheKey other)
            {
                return this == other;
            }

            internal RichTextDocument Document { get { return _document; } }
        }

		#endregion //LayoutManagerCacheKey private struct

		#region CurrentActiveSplitterType private enum

		/// <summary>
		/// Records which splitter, if any, the user is dragging right now.
		/// </summary>
		private enum CurrentActiveSplitterType
		{
			None = 0,
			Regular = 1,
			Mini = 2,
		}

		#endregion //CurrentActiveSplitterType private enum

		#region ICommandTarget Members

		object ICommandTarget.GetParameter(Infragistics.Controls.CommandSource source)
        {
            // Only RichTextEditorCommands receive the editor as their parameter; all other
            // commands get null.
            if (source.Command is RichTextEditorCommand)
                return this;

            return null;
        }

		bool ICommandTarget.SupportsCommand(ICommand command)
		{
            CommandBase cmd = command as CommandBase;
            // When a command source names a specific target, only that editor instance accepts it.
            // Without a target, every editor supports all RichTextEditorCommands.
            if (cmd != null && cmd.CommandSource != null && cmd.CommandSource.Parameter != null)
                return cmd.CommandSource.Parameter == this;

			return command is RichTextEditorCommand;
		}

		#endregion ICommandTarget Members

        #region IRichTextEditor Members

        Rect[] IRichTextEditor.ViewPorts
        {
            get
            {
                // One viewport is returned for each view, in view order: upper first when the
                // document is split.
                int size = this.Views.Count;
                Rect[] viewPorts = new Rect[size];
                for (int idx = 0; idx < size; idx++)
                {
                    viewPorts[idx] = Views[idx].GetOverallLayoutRectOfTextLayerViewport();
                }

                return viewPorts;
            }            
        }

        #endregion //IRichTextEditor Members

		#region Events
            /// <summary>
            /// Raised when the value of the <see cref="XamRichTextEditor.ActiveDocumentView"/> property is changed.
            /// </summary>
			public event EventHandler<ActiveDocumentViewChangedEventArgs> ActiveDocumentViewChanged;

		/// <summary>
		/// Called when the <see cref="XamRichTextEditor.ActiveDocumentView"/> property has changed.
		/// </summary>		
		/// <param name="args">A <see cref="ActiveDocumentViewChangedEventArgs"/> that contains the event data.</param>
		protected virtual void OnActiveDocumentViewChanged(ActiveDocumentViewChangedEventArgs args)
		{
			EventHandler<ActiveDocumentViewChangedEventArgs> handler = this.ActiveDocumentViewChanged;

			if (null != handler)
				handler(this, args);
		}

		/// <summary>
		/// Called when the <see cref="XamRichTextEditor.ActiveDocumentView"/> property has changed.
		/// </summary>
		/// <param name="args">A <see cref="ActiveDocumentViewChangedEventArgs"/> that contains the event data.</param>
		internal void RaiseActiveDocumentViewChanged(ActiveDocumentViewChangedEventArgs args)
		{
			this.OnActiveDocumentViewChanged(args);
		}

		/// <summary>
		/// Raised before clipboard operation is about to be executed. 
		/// </summary>
		public event EventHandler<RichTextClipboardOperationCancelEventArgs> ClipboardOperationExecuting;

		/// <summary>
		/// Called before clipboard operation is about to be executed.
		/// </summary>		
		/// <param name="args">A <see cref="RichTextClipboardOperationCancelEventArgs"/> that contains the event data.</param>
		protected virtual void OnClipboardOperationExecuting(RichTextClipboardOperationCancelEventArgs args)
		{
			EventHandler<RichTextClipboardOperationCancelEventArgs> handler = this.ClipboardOperationExecuting;

			if (null != handler)
				handler(this, args);
		}

		/// <summary>
		/// Called before clipboard operation is about to be executed.
		/// </summary>
		/// <param name="args">A <see cref="RichTextClipboardOperationCancelEventArgs"/> that contains the event data.</param>
		internal void RaiseClipboardOperationExecuting(RichTextClipboardOperationCancelEventArgs args)
		{
			this.OnClipboardOperationExecuting(args);
		}

		/// <summary>
		/// Raised after a clipboard operation has executed.
		/// </summary>
		public event EventHandler<RichTextClipboardOperationEventArgs> ClipboardOperationExecuted;

		/// <summary>
		/// Called after a clipboard operation has executed.
		/// </summary>		
		/// <param name="args">A <see cref="RichTextClipboardOperationEventArgs"/> that contains the event data.</param>
		protected virtual void OnClipboardOperationExecuted(RichTextClipboardOperationEventArgs args)
		{
			EventHandler<RichTextClipboardOperationEventArgs> handler = this.ClipboardOperationExecuted;

			if (null != handler)
				handler(this, args);
		}

		/// <summary>
		/// Called after a clipboard operation has executed.
		/// </summary>
		/// <param name="args">A <see cref="RichTextClipboardOperationEventArgs"/> that contains the event data.</param>
		internal void RaiseClipboardOperationExecuted(RichTextClipboardOperationEventArgs args)
		{
			this.OnClipboardOperationExecuted(args);
		}

		/// <summary>
		/// Raised before a context menu is about to open.
		/// </summary>
		public event EventHandler<ContextMenuOpeningEventArgs> ContextMenuOpening;

		/// <summary>
		/// Called before a context menu is about to open.
		/// </summary>		
		/// <param name="args">A <see cref="ContextMenuOpeningEventArgs"/> that contains the event data.</param>
		protected virtual void OnContextMenuOpening(ContextMenuOpeningEventArgs args)
		{
			EventHandler<ContextMenuOpeningEventArgs> handler = this.ContextMenuOpening;

			if (null != handler)
				handler(this, args);
		}

		/// <summary>
		/// Called before a context menu is about to open.
		/// </summary>
		/// <param name="args">A <see cref="ContextMenuOpeningEventArgs"/> that contains the event data.</param>
		internal void RaiseContextMenuOpening(ContextMenuOpeningEventArgs args)
		{
			this.OnContextMenuOpening(args);
		}

		/// <summary>
		/// Raised before a context menu is closed.
		/// </summary>
		public event EventHandler<ContextMenuClosingEventArgs> ContextMenuClosing;

		/// <summary>
		/// Called before a context menu is about to close.
		/// </summary>		
		/// <param name="args">A <see cref="ContextMenuClosingEventArgs"/> that contains the event data.</param>
		protected virtual void OnContextMenuClosing(ContextMenuClosingEventArgs args)
		{
			EventHandler<ContextMenuClosingEventArgs> handler = this.ContextMenuClosing;

			if (null != handler)
				handler(this, args);
		}

		/// <summary>
		/// Called before a context menu is about to close.
		/// </summary>
		/// <param name="args">A <see cref="ContextMenuClosingEventArgs"/> that contains the event data.</param>
		internal void RaiseContextMenuClosing(ContextMenuClosingEventArgs args)
		{
			this.OnContextMenuClosing(args);
		}

        /// <summary>
        /// Raised when the value of the <see cref="Document"/> property is changed.
        /// </summary>
        public event EventHandler<DocumentChangedEventArgs> DocumentChanged;

		/// <summary>
		/// Called when the <see cref="Document"/> property has changed.
		/// </summary>		
		/// <param name="args">A <see cref="DocumentChangedEventArgs"/> that contains the event data.</param>
		protected virtual void OnDocumentChanged(DocumentChangedEventArgs args)
		{
			EventHandler<DocumentChangedEventArgs> handler = this.DocumentChanged;

			if (null != handler)
				handler(this, args);
		}

		/// <summary>
		/// Called when the <see cref="Document"/> property has changed.
		/// </summary>
		/// <param name="args">A <see cref="DocumentChangedEventArgs"/> that contains the event data.</param>
		internal void RaiseDocumentChanged(DocumentChangedEventArgs args)
		{
			this.OnDocumentChanged(args);
		}
		
		/// <summary>
		/// Raised when a change is made to the document.
		/// </summary>
		public event EventHandler<DocumentContentChangedEventArgs> DocumentContentChanged;

		/// <summary>
		/// Called when a content change is made to the <see cref="Document"/>.
		/// </summary>		
		/// <param name="args">A <see cref="DocumentContentChangedEventArgs"/> that contains the event data.</param>
		protected virtual void OnDocumentContentChanged(DocumentContentChangedEventArgs args)
		{
			EventHandler<DocumentContentChangedEventArgs> handler = this.DocumentContentChanged;

			if (null != handler)
				handler(this, args);
		}

		/// <summary>
		/// Called when a document change is made to the <see cref="Document"/>.
		/// </summary>
		/// <param name="args">A <see cref="DocumentContentChangedEventArgs"/> that contains the event data.</param>
		internal void RaiseDocumentContentChanged(DocumentContentChangedEventArgs args)
		{
			this.OnDocumentContentChanged(args);
		}

		/// <summary>
		/// Raised when the user clicks on a hyperlink in the editor.
		/// </summary>
		public event EventHandler<HyperlinkExecutingEventArgs> HyperlinkExecuting;

		/// <summary>
		/// Called when the user has clicked a hyperlink in the editor.
		/// </summary>		
		/// <param name="args">A <see cref="HyperlinkExecutingEventArgs"/> that contains the event data.</param>
		protected virtual void OnHyperlinkExecuting(HyperlinkExecutingEventArgs args)
		{
			EventHandler<HyperlinkExecutingEventArgs> handler = this.HyperlinkExecuting;

			if (null != handler)
				handler(this, args);
		}

		/// <summary>
		/// Called when the user has clicked a hyperlink in the editor.
		/// </summary>
		/// <param name="args">A <see cref="HyperlinkExecutingEventArgs"/> that contains the event data.</param>
		internal void RaiseHyperlinkExecuting(HyperlinkExecutingEventArgs args)
		{
			this.OnHyperlinkExecuting(args);
		}

		/// <summary>
		/// Raised when the <see cref="Selection"/> of the <see cref="XamRichTextEditor"/> is changed.
		/// </summary>
		public event EventHandler<RichTextSelectionChangedEventArgs> SelectionChanged;

		/// <summary>
		/// Called when the <see cref="Selection"/> of the <see cref="XamRichTextEditor"/> has changed.
		/// </summary>		
		/// <param name="args">A <see cref="RichTextSelectionChangedEventArgs"/> that contains the event data.</param>
		protected virtual void OnSelectionChanged(RichTextSelectionChangedEventArgs args)
		{
			EventHandler<RichTextSelectionChangedEventArgs> handler = this.SelectionChanged;

			if (null != handler)
				handler(this, args);
		}

		/// <summary>
		/// Called when the <see cref="Selection"/> of the <see cref="XamRichTextEditor"/> has changed.
		/// </summary>
		/// <param name="args">A <see cref="RichTextSelectionChangedEventArgs"/> that contains the event data.</param>
		internal void RaiseSelectionChanged(RichTextSelectionChangedEventArgs args)
		{
			this.OnSelectionChanged(args);
		}

		/// <summary>
		/// Raised when the value of the <see cref="IsDocumentViewSplit"/> property is changed.
		/// </summary>
		public event EventHandler<SplitStatusChangedEventArgs> SplitStatusChanged;

		/// <summary>
		/// Called when the <see cref="IsDocumentViewSplit"/> property has changed.
		/// </summary>		
		/// <param name="args">A <see cref="SplitStatusChangedEventArgs"/> that contains the event data.</param>
		protected virtual void OnSplitStatusChanged(SplitStatusChangedEventArgs args)
		{
			EventHandler<SplitStatusChangedEventArgs> handler = this.SplitStatusChanged;

			if (null != handler)
				handler(this, args);
		}

		/// <summary>
		/// Called when the <see cref="IsDocumentViewSplit"/> property has changed.
		/// </summary>
		/// <param name="args">A <see cref="SplitStatusChangedEventArgs"/> that contains the event data.</param>
		internal void RaiseSplitStatusChanged(SplitStatusChangedEventArgs args)
		{
			this.OnSplitStatusChanged(args);
		}

		/// <summary>
		/// Raised after a view is loaded.
		/// </summary>
		public event EventHandler<ViewEventArgs> ViewLoaded;

		/// <summary>
		/// Called after a view has loaded.
		/// </summary>		
		/// <param name="args">A <see cref="ViewEventArgs"/> that contains the event data.</param>
		protected virtual void OnViewLoaded(ViewEventArgs args)
		{
			EventHandler<ViewEventArgs> handler = this.ViewLoaded;

			if (null != handler)
				handler(this, args);
		}

		/// <summary>
		/// Called after a view has loaded
		/// </summary>
		/// <param name="args">A <see cref="ViewEventArgs"/> that contains the event data.</param>
		internal void RaiseViewLoaded(ViewEventArgs args)
		{
			this.OnViewLoaded(args);
		}

		/// <summary>
		/// Raised after a view is unloaded.
		/// </summary>
		public event EventHandler<ViewEventArgs> ViewUnloaded;

		/// <summary>
		/// Called after a view has unloaded
		/// </summary>		
		/// <param name="args">A <see cref="ViewEventArgs"/> that contains the event data.</param>
		protected virtual void OnViewUnloaded(ViewEventArgs args)
		{
			EventHandler<ViewEventArgs> handler = this.ViewUnloaded;

			if (null != handler)
				handler(this, args);
		}

		/// <summary>
		/// Called after a view has unloaded.
		/// </summary>
		/// <param name="args">A <see cref="ViewEventArgs"/> that contains the event data.</param>
		internal void RaiseViewUnloaded(ViewEventArgs args)
		{
			this.OnViewUnloaded(args);
		}

		#endregion Events
	}
}
