/*
 * A panel that lays out a rich document view's text area as stacked adornment layers plus any
 * other children, and answers hit tests on points in text-area coordinates. Initialize must run
 * before layout. It records the view, its presenter and its editor, has the lazily created
 * AdornmentLayersManager verify its layers, and then notifies the view. Measuring is driven by the
 * middle content layer, whose desired size becomes the panel's size and the size given to other
 * children. Arranging gives every child the full final rectangle and then queues a scroll-bar
 * range update. The containment and auto-scroll helpers take the view's horizontal scroll offset
 * into account.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Editors.Primitives
{
	public class RichDocumentViewTextArea : Panel
	{

		#region Private Members
		
		// reference to the document view's presenter
		// 
		private RichDocumentViewPresenter		_documentViewPresenter;
		/// <summary>
		/// Created on first access through AdornmentLayersManager and tied to this panel.
		/// </summary>
		private AdornmentLayersManager			_layersManager;

		/// <summary>
		/// Width of the auto-scroll band along each edge. The penetration methods divide by these
		/// values, so they must stay positive.
		/// </summary>
		private const double AUTOSCROLLAREA_LEFTEDGE_EXTENT = 35.0;
		private const double AUTOSCROLLAREA_TOPEDGE_EXTENT = 35.0;
		private const double AUTOSCROLLAREA_RIGHTEDGE_EXTENT = 35.0;
		private const double AUTOSCROLLAREA_BOTTOMEDGE_EXTENT = 35.0;
        #endregion //Private Members


        #region Layout Overrides

		protected override Size ArrangeOverride(Size finalSize)
		{
			UIElementCollection uiElementCollection = this.Children;
			int numElements = uiElementCollection.Count;

			// Every child, layers included, gets the same rectangle, placed at the origin and
			// covering the whole final size.
			Rect elementRect = new Rect(0, 0, finalSize.Width, finalSize.Height);
			

			// we want to ensure that the AdornmentLayer are arranged first, before the
			// remaining children
			// 
			AdornmentLayer bgLayer = this.AdornmentLayersManager.GetAdornmentLayer(AdornmentLayerInfo.BackgroundContent);
			if (null != bgLayer)
				bgLayer.Arrange(elementRect);

			AdornmentLayer middleLayer = this.AdornmentLayersManager.GetAdornmentLayer(AdornmentLayerInfo.MiddleContent);
			if (null != middleLayer)
				middleLayer.Arrange(elementRect);

			AdornmentLayer foregroundLayer = this.AdornmentLayersManager.GetAdornmentLayer(AdornmentLayerInfo.ForegroundContent);
			if (null != foregroundLayer)
				foregroundLayer.Arrange(elementRect);

			// Children already arranged as layers are skipped by reference, so none is arranged
			// twice.
			for (int i = 0; i < numElements; i++)
			{
				if (uiElementCollection[i] != bgLayer && uiElementCollection[i] != middleLayer && uiElementCollection[i] != foregroundLayer)
				{
					uiElementCollection[i].Arrange(elementRect);
				}
			}

			// Queued on the editor's dispatcher rather than run inline, so the range update runs
			// after this arrange call returns.
			this.RichTextEditor.Dispatcher.BeginInvoke((Action)(() =>
				{
					this.DocumentView.ScrollManager.UpdateScrollBarRanges();
				}));

			return finalSize;
		}	//	end ArrangeOverride

		/// <summary>
		/// Measure override
		/// </summary>
		protected override Size MeasureOverride(Size availableSize)
		{
			UIElementCollection uiElementCollection = this.Children;
			int numElements = uiElementCollection.Count;
		
			Size resultSize = availableSize;


			// The middle layer must be a ContentAdornmentLayerBase to drive measuring. Otherwise
			// the else branch reports a zero size.
			ContentAdornmentLayerBase contentLayer = this.AdornmentLayersManager.GetAdornmentLayer(AdornmentLayerInfo.MiddleContent) as ContentAdornmentLayerBase;

			if (null != contentLayer)
			{
				// Measure the content layer with the available size to figure out
				// how big its content is.
				// 
				contentLayer.InvalidateMeasure();
				contentLayer.Measure(availableSize);
				// Example: with 600x400 available and content wanting 550x1200, the panel reports
				// 550x1200, and the remaining children are measured against that size instead of
				// 600x400.
				resultSize = contentLayer.DesiredSize;

				AdornmentLayer bgLayer = this.AdornmentLayersManager.GetAdornmentLayer(AdornmentLayerInfo.BackgroundContent);
				bgLayer.InvalidateMeasure();
				bgLayer.Measure(availableSize);

            

				AdornmentLayer foregroundLayer = this.AdornmentLayersManager.GetAdornmentLayer(AdornmentLayerInfo.ForegroundContent);
				foregroundLayer.InvalidateMeasure();
				foregroundLayer.Measure(availableSize);


				// the remaining children are measured with the size of the content.
				for (int i = 0; i < numElements; i++)
				{
					if (uiElementCollection[i] != bgLayer && uiElementCollection[i] != contentLayer && uiElementCollection[i] != foregroundLayer)
					{
						uiElementCollection[i].InvalidateMeasure();
						uiElementCollection[i].Measure(resultSize);
					}
				}
			}
			else
			{
				// If no content layers are registered then just return the default size
				resultSize = new Size(0, 0);
			}

			return resultSize;
		}
        #endregion //Layout Overrides
        #region Properties

        #region Internal

		/// <summary>
		/// Lazily created: whichever comes first, Initialize's VerifyLayers call or a layout pass,
		/// creates the manager.
		/// </summary>
		internal AdornmentLayersManager AdornmentLayersManager
		{
			get
			{
                if (this._layersManager == null)
                {
                    this._layersManager = new AdornmentLayersManager(this);
                }
				return this._layersManager;
			}
		}

		// owner document view
		// 
		internal RichDocumentView DocumentView
		{
			get;
			private set;
		}

		internal XamRichTextEditor RichTextEditor
		{
			get;
			private set;
		}

        #endregion //Internal

        #endregion //Properties

        #region Methods


        #region Internal
		
		/// <summary>
		/// Subtracts the horizontal view offset from X. With an offset of 100, X = 150 becomes 50,
		/// and Y is unchanged.
		/// </summary>
		internal Point AdjustTextAreaPointForHorizontalViewOffset(Point pointIntextAreaCoordinates)
		{
			return new Point(pointIntextAreaCoordinates.X - this.DocumentView.HorizontalViewOffset, pointIntextAreaCoordinates.Y);
		}

		/// <summary>
		/// The bounds start at X = HorizontalViewOffset, and Rect.Contains includes the edges. With
		/// an offset of 100 and a width of 300, X from 100 to 400 counts.
		/// </summary>
		internal bool ContainsPoint(Point pointInTextAreaCoordinates)
		{
			double horzOffset = this.DocumentView.HorizontalViewOffset;
			Rect textAreaBounds = new Rect(horzOffset, 0, this.ActualWidth, this.ActualHeight);

			return textAreaBounds.Contains(pointInTextAreaCoordinates);
		}
		/// <summary>
		/// The same horizontal test as ContainsPoint, ignoring Y, with both ends inclusive.
		/// </summary>
		internal bool ContainsX(Point pointRelativeToTextArea)
		{
			double horzOffset = this.DocumentView.HorizontalViewOffset;
			// We need to take into account the horizontal scroll offset
			if (pointRelativeToTextArea.X >=horzOffset && pointRelativeToTextArea.X <= horzOffset + this.ActualWidth)
				return true;
			else
				return false;
		}
		/// <summary>
		/// Checks only 0 &lt;= Y &lt;= ActualHeight; the horizontal offset takes no part in the
		/// result.
		/// </summary>
		internal bool ContainsY(Point pointRelativeToTextArea)
		{
			double horzOffset = this.DocumentView.HorizontalViewOffset;
			if (pointRelativeToTextArea.Y >= 0 && pointRelativeToTextArea.Y <= this.ActualHeight)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Throws if the view, its presenter or its editor is null. The view is notified last,
		/// after the layers have been verified.
		/// </summary>
		internal void Initialize(RichDocumentView documentView)
		{
			CoreUtilities.ValidateNotNull(documentView, "documentView");
			CoreUtilities.ValidateNotNull(documentView.Presenter, "documentView.Presenter");
			CoreUtilities.ValidateNotNull(documentView.RichTextEditor, "documentView.RichTextEditor");
			this.DocumentView = documentView;
			this._documentViewPresenter = documentView.Presenter;

			this.RichTextEditor = documentView.RichTextEditor;

			// verify we have the required AdornmentLayers in place
			this.AdornmentLayersManager.VerifyLayers();

			documentView.OnTextAreaInitialized();
		}
		/// <summary>
		/// The above and below tests compare Y directly. Only the left and right tests shift X by
		/// the horizontal offset first.
		/// </summary>
		internal bool IsPointAbove(Point pointInTextAreaCoordinates)
		{
			return pointInTextAreaCoordinates.Y < 0;
		}
		internal bool IsPointBelow(Point pointInTextAreaCoordinates)
		{
			return pointInTextAreaCoordinates.Y > this.ActualHeight;
		}
		internal bool IsPointLeft(Point pointInTextAreaCoordinates)
		{
			pointInTextAreaCoordinates = this.AdjustTextAreaPointForHorizontalViewOffset(pointInTextAreaCoordinates);

			return pointInTextAreaCoordinates.X < 0;
		}
		internal bool IsPointRight(Point pointInTextAreaCoordinates)
		{
            pointInTextAreaCoordinates = this.AdjustTextAreaPointForHorizontalViewOffset(pointInTextAreaCoordinates);

			return pointInTextAreaCoordinates.X > this.ActualWidth;
		}

		/// <summary>
		/// Each edge method returns -1 when the point is outside its band. Any other value, from 0
		/// to 1, means the point lies in that band.
		/// </summary>
		internal bool IsPointInAnyAutoScrollArea(Point pointInTextAreaCoordinates)
		{
			return this.GetBottomAutoScrollAreaPenetrationPct(pointInTextAreaCoordinates) != -1 ||
				this.GetLeftAutoScrollAreaPenetrationPct(pointInTextAreaCoordinates) != -1 ||
				this.GetRightAutoScrollAreaPenetrationPct(pointInTextAreaCoordinates) != -1 ||
				this.GetTopAutoScrollAreaPenetrationPct(pointInTextAreaCoordinates) != -1;
		}
		/// <summary>
		/// Returns 0 at the band's inner edge, rising to 1 at the bottom edge. With ActualHeight
		/// 200 and Y = 190, the result is (35 - 10) / 35 ≈ 0.71. The adjustment shifts only X, so Y
		/// is compared as given.
		/// </summary>
		internal double GetBottomAutoScrollAreaPenetrationPct(Point pointInTextAreaCoordinates)
		{
			Point adjusted = this.AdjustTextAreaPointForHorizontalViewOffset(pointInTextAreaCoordinates);

			if (adjusted.Y <= this.ActualHeight && adjusted.Y >= this.ActualHeight - AUTOSCROLLAREA_BOTTOMEDGE_EXTENT)
				return (AUTOSCROLLAREA_BOTTOMEDGE_EXTENT - (this.ActualHeight - adjusted.Y)) / AUTOSCROLLAREA_BOTTOMEDGE_EXTENT;

			return -1;
		}
		/// <summary>
		/// With an adjusted X of 7, the result is (35 - 7) / 35 = 0.8. X = 0 gives 1 and X = 35
		/// gives 0.
		/// </summary>
		internal double GetLeftAutoScrollAreaPenetrationPct(Point pointInTextAreaCoordinates)
		{
			Point adjusted = this.AdjustTextAreaPointForHorizontalViewOffset(pointInTextAreaCoordinates);

			if (adjusted.X <= AUTOSCROLLAREA_LEFTEDGE_EXTENT && adjusted.X >= 0)
				return (AUTOSCROLLAREA_LEFTEDGE_EXTENT - adjusted.X) / AUTOSCROLLAREA_LEFTEDGE_EXTENT;

			return -1;
		}
		/// <summary>
		/// Mirrors the left case against ActualWidth. With a width of 300 and an adjusted X of 290,
		/// the result is (35 - 10) / 35 ≈ 0.71.
		/// </summary>
		internal double GetRightAutoScrollAreaPenetrationPct(Point pointInTextAreaCoordinates)
		{
            Point adjusted = this.AdjustTextAreaPointForHorizontalViewOffset(pointInTextAreaCoordinates);

			if (adjusted.X <= this.ActualWidth && adjusted.X >= this.ActualWidth - AUTOSCROLLAREA_RIGHTEDGE_EXTENT)
				return (AUTOSCROLLAREA_RIGHTEDGE_EXTENT - (this.ActualWidth - adjusted.X)) / AUTOSCROLLAREA_RIGHTEDGE_EXTENT;

			return -1;
		}
		/// <summary>
		/// Mirrors the left case on Y. Y = 0 gives 1, Y = 35 gives 0, and points above the panel
		/// return -1.
		/// </summary>
		internal double GetTopAutoScrollAreaPenetrationPct(Point pointInTextAreaCoordinates)
		{
			Point adjusted = this.AdjustTextAreaPointForHorizontalViewOffset(pointInTextAreaCoordinates);

			if (adjusted.Y <= AUTOSCROLLAREA_TOPEDGE_EXTENT && adjusted.Y >= 0)
				return (AUTOSCROLLAREA_TOPEDGE_EXTENT - adjusted.Y) / AUTOSCROLLAREA_TOPEDGE_EXTENT;

			return -1;
		}

        #endregion //Internal
        #endregion //Methods
    }
}
