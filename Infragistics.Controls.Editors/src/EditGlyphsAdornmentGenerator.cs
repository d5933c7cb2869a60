/*
 * Draws the dashed guides shown while resizing: a vertical line for table columns, a horizontal
 * line for rows, and a rectangle for a floating object or selection, all in the edit-glyphs
 * adornment layer. The three shapes are created collapsed and added at (0,0) once the base class
 * has an adornment layer; if the text area does not exist yet, creation waits for
 * OnTextAreaInitialized. After that, changes to six resize-indicator properties of the document
 * view call UpdateEditGlyphElements, which shows, hides, sizes and moves the shapes through their
 * TranslateTransforms. OnUnloaded detaches both handlers and removes the three adornments.
 */
using System;


using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using Infragistics.Documents.RichText;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls.Editors;

namespace Infragistics.Controls.Editors
{
	#region EditGlyphsAdornmentGenerator

	/// <summary>
	/// An internal adornment generator for the edit glyphs, such as the resize indicators.
	/// </summary>
	/// <seealso cref="Infragistics.Controls.Editors.AdornmentGeneratorProvider"/>
	/// <seealso cref="Infragistics.Controls.Editors.AdornmentLayerInfo"/>
	/// <seealso cref="Infragistics.Controls.Editors.Primitives.AdornmentLayer"/>
	/// <seealso cref="Infragistics.Controls.Editors.AdornmentInfo"/>
	/// <seealso cref="Infragistics.Controls.Editors.CaretAdornmentGenerator"/>
	internal class EditGlyphsAdornmentGenerator : RichTextAdornmentGeneratorBase
	{
		#region Private Members

        /// <summary>
        /// Each thread has its own copy of this field, filled on first use by TransparentBrush on
        /// that thread.
        /// </summary>
        [ThreadStatic]
		private static Brush				s_transparentBrush;
		/// <summary>
		/// The three shapes below exist only after InitializeAdornments has run; before that they
		/// are null.
		/// </summary>
		private Line						_verticalResizeIndicator;
		private Line						_horizontalResizeIndicator;
		private Rectangle					_rectangleResizeIndicator;

		/// <summary>
		/// Handles returned by AddAdornment, kept so OnUnloaded can remove the same entries from
		/// the layer.
		/// </summary>
		private AdornmentInfo				_verticalResizeIndicatorAdornmentInfo;
		private AdornmentInfo				_horizontalResizeIndicatorAdornmentInfo;
		private AdornmentInfo				_rectangleResizeIndicatorAdornmentInfo;

		private RichDocumentView			_documentView;

		/// <summary>
		/// True once the three shapes are in the layer; it guards both the update and the removal
		/// paths.
		/// </summary>
		private bool						_adornmentsInitialized;
		#endregion //Private Members

		#region Constructor
		/// <summary>
		/// Initializes a new instance of <see cref="EditGlyphsAdornmentGenerator"/>.
		/// </summary>
		internal EditGlyphsAdornmentGenerator(RichDocumentView documentView)
			: base(documentView, AdornmentLayerInfo.EditGlyphs)
		{
			_documentView = documentView;

			// Hook into some events.
			//
			
			_documentView.LayoutChanged += new EventHandler<RichDocumentViewLayoutChangedEventArgs>(_documentView_LayoutChanged);

			_documentView.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(documentView_PropertyChanged);
			

			// Attempt to initialize the adornments right here (but it may not be possible if the
			// text area hasn't been created yet).
			//
			this.InitializeAdornments();
		}
		#endregion //Constructor
		
		#region Overrides

		#region OnUnloaded
		/// <summary>
		/// Called when the adornment generator is being unloaded and is no longer needed.
		/// </summary>
		protected internal override void OnUnloaded()
		{ 
			// Handlers are removed with new delegates built from the same methods, which matches
			// the ones added in the constructor.
			_documentView.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(documentView_PropertyChanged);
			_documentView.LayoutChanged -= new EventHandler<RichDocumentViewLayoutChangedEventArgs>(_documentView_LayoutChanged);
			

			// Removal runs only if the shapes were added; resetting the flag lets a later
			// InitializeAdornments add a fresh set.
			if (_adornmentsInitialized)
			{
				this.AdornmentLayer.RemoveAdornment(_verticalResizeIndicatorAdornmentInfo);
				this.AdornmentLayer.RemoveAdornment(_horizontalResizeIndicatorAdornmentInfo);
				this.AdornmentLayer.RemoveAdornment(_rectangleResizeIndicatorAdornmentInfo);

				_verticalResizeIndicatorAdornmentInfo = null;
				_horizontalResizeIndicatorAdornmentInfo = null;
				_rectangleResizeIndicatorAdornmentInfo = null;

				_adornmentsInitialized = false;
			}

            
		}
		#endregion //OnUnloaded

