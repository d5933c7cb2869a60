using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Editors.Primitives
{
    /// <summary>
    /// <see cref="RichDocumentView"/> margin panel.
    /// </summary>
    /// <remarks>
    /// <para class="body">
    /// To create a margin panel for a <see cref="RichDocumentView"/>, include one or more <see cref="RichDocumentViewMarginPresenter"/> elements inside a new RichDocumentViewMarginPanel, and then place your new RichDocumentViewMarginPanel in the <see cref="XamRichTextEditor"/> control template.
    /// </para>
    /// <para class="body">
    /// Please see the <see cref="RichDocumentViewMarginLocation"/> enumeration topic for more details about specifying the margin's location.
    /// </para>
    /// </remarks>
    public class RichDocumentViewMarginPanel : Panel
    {
        /// <summary>
        /// Identifies the <see cref="Location"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty LocationProperty = Infragistics.DependencyPropertyUtilities.Register("Location",
            typeof(RichDocumentViewMarginLocation),
            typeof(RichDocumentViewMarginPanel),
            Infragistics.DependencyPropertyUtilities.CreateMetadata(RichDocumentViewMarginLocation.Left));

        #region Constructor

        public RichDocumentViewMarginPanel()
        {
        }
        #endregion // Constructor

        #region Base class overrides

        #region ArrangeOverride
        /// <summary>
        /// Arranges the content of the element.
        /// </summary>
        /// <param name="finalSize">The final area within the parent that this element should use to arrange itself and its children. </param>
        /// <returns>The actual size that is used after the element is arranged in layout.</returns>
        protected override Size ArrangeOverride(Size finalSize)
        {
            // Without an editor nothing is arranged, and the full final size is still reported.
            if (this.RichTextEditor == null)
            {
                return finalSize;
            }

            UIElementCollection uiElementCollection = this.Children;

            if (uiElementCollection.Count < 1)
            {
                return finalSize;
            }

            // Sorting a copy leaves the order of Children, and so z-order, unchanged.
            List<UIElement> childElements = new List<UIElement>();

            foreach (UIElement childElement in uiElementCollection)
            {
                childElements.Add(childElement);
            }

            // Left and Top margins are sorted in descending position, Right and Bottom in
            // ascending. Children are then laid out one after another away from the origin: across
            // for vertical margins, down for horizontal ones.
            if (this.Orientation == Orientation.Vertical)
            {
                if (this.Location == RichDocumentViewMarginLocation.Left)
                {
                    childElements.Sort(new MarginComparer(false));                   
                }
                else
                {
                    childElements.Sort(new MarginComparer(true));
                }

                double hOrigin = 0;

                foreach (UIElement childElement in childElements)
                {
                    childElement.Arrange(new Rect(hOrigin, 0, childElement.DesiredSize.Width, finalSize.Height));
                    hOrigin += childElement.DesiredSize.Width;
                }

            }
            else // Orientation.Horizontal
            {
                if (this.Location == RichDocumentViewMarginLocation.Top)
                {
                    childElements.Sort(new MarginComparer(false));
                }
                else
                {
                    childElements.Sort(new MarginComparer(true));
                }

                double vOrigin = 0;

                foreach (UIElement childElement in childElements)
                {
                    childElement.Arrange(new Rect(0, vOrigin, finalSize.Width, childElement.DesiredSize.Height));
                    vOrigin += childElement.DesiredSize.Height;
                }
            }
            return finalSize;
        }
        #endregion // ArrangeOverride

        #region MeasureOverride
        /// <summary>
        /// MeasureOverride implementation which returns the size required for this element and its children.
        /// </summary>
        /// <param name="availableSize">The available size for this element</param>
        /// <returns>The size required for this element</returns>
        protected override Size MeasureOverride(Size availableSize)
        {
            // Without an editor the panel claims the whole available size, or nothing in an unbounded dimension.
            if (this.RichTextEditor == null)
            {
                return new Size(double.IsInfinity(availableSize.Width) ? 0 : availableSize.Width,
                    double.IsInfinity(availableSize.Height) ? 0 : availableSize.Height);
            }

            UIElementCollection uiElementCollection = this.Children;

            if (uiElementCollection.Count < 1)
            {
                return new Size();
            }

            double desiredWidth = 0;
            double desiredHeight = 0;

            // Vertical margins add up their widths and take the tallest height. Horizontal margins
            // add up their heights and take the widest width. Each child gets the full available
            // size.
            if (this.Orientation == Orientation.Vertical)
            {
                foreach (UIElement childElement in uiElementCollection)
                {
                    childElement.Measure(availableSize);

                    desiredWidth += childElement.DesiredSize.Width;
                    desiredHeight = Math.Max(desiredHeight, childElement.DesiredSize.Height);
                }
            }
            else // Orientation.Horizontal
            {
                foreach (UIElement childElement in uiElementCollection)
                {
                    childElement.Measure(availableSize);

                    desiredWidth = Math.Max(desiredWidth, childElement.DesiredSize.Width);
                    desiredHeight += childElement.DesiredSize.Height;
                }
            }

            return new Size(desiredWidth, desiredHeight);
        }
        #endregion // MeasureOverride

        #endregion // Base class overrides

        #region Public Properties

        #region Location
        /// <summary>
        /// Location of this margin within a <see cref="RichDocumentView"/>.
        /// </summary>
        public RichDocumentViewMarginLocation Location
        {
            get { return (RichDocumentViewMarginLocation)this.GetValue(LocationProperty); }
            set { this.SetValue(LocationProperty, value); }
        }
        #endregion // Location

        #endregion // Public Properties

        #region Private Properties

        #region DocumentView
        private RichDocumentView DocumentView
        {
            get
            {
                if (_documentView == null)
                {
                    _documentView = RichTextEditorUtilities.GetDocumentViewForElement(this);
                }

                return _documentView;
            }
        }
        #endregion // DocumentView

        #region Orientation
        /// <summary>
        /// Left and Right margins are vertical strips; Top, Bottom and any other value give
        /// horizontal ones.
        /// </summary>
        private Orientation Orientation
        {
            get
            {
                switch (this.Location)
                {
                    case RichDocumentViewMarginLocation.Left:
                    case RichDocumentViewMarginLocation.Right:
                        return Orientation.Vertical;
                    case RichDocumentViewMarginLocation.Top:
                    case RichDocumentViewMarginLocation.Bottom:
                        return Orientation.Horizontal;
                    default:
                        return Orientation.Horizontal;
                }
            }
        }
        #endregion // Orientation

        #region RichTextEditor
        /// <summary>
        /// Cached after the first lookup; resolving it needs this panel to be inside a document
        /// view.
        /// </summary>
        private XamRichTextEditor RichTextEditor
        {
            get
            {
                if (_richTextEditor == null)
                {
                    _richTextEditor = DocumentView.RichTextEditor;
                }

                return _richTextEditor;
            }
        }
        #endregion // RichTextEditor

        #endregion // Private Properties

        #region Private Members

        private RichDocumentView _documentView;
        private XamRichTextEditor _richTextEditor;

        #endregion // Private Members

        private class MarginComparer : IComparer<UIElement>
        {
            private bool _ascending;

            internal MarginComparer(bool ascending)
            {
                _ascending = ascending;
            }

            #region IComparer<RichDocumentViewMargin> Members

            int IComparer<UIElement>.Compare(UIElement x, UIElement y)
            {
                int t1 = RichDocumentViewPresenter.GetMarginPosition(x);
                int t2 = RichDocumentViewPresenter.GetMarginPosition(y);

                if (_ascending)
                {
                    // Plain subtraction could overflow for extreme position values and give the
                    // wrong sign.
                    return t1 - t2;
                }
                else
                {
                    return t2 - t1;
                }
            }

            #endregion
        }
    }
}
