/*
 * Adapts a table layout node to the floating-block interface, so the layout manager can place a
 * floating table like other floating blocks. Size, frame settings and the block itself come
 * straight from the wrapped node, and the plane is always foreground. OverallRect widens the
 * content rectangle by the table's "from text" distances. Wrap picks the wrapping mode from the
 * frame's vertical alignment.
 */
using System.Windows;

namespace Infragistics.Documents.RichText
{
    internal class FloatingTableInfo : FloatingBlockInfoBase
    {
        #region Private Member Variables

        /// <summary>
        /// The wrapped table node, set once by the constructor; every delegated property reads from
        /// it.
        /// </summary>
        private TableLayoutNode _tableLayoutNode;

        #endregion Private Member Variables

        #region Constructors

        /// <summary>
        /// The node's LayoutManager is passed to the base constructor, so a null node throws before
        /// the field is set.
        /// </summary>
        internal FloatingTableInfo(TableLayoutNode tableLayoutNode)
            : base (tableLayoutNode.LayoutManager)
        {
            _tableLayoutNode = tableLayoutNode;
        }

        #endregion Constructors

        #region Base class overrides

        internal override BlockLayoutNode AnchorNode
        {
            // The anchor is a block next to the table, found through GetSiblingBlock, not the
            // table node itself.
            get { return _tableLayoutNode.GetSiblingBlock(true, true); }
        }

        internal override ILayoutBlock Block
        {
            get { return _tableLayoutNode; }
        }

        internal override FrameSettingsBase FrameSettings
        {
            get { return _tableLayoutNode.FloatingSettings; }
        }

        public override Extent Height
        {
            get { return _tableLayoutNode.Height; }
        }

        internal override LayoutPlane Plane
        {
            get { return LayoutPlane.Foreground; }
        }

        internal override void OnBlockDisposed(BlockLayoutNode node)
        {
            // Once the table's block is disposed, this info removes itself from the layout
            // manager's cache.
            this.RemoveFromLayoutManagerCache();
        }

        public override Rect? OverallRect
        {
            // Returns null when there is no content rect. If the settings are not
            // FloatingTableSettings, or all four distances are unset, the content rect is returned
            // as is. Otherwise each unset side counts as zero. Example: content (100, 50, 200, 80)
            // with left 10 and top 5 gives (90, 45, 210, 85).
            get
            {
                Rect? contentRect = this.ContentRect;
                if (!contentRect.HasValue)
                {
                    return null;
                }

                FloatingTableSettings floatingSettings = this.FrameSettings as FloatingTableSettings;
                Extent? bottomFromText = floatingSettings == null ? null : floatingSettings.BottomFromText;
                Extent? leftFromText = floatingSettings == null ? null : floatingSettings.LeftFromText;
                Extent? rightFromText = floatingSettings == null ? null : floatingSettings.RightFromText;
                Extent? topFromText = floatingSettings == null ? null : floatingSettings.TopFromText;

                if (!bottomFromText.HasValue &&
                    !leftFromText.HasValue &&
                    !rightFromText.HasValue &&
                    !topFromText.HasValue)
                {
                    return contentRect;
                }

                double bottomPixels = bottomFromText.HasValue ? bottomFromText.Value.LogicalPixels : 0.0;
                double leftPixels = leftFromText.HasValue ? leftFromText.Value.LogicalPixels : 0.0;
                double rightPixels = rightFromText.HasValue ? rightFromText.Value.LogicalPixels : 0.0;
                double topPixels = topFromText.HasValue ? topFromText.Value.LogicalPixels : 0.0;

                return new Rect(contentRect.Value.X - leftPixels,
                    contentRect.Value.Y - topPixels,
                    contentRect.Value.Width + leftPixels + rightPixels,
                    contentRect.Value.Height + topPixels + bottomPixels);
            }
        }

        public override Extent Width
        {
            get { return _tableLayoutNode.Width; }
        }

        public override TextFrameWrap Wrap
        {
            // Gives None when there are no frame settings, when the vertical alignment is unset,
            // or when it is Inline. Any other alignment value gives Around.
            get 
            {
                FrameSettingsBase frameSettings = this.FrameSettings;
                TextFrameVerticalAlignment? verticalPositionAlignment = frameSettings == null
                    ? (TextFrameVerticalAlignment?)null
                    : frameSettings.VerticalAlignment;

                if (!verticalPositionAlignment.HasValue)
                {
                    return TextFrameWrap.None;
                }

                switch (verticalPositionAlignment.Value)
                {
                    case TextFrameVerticalAlignment.Inline:
                        return TextFrameWrap.None;

                    default:
                        return TextFrameWrap.Around;
                }
            }
        }

        #endregion Base class overrides
    }
}