		#region OnRefreshAdornments
		/// <summary>
		/// Called when the adornments need to be refreshed.
		/// </summary>
		protected internal override void OnRefreshAdornments()
		{
		}
		#endregion //OnRefreshAdornments

		#region OnTextAreaInitialized
		/// <summary>
		/// Called when the text area for the document becomes initialized.
		/// </summary>
		protected internal override void OnTextAreaInitialized()
		{
			// The base call comes first so the adornment layer exists before InitializeAdornments
			// checks for it.
			base.OnTextAreaInitialized();

			// Attempt to initialize the edit glyph adornments now.
			//
			this.InitializeAdornments();
		}
		#endregion //OnTextAreaInitialized



		#endregion //Overrides

		#region Private Properties
		private static Brush TransparentBrush
		{
			get
			{
				// A transparent fill, unlike no fill, keeps the rectangle's interior hit-testable
				// in WPF.
				if (s_transparentBrush == null)
					s_transparentBrush = Brushes.Transparent;

				return s_transparentBrush;
			}
		}
		#endregion //Private Properties

		#region Private Methods

		#region documentView_PropertyChanged
		private void documentView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Any of these six names triggers a full update, which rereads the state of all three
			// shapes at once.
			if (e.PropertyName == "HorizontalResizeIndicatorIsVisible" ||
				e.PropertyName == "HorizontalResizeIndicatorYOffset" ||
				e.PropertyName == "VerticalResizeIndicatorIsVisible" ||
				e.PropertyName == "VerticalResizeIndicatorXOffset" ||
				e.PropertyName == "RectangleResizeIndicatorIsVisible" ||
				e.PropertyName == "RectangleResizeIndicatorRect")
			{
				this.UpdateEditGlyphElements();
			}
		}
		#endregion //documentView_PropertyChanged

		#region _documentView_LayoutChanged
		private void _documentView_LayoutChanged(object sender, RichDocumentViewLayoutChangedEventArgs e)
		{
		}
		#endregion //_documentView_LayoutChanged

		#region CreateRectangleResizeIndicatorElement
		
		private Rectangle CreateRectangleResizeIndicatorElement()
		{
			Rectangle rectangle = new Rectangle()
			{
                Stroke = XamRichTextEditor.GetBrushFromColorInfo(null, this.DocumentView.Document, AutomaticColorUsageType.ForegroundBrush),
				StrokeThickness = 1,
				Fill = TransparentBrush,
                RenderTransform = new TranslateTransform(),
				Visibility = Visibility.Collapsed,
			};

			// Sets the layer's attached flag on the shape; the AdornmentLayer reads it when
			// arranging the element.
			rectangle.SetValue(AdornmentLayer.ShouldArrangeAdornmentWithFinalSizePropertyKey, true);

			// Top-left alignment puts the shape's origin at the layer origin, so the
			// TranslateTransform offsets become its actual position.
			rectangle.HorizontalAlignment = HorizontalAlignment.Left;
			rectangle.VerticalAlignment = VerticalAlignment.Top;

			// StrokeDashArray values are multiplied by StrokeThickness, here 1, giving three
			// 1-unit dashes separated by 1-unit gaps, then a 4-unit gap.
			DoubleCollection dc = new DoubleCollection();
			dc.Add(1.0);
			dc.Add(1.0);
			dc.Add(1.0);
			dc.Add(1.0);
			dc.Add(1.0);
			dc.Add(4.0);

			rectangle.StrokeDashArray = dc;

			return rectangle;
		}

		#endregion //CreateRectangleResizeIndicatorElement

		#region CreateResizeIndicatorElement

