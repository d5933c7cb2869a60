namespace Infragistics.Documents.RichText
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows;

    /// <summary>
    /// Lays the document out against a single target width, with no pages, and keeps floating
    /// blocks and images in a FloatingBlockManager.
    /// </summary>
    internal class WebLayoutManager : LayoutManagerBase
    {
        #region Member variables

        private double _layoutTargetWidth;
        private FloatingBlockManager _floatingBlockManager = new FloatingBlockManager();

        #endregion //Member variables

        #region Constructor

        internal WebLayoutManager(IRichTextMetricsProvider metricsProvider, RichTextDocument document, double layoutTargetWidth, IRichTextEditor editor = null)
            :
            base(metricsProvider, document, editor)
        {
            this._layoutTargetWidth = layoutTargetWidth;
            // This runs after the base constructor, so it applies the constraint if the base has
            // already created a root; otherwise it is applied again in OnRootNodeChanged.
            this.SetWidthConstraintOnRootNode();
        } 

        #endregion //Constructor

        #region Base class method overrides

        /// <summary>
        /// Gets the bottom of the lowest floating block/image, presumably based off the 
        /// current layout if we are up to date, otherwise based upon the last layout prior
        /// to the document being edited.
        /// </summary>
        /// <value>
        /// The floating block/image with the lowest bottom from the layout in <see cref="LayoutManagerBase.Layout"/>.   
        /// If <c>null</c> is returned it means there are no layout blocks/images on the last layout.
        /// </value>
        /// <remarks>
        /// <p class="body">You can easily get a viewport with width of the 
        /// <see cref="LayoutManagerBase.OverallWidthOfFloatingContent"/> and height of the <see cref="BottomOfLowestFloatingContent"/>
        /// in order to generate a snapshot image of ALL floaing content in this <see cref="WebLayoutManager"/>. The
        /// <see cref="LayoutManagerBase.OverallWidthOfFloatingContent"/> is the minimum viewport width that needs to be used.</p>
        /// </remarks>
        /// <seealso cref="OverallWidthOfFloatingContent"/>
        /// <seealso cref="GetBlocksInViewPort"/>
        /// <seealso cref="GetFloatingBlockInfosInViewPort"/>
        internal override Extent BottomOfLowestFloatingContent
        {
            get { return this._floatingBlockManager.BottomOfLowestFloatingContent; }
        } 

        internal override bool HasFloatingBlocks
        {
            get { return this._floatingBlockManager.FloatingBlockCount > 0; }
        }

        internal override bool IsPageLayout
        {
            get { return false; }
        }

        internal override Extent OverallWidthOfFloatingContent
        {
            get { return this._floatingBlockManager.OverallWidth; }
        }

        internal override void AddFloatingLayoutInfo(FloatingBlockInfoBase floatingInfo)
        {
            this._floatingBlockManager.AddFloatingLayoutInfo(floatingInfo);
        }

        /// <summary>
        /// Retrieves the (real) layout blocks (<see cref="ILayoutBlock"/> instances and images (<see cref="LayoutImage"/>
        /// instances) in the passed in viewport. The blocks/images will be returned in the order they appear.
        /// </summary>
        /// <param name="viewport">The viewport to get the blocks/images for.</param>
        /// <remarks>
        /// <p class="body">Since this method returns a <see cref="IEnumerable{ILayoutBlock}"/> the client of
        /// this manager will have to iterate over each of the returned elements in the usual way. You can use the 
        /// <see cref="ILayoutBlock.BlockType"/> and the <see cref="LayoutImage.IsImage"/> properties to determine
        /// the type of the element in the enumeration. To always get images you can also call the
        /// <see cref="GetFloatingBlockInfosInViewPort"/> which returns <b>FloatingBlockInfoBase</b> information
        /// for each button/image. This may be more efficient if there are no blocks in the returned viewport and 
        /// you are only interested in the images.</p>
        /// <p class="body">The passed in viewport is not checked in any way, so it the client's responsibility
        /// to pass in a valid viewport. For instance, passing a viewport with a width or height of 0
        /// will not cause any blocks/buttons being returned in the enumeration.</p>
        /// </remarks>
        internal override IEnumerable<ILayoutBlock> GetBlocksInViewPort(Rect viewport, LayoutPlane? plane = null)
        {
            // When there is no root, or its children do not aggregate height, null is passed and
            // only the floating manager's own content is considered.
            var heightAggregatingCollection = this.Root != null
                ? this.Root.ChildNodes as IHeightAggregatingCollection<LayoutNodeBase>
                : null;

            return this._floatingBlockManager.GetBlocksInViewPort(heightAggregatingCollection, viewport, plane);
        } 

        /// <summary>
        /// Retrieves the <see cref="LayoutImage"/> instances in the passed in viewport or any <see cref="InlineImageBlock"/> instances 
        /// which are set to float.
        /// </summary>
        /// <param name="viewport">The viewport to get the buttons/images for.</param>
        /// <remarks>
        /// <p class="body">Since this method returns a <see cref="IEnumerable&lt;T&gt;"/> the client of
        /// this manager will have to iterate over each of the returned elements in the usual way. You can use the 
        /// passed in <see cref="LayoutPlane"/> to determine if the <see cref="FloatingBlockInfoBase.IsBackground"/>
        /// should be <b>true</b> or <b>false</b>.</p>
        /// <p class="body">The client of the returned enumeration must no hold a reference to the <see cref="FloatingBlockInfoBase"/>
        /// instance as they are short lived. The associated <see cref="LayoutImage"/>/<see cref="InlineImageBlock"/> instances though can only be removed
        /// if they are refered to by some other code which has not been disposed. For instance, all blocks of a paragraph are a <i>child</i>
        /// of the containing <see cref="LayoutParagraph"/> instance.</p>
        /// <p class="body">The passed in viewport is not checked in any way, so it the client's responsibility
        /// to pass in a valid viewport. For instance, passing a viewport with a width or height of 0
        /// will not cause any blocks/buttons being returned in the enumeration.</p>
        /// </remarks>
        internal override IEnumerable<FloatingBlockInfoBase> GetFloatingBlockInfosInViewPort(Rect viewport, LayoutPlane? plane = null)
        {
            return this._floatingBlockManager.GetFloatingBlockInfosInViewPort(viewport, plane);
        }
            
        protected override void InvalidateBlockInfo()
        {
            this._floatingBlockManager.InvalidateBlockInfo();
        }

        protected override void OnRootNodeChanged(RootLayoutNode newRoot, RootLayoutNode oldRoot)
        {
            // Floating info from the old root is cleared before the base switches roots, so blocks
            // from the old layout do not linger in the new one.
            this._floatingBlockManager.Clear();
            base.OnRootNodeChanged(newRoot, oldRoot);

            // A new root comes without the width constraint, so it has to be set again.
            this.SetWidthConstraintOnRootNode();
        }

        internal override void RemoveFloatingLayoutInfo(FloatingBlockInfoBase floatingInfo)
        {
            this._floatingBlockManager.RemoveFloatingLayoutInfo(floatingInfo);
        } 

        #endregion //Base class method overrides

        #region Public Properties

        #region LayoutTargetWidth

        internal double LayoutTargetWidth
        {
            get { return this._layoutTargetWidth; }
            set
            {
                // Setting an equal width is ignored, which avoids a needless invalidation and
                // relayout.
                if (value != this._layoutTargetWidth)
                {
                    this._layoutTargetWidth = value;

                    SetWidthConstraintOnRootNode();

                    this.InvalidateLayout();
                }
            }
        } 

        #endregion //LayoutTargetWidth        

        #endregion //Public Properties	

        #region Private Properties

        #region SetWidthConstraintOnRootNode

        private void SetWidthConstraintOnRootNode()
        {
            if (this.Root != null)
            {
                // The width is the target minus the horizontal layout padding, floored at 10
                // pixels, so a target of 0 or less still gives a root width of 10 pixels.
                this.Root.WidthConstraint = Extent.Max(new Extent(this._layoutTargetWidth, ExtentUnitType.Pixels) - Extent.LayoutPaddingX, new Extent(10d, ExtentUnitType.Pixels));
            }
        } 

        #endregion //SetWidthConstraintOnRootNode        

        #endregion //Private Properties	
    }
}
