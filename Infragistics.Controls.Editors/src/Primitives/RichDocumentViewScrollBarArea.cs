/*
 * Hosts one scroll bar and, in the vertical case, a mini splitter for a rich document view, and
 * wires these templated parts into the view when the template is applied. OnApplyTemplate finds
 * the owning document view and requires both template parts. It hands the scroll bar to the view's
 * ScrollManager as its vertical or horizontal bar, then asks the manager to refresh ranges and
 * then values. ScrollBarVisibility follows the view's matching property through a one-way binding,
 * and Orientation chooses both this wiring and the Vertical or Horizontal visual state.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Infragistics.Controls.Editors.Primitives
{
	[TemplatePart(Name = RichDocumentViewScrollBarArea.MiniSplitterName, Type = typeof(RichDocumentViewMiniSplitter))]
	[TemplatePart(Name = RichDocumentViewScrollBarArea.ScrollBarName, Type = typeof(ScrollBar))]
	public class RichDocumentViewScrollBarArea : Control
	{
		#region Private Members

		/// <summary>
		/// Template part names. The as-casts yield null when a part is absent or has the wrong
		/// type, and OnApplyTemplate then throws InvalidOperationException.
		/// </summary>
		private const string MiniSplitterName = "MiniSplitter";
		private const string ScrollBarName = "ScrollBar";

		private RichDocumentViewMiniSplitter _miniSplitter;
		private ScrollBar _scrollBar;

		/// <summary>
		/// Set in OnApplyTemplate. RichTextEditor dereferences it, so that property only works
		/// after the template has been applied.
		/// </summary>
		private RichDocumentView _documentView;
        #endregion //Private Members

        #region Dependency Properties

        /// <summary>
		/// Identifies the <see cref="Orientation"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty OrientationProperty = DependencyPropertyUtilities.Register("Orientation",
			typeof(Orientation), typeof(RichDocumentViewScrollBarArea),
			DependencyPropertyUtilities.CreateMetadata(KnownBoxes.OrientationVerticalBox,
			new PropertyChangedCallback(OnOrientationPropertyChanged)));

		/// <summary>
		/// Identifies the 'ScrollBarVisibility' dependency property
		/// </summary>
		public static readonly DependencyProperty ScrollBarVisibilityProperty = DependencyPropertyUtilities.Register("ScrollBarVisibility",
			typeof(Visibility), typeof(RichDocumentViewScrollBarArea),
			DependencyPropertyUtilities.CreateMetadata(KnownBoxes.VisibilityCollapsedBox));

		#endregion //Dependency Properties

		#region Constructor

		/// <summary>
		/// Registers the default style key so the control gets its theme template, and turns
		/// Focusable off so the area itself is not a keyboard focus target.
		/// </summary>
		static RichDocumentViewScrollBarArea()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(RichDocumentViewScrollBarArea), new System.Windows.FrameworkPropertyMetadata(typeof(RichDocumentViewScrollBarArea)));
			Control.FocusableProperty.OverrideMetadata(typeof(RichDocumentViewScrollBarArea), new System.Windows.FrameworkPropertyMetadata(false));
		}
#endregion //Constructor

		#region Base Overrides

		/// <summary>
		/// OnApplyTemplate override
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// Resolved first because the ScrollManager lookup and the visibility binding below
			// both go through DocumentView.
			this._documentView = RichTextEditorUtilities.GetDocumentViewForElement(this);

			this._miniSplitter = this.GetTemplateChild(MiniSplitterName) as RichDocumentViewMiniSplitter;

			if (null == this._miniSplitter)
				throw new InvalidOperationException(RichTextEditorUtilities.GetString("LE_MissingTemplatePart", MiniSplitterName, typeof(RichDocumentViewMiniSplitter).Name, typeof(RichDocumentViewScrollBarArea).Name));

			// Only a vertical area shows the mini splitter, and its visibility tracks the editor's
			// HorizontalMiniSplitterVisibility. A horizontal area always collapses it.
			if (this.Orientation == Orientation.Vertical)
				this.BindMiniSplitterVisibility(this._miniSplitter, XamRichTextEditor.HorizontalMiniSplitterVisibilityProperty);
			else
				this._miniSplitter.Visibility = Visibility.Collapsed;

			ScrollManager scrollManager = this.DocumentView.ScrollManager;

			this._scrollBar = this.GetTemplateChild(ScrollBarName) as ScrollBar;

			if (null == this._scrollBar)
				throw new InvalidOperationException(RichTextEditorUtilities.GetString("LE_MissingTemplatePart", ScrollBarName, typeof(ScrollBar).Name, typeof(RichDocumentViewScrollBarArea).Name));

			// Orientation is read only here. A later change to it switches the visual state but
			// leaves the scroll bar registered in its first role.
			if (this.Orientation == Orientation.Vertical)
				scrollManager.VerticalScrollBar = this._scrollBar;
			else
				scrollManager.HorizontalScrollBar = this._scrollBar;

			// Brings the newly registered bar in line with the manager's current extent and
			// position, with ranges first and values second.
			scrollManager.UpdateScrollBarRanges();
			scrollManager.UpdateScrollBarValues();

			// ScrollBarVisibility follows the view's HorizontalScrollBarVisibility or
			// VerticalScrollBarVisibility, replacing the Collapsed default. A local set of
			// ScrollBarVisibility would remove this one-way binding.
			System.Windows.Data.Binding binding = new System.Windows.Data.Binding();
			binding.Source = this.DocumentView;
			binding.Mode = BindingMode.OneWay;
			binding.Path = this.Orientation == Orientation.Horizontal
				? new PropertyPath("HorizontalScrollBarVisibility")
				: new PropertyPath("VerticalScrollBarVisibility");
			this.SetBinding(RichDocumentViewScrollBarArea.ScrollBarVisibilityProperty, binding);

			// Set explicitly because the Orientation callback does not run for the default
			// Vertical value.
			this.EnsureVisualStates();
		}
		#endregion //Base Overrides

		#region Event Handlers & Callbacks

		private static void OnOrientationPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			RichDocumentViewScrollBarArea area = obj as RichDocumentViewScrollBarArea;
			area.EnsureVisualStates();
		}

		#endregion //Event Handlers & Callbacks

		#region Properties

		#region Public Properties

		/// <summary>
		/// Gets/sets the orientation of the area.
		/// </summary>
		/// <seealso cref="OrientationProperty"/>
		public Orientation Orientation
		{
			get
			{
				return (Orientation)this.GetValue(OrientationProperty);
			}
			set
			{
				this.SetValue(OrientationProperty, value);
			}
		}

		/// <summary>
		/// Gets/set if the scrollbalrs visible.
		/// </summary>
		/// <seealso cref="ScrollBarVisibilityProperty"/>
		public Visibility ScrollBarVisibility
		{
			get { return (Visibility)this.GetValue(RichDocumentViewScrollBarArea.ScrollBarVisibilityProperty); }
			set { this.SetValue(RichDocumentViewScrollBarArea.ScrollBarVisibilityProperty, value); }
		}

		#endregion //Public Properties

		#region Internal Properties

		internal RichDocumentView DocumentView
		{
			get
			{
				return this._documentView;
			}
		}

		internal RichDocumentViewMiniSplitter MiniSplitter
		{
			get { return this._miniSplitter; }
		}

		internal ScrollBar ScrollBar
		{
			get { return this._scrollBar; }
		}

		/// <summary>
		/// Valid only after OnApplyTemplate has resolved the view. BindMiniSplitterVisibility uses
		/// it as the binding source.
		/// </summary>
		internal XamRichTextEditor RichTextEditor
		{
			get { return this._documentView.RichTextEditor; }
		}

		#endregion //Internal Properties

		#endregion //Properties

		#region Methods

		/// <summary>
		/// Uses the registered name of sourceVisibilityProperty as the binding path, so the
		/// splitter's Visibility follows that editor property one way.
		/// </summary>
		private void BindMiniSplitterVisibility(RichDocumentViewMiniSplitter splitter, DependencyProperty sourceVisibilityProperty)
		{
			splitter.SetBinding(RichDocumentViewMiniSplitter.VisibilityProperty,
				new Binding(DependencyPropertyUtilities.GetName(sourceVisibilityProperty))
				{
					Source = this.RichTextEditor,
					Mode = BindingMode.OneWay
				});
		}
		#endregion //Methods

		#region Private Methods

		/// <summary>
		/// Vertical maps to the Vertical state and any other value to Horizontal, without
		/// transitions.
		/// </summary>
		private void EnsureVisualStates()
		{
			if (this.Orientation == Orientation.Vertical)
				VisualStateManager.GoToState(this, "Vertical", false);
			else
				VisualStateManager.GoToState(this, "Horizontal", false);
		}

        #endregion //Private Methods
    }
}
