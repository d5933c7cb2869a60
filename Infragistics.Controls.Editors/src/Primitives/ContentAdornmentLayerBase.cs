using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using Infragistics;
using System.Windows.Media;
using Infragistics.Documents.RichText;

namespace Infragistics.Controls.Editors.Primitives
{
    /// <seealso cref="RichDocumentView"/>
    /// <seealso cref="RichTextEditorKeys"/>
    /// <seealso cref="RichTextEditorSettings"/>
	/// <seealso cref="AdornmentInfo"/>
	/// <seealso cref="AdornmentLayer"/>
    /// <seealso cref="BackgroundContentAdornmentLayer"/>
    /// <seealso cref="ForegroundContentAdornmentLayer"/>
    /// <seealso cref="MiddleContentAdornmentLayer"/>
    /// <seealso cref="LayoutPlane"/>
    /// <seealso cref="LayoutProvider"/>
	internal abstract class ContentAdornmentLayerBase : AdornmentLayer, 
        IContentElementHost
	{
        // The VisualCollection is intended to be able to hold visuals that do not make up the logical tree.
        // Previously we were performing a visual tree walk to gather up the content element views but these
        // contain things like wrappers that also we do not want to have show up. So just as with the indiciators
        // for bookmarks and comments, we are now going to use a VisualCollection to hold those visuals.
        //
        private VisualCollection _childVisuals;
        private BorderRenderingSurface _borderRenderingSurface;

        #region Base class overrides

        #region ArrangeOverride
        
        /// <summary>
		/// Invoked when the actual size has been determined.
		/// </summary>
		/// <param name="finalSize">The final size.</param>
		protected override Size ArrangeOverride( Size finalSize )
		{
            // Arranging is delegated to the layout provider for this plane. The layer's size is
            // what the provider reports, not finalSize.
            Size actualContentSize = this.LayoutProvider.ArrangeContentElements( finalSize );

            // Only the Middle layer refreshes the caret and selection and raises LayoutChanged, so
            // the event is raised once per view and not once per layer.
            if ( this.LayoutPlane == LayoutPlane.Middle )
            {
                // Brings the caret offset and selection ranges up to the current document version
                // before listeners read positions.
                UpdateCaretAndSelectionSnapshotPoints();

                // Done after the location updates above so that the code we invoke is called 
                // when the elements have arranged themselves after the locations have been updated.
                //
                this.Dispatcher.BeginInvoke( new Action( () =>
                    {
                        RichDocumentViewLayoutChangedEventArgs layoutChangedEventArgs = new RichDocumentViewLayoutChangedEventArgs();
                        this.DocumentView.RaiseLayoutChanged( layoutChangedEventArgs );
                    } ) );
            }

            return actualContentSize;
		}
		#endregion //ArrangeOverride

        #region GetVisualChild

        /// <summary>
        /// Returns the visual child at the specified index.
        /// </summary>
        /// <remarks>
        /// <para class="body">The index after the last content element visual refers to the element 
        /// that is used to render the borders.</para>
        /// </remarks>
        /// <param name="index">The index of the element</param>
        /// <returns>The visual element.</returns>
        protected override Visual GetVisualChild( int index )
        {
            // Index equal to Count is valid because the border surface sits in the extra last
            // slot.
            if ( index < 0 || index > _childVisuals.Count )
                throw new ArgumentOutOfRangeException();

            if ( index == _childVisuals.Count )
                return _borderRenderingSurface;

            return _childVisuals[ index ];
        }
        #endregion //GetVisualChild

        #region MeasureOverride
		/// <summary>
		/// Invoked when its time to measure the desired size.
		/// </summary>
		/// <param name="availableSize">Available size.</param>
		/// <returns>Desired size.</returns>
		protected override Size MeasureOverride( Size availableSize )
		{
            // The provider creates and measures the content elements first, so the border surface
            // is measured against the size they produce.
            Size desiredSize = this.LayoutProvider.CreateAndMeasureContentElements( availableSize );

            // The border surface is redrawn on every measure so that its borders follow the new
            // content layout.
            _borderRenderingSurface.InvalidateVisual();

            _borderRenderingSurface.Measure(desiredSize);

            return desiredSize;
        }
		#endregion //MeasureOverride

        #region VisualChildrenCount

        /// <summary>
        /// This must stay in step with GetVisualChild and GetLineVisuals: the collection plus one
        /// border surface.
        /// </summary>
        protected override int VisualChildrenCount
        {
            get
            {
                // This is so we can render the dashed borders if in use.
                //
                return _childVisuals.Count + 1;
            }
        }
        #endregion //VisualChildrenCount

        #endregion //Base class overrides

        #region Constructor

        internal ContentAdornmentLayerBase( RichDocumentView documentView, AdornmentLayerInfo adornmentLayerInfo ) :
            base( documentView, adornmentLayerInfo ) 
        {
            // The VisualCollection parents the visuals to this layer without putting them in
            // Panel.Children, so the base ArrangeOverride never sees them.
            _childVisuals = new VisualCollection(this);

            _borderRenderingSurface = new BorderRenderingSurface(this);
        }
        #endregion //Constructor

        #region Properties
        #region Public Properties

        #region LayoutPlane

        /// <summary>
        /// Specifies the plane on which this layer exists.
        /// </summary>
        internal abstract LayoutPlane LayoutPlane { get; }
		#endregion //LayoutPlane

        #region LayoutProvider

        private LayoutProvider LayoutProvider
        {
            // The provider is looked up from the view on every access and is not cached.
            get { return this.DocumentView.GetLayoutProviderForContentElementHost(this, this.LayoutPlane); }
        }
        #endregion //LayoutProvider

        #endregion //Public Properties
        #endregion //Properties

        #region Methods

        #region Private

        #region UpdateCaretAndSelectionSnapshotPoints

        private void UpdateCaretAndSelectionSnapshotPoints()
        {
            RichDocumentView documentView = this.DocumentView;

            if (documentView != null)
            {
                // Offsets equal to an edit position are treated as modified when they are
                // translated to the current version.
                documentView.Caret.TranslateDocumentOffsetToCurrentVersion(OffsetTrackingMode.AssumeModifiedIfEqual);
                documentView.Selection.EnsureAllRangesAreCurrent(false);
            }
        }
        #endregion //UpdateCaretAndSelectionSnapshotPoints

        #endregion //Private

        #endregion //Methods

        #region IContentElementHost implementation

        void IContentElementHost.AddChild( DependencyObject child )
        {
            // A child that is not a Visual is passed on as null.
            _childVisuals.Add( child as Visual );
        }

        void IContentElementHost.InsertChild( int index, DependencyObject child )
        {
            _childVisuals.Insert( index, child as Visual );
        }

        void IContentElementHost.ClearChildren()
        {
            _childVisuals.Clear();
        }

        void IContentElementHost.RemoveChild( DependencyObject child )
        {
            _childVisuals.Remove( child as Visual );
        }

        IEnumerable<Visual> IContentElementHost.GetLineVisuals()
        {
            foreach(Visual childVisual in _childVisuals)
                yield return childVisual;

            // The border surface is always yielded last, matching its index in GetVisualChild.
            yield return _borderRenderingSurface;
        }

        bool IContentElementHost.IsRootContentElementHost
        {
            get { return true; }
        }

        LayoutPlane IContentElementHost.LayoutPlane
        {
            get { return this.LayoutPlane; }
        }

        LayoutProvider IContentElementHost.LayoutProvider
        {
            get { return this.LayoutProvider; }
        }
        #endregion // IContentElementHost implementation
    }
}
