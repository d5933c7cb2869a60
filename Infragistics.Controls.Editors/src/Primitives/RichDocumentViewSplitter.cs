/*
 * A draggable splitter control owned by a layout panel of a rich document view. The panel passes
 * itself to the internal constructor. When the optional Thumb template part starts a drag, the
 * splitter forwards the event, together with itself, to that panel's OnSplitterDragStarted.
 * Orientation only selects the Vertical or Horizontal visual state.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Editors.Primitives
{
	[TemplatePart(Name = RichDocumentViewSplitter.ThumbName, Type = typeof(Thumb))]
	public class RichDocumentViewSplitter : Control
	{
		#region Private Members

		/// <summary>
		/// The thumb is looked up by this name. If the part is missing, the splitter simply cannot
		/// start drags.
		/// </summary>
		private const string ThumbName = "Thumb";
		private Thumb _thumb;
		private RichDocumentViewLayoutPanel _layoutPanel;

        #endregion //Private Members

        #region Dependency Properties

		/// <summary>
		/// Identifies the <see cref="Orientation"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty OrientationProperty = DependencyPropertyUtilities.Register("Orientation",
			typeof(Orientation), typeof(RichDocumentViewSplitter),
			DependencyPropertyUtilities.CreateMetadata(KnownBoxes.OrientationVerticalBox,
			new PropertyChangedCallback(OnOrientationPropertyChanged)));

        #endregion //Dependency Properties

        #region Constructor

		static RichDocumentViewSplitter()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(RichDocumentViewSplitter), new System.Windows.FrameworkPropertyMetadata(typeof(RichDocumentViewSplitter)));
		}

		/// <summary>
		/// Splitters are created only together with their owning panel. The panel must be non-null
		/// because every drag start is forwarded to it.
		/// </summary>
		internal RichDocumentViewSplitter(RichDocumentViewLayoutPanel layoutPanel)
		{
			CoreUtilities.ValidateNotNull(layoutPanel, "layoutPanel");

			this._layoutPanel = layoutPanel;
		}
        #endregion //Constructor

        #region Base Overrides

		/// <summary>
		/// OnApplyTemplate override
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// Each template application hooks DragStarted on the thumb found in that template.
			this._thumb = this.GetTemplateChild(ThumbName) as Thumb;

            // The thumb is optional
			if (null != this._thumb)
				this._thumb.DragStarted += this.OnThumbDragStarted;

			// Set explicitly because the Orientation callback does not run for the default
			// Vertical value.
			this.EnsureVisualStates();
		}
		#endregion //Base Overrides

		#region Event Handlers & Callbacks

		private static void OnOrientationPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			RichDocumentViewSplitter splitter = obj as RichDocumentViewSplitter;
			splitter.EnsureVisualStates();
		}

        #endregion //Event Handlers & Callbacks

        #region Properties

        #region Public Properties

		/// <summary>
		/// Gets/set the orientation of the splitter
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

        #endregion //Public Properties

        #region Internal Properties

		internal Thumb Thumb
		{
			get { return this._thumb; }
		}

        #endregion //Internal Properties

        #endregion //Properties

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

		#region Event Handlers

		/// <summary>
		/// Passes this splitter along with the event arguments, so the panel receives the splitter
		/// being dragged.
		/// </summary>
		private void OnThumbDragStarted(object sender, System.Windows.Controls.Primitives.DragStartedEventArgs e)
		{
			this._layoutPanel.OnSplitterDragStarted(this, e);
		}

		#endregion //Event Handlers
	}
}
