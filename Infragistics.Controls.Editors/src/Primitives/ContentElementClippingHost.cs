/*
 * Hosts the visuals of the laid-out content elements for one layout block and hands measuring and
 * arranging of them to a LayoutProvider. Children arrive through the IContentElementHost methods
 * and live in a private VisualCollection rather than in Panel.Children. A BorderRenderingSurface
 * is always exposed as the last visual child, so its lines paint over the content. Initialize must
 * supply the LayoutProvider before the first measure or arrange, since both call into it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Documents.RichText;

namespace Infragistics.Controls.Editors.Primitives
{
    /// <summary>
    /// An element used to host content elements in the <see cref="XamRichTextEditor"/>.
    /// </summary>
    internal class ContentElementClippingHost : Panel, IContentElementHost
    {
        #region Member Variables

        private bool _isInitialized;
        /// <summary>
        /// Holds the visual children owned by this panel. VisualChildrenCount and GetVisualChild
        /// read from this collection instead of from Children.
        /// </summary>
        private VisualCollection _childVisuals;
        private BorderRenderingSurface _borderRenderingSurface;

        #endregion // Member Variables

        #region Constructor
        internal ContentElementClippingHost(ILayoutBlock layoutBlock)
        {
            Infragistics.CoreUtilities.ValidateNotNull(layoutBlock, "layoutBlock");

            this.LayoutBlock = layoutBlock;

            _childVisuals = new VisualCollection(this);
            // Passing this panel as the host lets the surface read the LayoutProvider's border
            // proxies when it renders.
            _borderRenderingSurface = new BorderRenderingSurface(this);
        }
        #endregion // Constructor

        #region Base class overrides

        #region ArrangeOverride

        protected override Size ArrangeOverride(Size finalSize)
        {
            // IContentElementHost.LayoutProvider may be being called when Content disposed of so use LayoutProvider property
            return this.LayoutProvider.ArrangeContentElements(finalSize);
        }

        #endregion // ArrangeOverride

        #region GetVisualChild
        protected override Visual GetVisualChild(int index)
        {
            // Valid indexes run from 0 to Count inclusive. With three content visuals, indexes 0
            // to 2 return them and index 3 returns the border surface.
            if (index < 0 || index > _childVisuals.Count)
            {
                throw new ArgumentOutOfRangeException();
            }

            if (index == _childVisuals.Count)
            {
                return _borderRenderingSurface;
            }

            return _childVisuals[index];
        }
        #endregion // GetVisualChild

        #region MeasureOverride
        protected override Size MeasureOverride(Size availableSize)
        {
            // IContentElementHost.LayoutProvider may be being called when Content disposed of so use LayoutProvider property

            Size desiredSize = this.LayoutProvider.CreateAndMeasureContentElements(availableSize);
            // New content elements can bring new border proxies, so the surface is told to redraw
            // and is measured at the content's desired size.
            _borderRenderingSurface.InvalidateVisual();
            _borderRenderingSurface.Measure(desiredSize);

            return RichTextEditorUtilities.GetNonNanSize(availableSize, desiredSize);
        }
        #endregion // MeasureOverride

        #endregion // Base class overrides

        #region Internal Properties

        internal ILayoutBlock LayoutBlock
        {
            get;
            private set;
        }

        #endregion // Internal Properties

        #region Private Properties

        private RichDocumentView DocumentView
        {
            get;
            set;
        }

        private LayoutProvider LayoutProvider
        {
            get;
            set;
        }

        #endregion // Private Properties

        #region Protected Properties

        protected override int VisualChildrenCount
        {
            get
            {
                return _childVisuals.Count + 1; //// +1 for the _borderRenderingSurface
            }
        }

        #endregion // Protected Properties

        #region Internal Methods

        internal void Initialize(LayoutProvider layoutProvider)
        {
            // Later calls are ignored, so the first provider stays in place even if a different
            // one is passed.
            if (_isInitialized)
            {
                return;
            }

            Infragistics.CoreUtilities.ValidateNotNull(layoutProvider, "layoutProvider");

            this.LayoutProvider = layoutProvider;
            this.DocumentView = layoutProvider.DocumentView;

            _isInitialized = true;
        }

        #endregion // Internal Methods

        #region IContentElementHost Members

        void IContentElementHost.AddChild(DependencyObject child)
        {
            // Adding to the visual collection makes the element a visual child of this panel. It
            // is not placed in Children.
            _childVisuals.Add(child as Visual);
        }

        void IContentElementHost.InsertChild(int index, DependencyObject child)
        {
            _childVisuals.Insert(index, child as Visual);
        }

        void IContentElementHost.ClearChildren()
        {
            _childVisuals.Clear();
        }

        void IContentElementHost.RemoveChild(DependencyObject child)
        {
            _childVisuals.Remove(child as Visual);
        }

        IEnumerable<Visual> IContentElementHost.GetLineVisuals()
        {
            foreach (Visual child in _childVisuals)
            {
                yield return child;
            }

            // Uses the same order as GetVisualChild: content visuals first, border surface last.
            yield return _borderRenderingSurface;
        }

        bool IContentElementHost.IsRootContentElementHost
        {
            get { return false; }
        }

        LayoutPlane IContentElementHost.LayoutPlane
        {
            get { return this.LayoutProvider.LayoutPlane; }
        }

        LayoutProvider IContentElementHost.LayoutProvider
        {
            get { return this.LayoutProvider; }
        }

        #endregion // IContentElementHost
    }
}