		private Line CreateResizeIndicatorElement(bool isVertical)
		{
			Line line = new Line();
            line.Stroke = XamRichTextEditor.GetBrushFromColorInfo(null, this.DocumentView.Document, AutomaticColorUsageType.ForegroundBrush);
			line.StrokeThickness = 1;
			// Position is set later through this transform's X or Y, so the transform must stay a
			// TranslateTransform for the casts in UpdateEditGlyphElements.
			line.RenderTransform = new TranslateTransform();
			line.Visibility = Visibility.Collapsed;
			line.SetValue(AdornmentLayer.ShouldArrangeAdornmentWithFinalSizePropertyKey, true);

			// A vertical line spans only (0,0) to (0,Y2) and a horizontal one only (0,0) to
			// (X2,0), so the minimum gives the thin axis one unit.
			if (isVertical)
				line.MinWidth = 1;
			else
				line.MinHeight = 1;

			DoubleCollection dc = new DoubleCollection();
			dc.Add(1.0);
			dc.Add(1.0);
			dc.Add(1.0);
			dc.Add(1.0);
			dc.Add(1.0);
			dc.Add(4.0);

			line.StrokeDashArray = dc;

			return line;
		}
		#endregion //CreateResizeIndicatorElement
		#region InitializeAdornments
		private void InitializeAdornments()
		{
			// A null layer means the text area is not built yet; OnTextAreaInitialized calls this
			// again later.
			if (_adornmentsInitialized || null == this.AdornmentLayer)
				return;

			
            _verticalResizeIndicator = CreateResizeIndicatorElement(true);
			_horizontalResizeIndicator = CreateResizeIndicatorElement(false);
			_rectangleResizeIndicator = CreateRectangleResizeIndicatorElement();

			// All three start at (0,0) and stay there; the visible position comes only from each
			// shape's TranslateTransform.
			_verticalResizeIndicatorAdornmentInfo = this.AdornmentLayer.AddAdornment(_verticalResizeIndicator, new Point(0, 0));
			_horizontalResizeIndicatorAdornmentInfo = this.AdornmentLayer.AddAdornment(_horizontalResizeIndicator, new Point(0, 0));
			_rectangleResizeIndicatorAdornmentInfo = this.AdornmentLayer.AddAdornment(_rectangleResizeIndicator, new Point(0, 0));
			_adornmentsInitialized = true;
		}
		#endregion //InitializeAdornments
		#region UpdateEditGlyphElements
		private void UpdateEditGlyphElements()
		{
			// Changes that arrive before initialization are not replayed, so the shapes stay
			// collapsed until the next relevant property change.
			if (false == _adornmentsInitialized)
				return;

			RichDocumentView documentView = _documentView;

			// Resize indicator handling.
			//
			// There are multiple Line controls that serve to
			// draw the resize indicator while using the mouse
			// to resize columns and rows in tables.
			//
			// If the VerticalResizeIndicatorIsVisible property is true that means 
			// resizing a column. 
			// 
			// If the HorizontalResizeIndicatorIsVisible 
			// property is true that means resizing a row.
			//
			Line ri = _verticalResizeIndicator;

			if (false == documentView.VerticalResizeIndicatorIsVisible)
			{
				// Visibility is written only when it differs from the wanted value.
				if (ri.Visibility == Visibility.Visible)
					ri.Visibility = Visibility.Collapsed;
			}
			else
			{
				if (ri.Visibility != Visibility.Visible)
					ri.Visibility = Visibility.Visible;

				// The line length is refreshed on each visible update to the current text area
				// height; for example, with XOffset 120 and height 500 the line runs from (120,0)
				// to (120,500).
				ri.Y2 = documentView.Presenter.TextArea.ActualHeight;

				((TranslateTransform)ri.RenderTransform).X = documentView.VerticalResizeIndicatorXOffset;
			}

			ri = _horizontalResizeIndicator;

			if (false == documentView.HorizontalResizeIndicatorIsVisible)
			{
				if (ri.Visibility == Visibility.Visible)
					ri.Visibility = Visibility.Collapsed;
			}
			else
			{
				if (ri.Visibility != Visibility.Visible)
					ri.Visibility = Visibility.Visible;

				// Same as the vertical case with axes swapped: full text area width, shifted down
				// by HorizontalResizeIndicatorYOffset.
				ri.X2 = documentView.Presenter.TextArea.ActualWidth;

				((TranslateTransform)ri.RenderTransform).Y = documentView.HorizontalResizeIndicatorYOffset;
			}

			// Same thing here except for the resize rectangle that indicates
			// where the floating object will go when resizing a floating
			// object or active selection.
			//
			Rectangle resizeRectangle = _rectangleResizeIndicator;

			if (false == documentView.RectangleResizeIndicatorIsVisible)
			{
				if (resizeRectangle.Visibility == Visibility.Visible)
					resizeRectangle.Visibility = Visibility.Collapsed;
			}
			else
			{
				if (resizeRectangle.Visibility != Visibility.Visible)
					resizeRectangle.Visibility = Visibility.Visible;

				// For example, a Rect of (30, 40, 100, 50) moves the rectangle to x 30, y 40 and
				// sizes it 100 by 50.
				Rect resizeIndicatorRect = documentView.RectangleResizeIndicatorRect;

				( (TranslateTransform)resizeRectangle.RenderTransform ).X = resizeIndicatorRect.Left;
				( (TranslateTransform)resizeRectangle.RenderTransform ).Y = resizeIndicatorRect.Top;
				resizeRectangle.Width = resizeIndicatorRect.Width;
				resizeRectangle.Height = resizeIndicatorRect.Height;
			}

		}
		#endregion //UpdateEditGlyphElements

		#endregion //Private Methods
	}
	#endregion // EditGlyphsAdornmentGenerator
}
