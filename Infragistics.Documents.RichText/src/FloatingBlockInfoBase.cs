/*
 * Provides the shared base for floating block layout info. A subclass supplies the anchor node,
 * the block, the frame settings, the size, the plane, the overall rect and the wrap. From these,
 * this base builds a content rectangle, the anchor and alignment values (with Page as the default
 * anchor) and X/Y offsets taken from the anchor node. It registers and unregisters itself with the
 * layout manager given to the constructor, and those calls do nothing when that manager is null.
 * CacheOverallOffsets takes a snapshot of the current offsets and overall rect only once the
 * anchor is no longer pending, so it is meant to run after layout has resolved the anchor.
 */
using System;
using System.Windows;

namespace Infragistics.Documents.RichText
{
	internal abstract class FloatingBlockInfoBase
	{
		#region Private Members

		private LayoutManagerBase	_layoutManager;

		/// <summary>
		/// These snapshots are written only by CacheOverallOffsets, and they keep their default
		/// values until the anchor node is resolved.
		/// </summary>
		private Extent			_cachedOverallOffsetX;
		private Extent			_cachedOverallOffsetY;

		/// <summary>
		/// Captured together with the cached offsets by CacheOverallOffsets, and it can also be set
		/// directly through PreviousOverallRect.
		/// </summary>
		private Rect?			_previousOverallRect;

		#endregion Private Members

		#region Constructor

		protected FloatingBlockInfoBase(LayoutManagerBase layoutManager)
		{
			_layoutManager = layoutManager;
		}

		#endregion Constructor

		#region Abstract Members

		internal abstract BlockLayoutNode AnchorNode { get; }
		internal abstract ILayoutBlock Block { get; }
		internal abstract FrameSettingsBase FrameSettings { get; }
		public abstract Extent Height { get; }
		internal abstract LayoutPlane Plane { get; }
		public abstract Rect? OverallRect { get; }
		public abstract Extent Width { get; }
		public abstract TextFrameWrap Wrap { get; }

		internal abstract void	OnBlockDisposed(BlockLayoutNode node);

		#endregion Abstract Members

		#region Public Members

		public virtual Rect? BorderRect
		{
			// This goes through the ILayoutBlock interface, so a subclass must implement
			// ILayoutBlock or the cast throws InvalidCastException.
			get { return ((ILayoutBlock)this).ContentRect; }
		}

		public virtual BlockNodeBorders Borders
		{
			get { return null; }
		}

		internal Extent CachedOverallOffsetX
		{
			get { return _cachedOverallOffsetX; }
		}

		internal Extent CachedOverallOffsetY
		{
			get { return _cachedOverallOffsetY; }
		}

		public virtual Rect? ContentRect
		{
			get 
			{
				// The position comes from the virtual offset properties, which are recomputed on
				// each read, and the size comes from the abstract Width and Height, all in logical
				// pixels.
				return new Rect(
						this.OverallOffsetX.LogicalPixels,
						this.OverallOffsetY.LogicalPixels,
						this.Width.LogicalPixels,
						this.Height.LogicalPixels);
			}
		}

		internal TextFrameHorizontalAlignment? HorizontalAlignment
		{
			get 
			{
				FrameSettingsBase frameSettings = this.FrameSettings;
				return frameSettings != null ? frameSettings.HorizontalAlignment : null; 
			}
		}

		internal TextFrameAnchor HorizontalAnchor
		{
			get 
			{
				FrameSettingsBase frameSettings = this.FrameSettings;
				// A missing frame and a frame with no anchor both fall back to anchoring on the
				// page.
				if (frameSettings == null)
					return TextFrameAnchor.Page;

				TextFrameAnchor? anchor = frameSettings.HorizontalAnchor;
				return anchor != null ? anchor.Value : TextFrameAnchor.Page;
			}
		}

		internal virtual bool IsAnchorNodePending
		{
			get 
			{
				// Pending means there is no anchor yet and the first block's document node is not
				// the last child of its parent. For example, index 2 of 5 children gives 2 < 4, so
				// it is pending, while index 4 gives 4 < 4, which is false.
				if (this.AnchorNode != null)
					return false;

				NodeBase node = this.Block.FirstBlockNode.DocumentNode;
				return node.Parent.ChildNodes.IndexOf(node) < node.Parent.ChildNodes.Count - 1;
			}
		}

		internal LayoutManagerBase LayoutManager
		{
			get { return _layoutManager; }
		}

		public virtual Extent	OverallOffsetX
		{
			get { return this.CalculateXOffset(); }
		}

		public virtual Extent	OverallOffsetY
		{
			get { return this.CalculateYOffset(); }
		}

		internal Rect? PreviousOverallRect
		{
			get { return  _previousOverallRect; }
			set { _previousOverallRect = value; }
		}

		internal TextFrameVerticalAlignment? VerticalAlignment
		{
			get 
			{
				FrameSettingsBase frameSettings = this.FrameSettings;
				return frameSettings != null ? frameSettings.VerticalAlignment : null; 
			}
		}

		internal TextFrameAnchor VerticalAnchor
		{
			get 
			{
				FrameSettingsBase frameSettings = this.FrameSettings;
				if (frameSettings == null)
					return TextFrameAnchor.Page;

				TextFrameAnchor? anchor = frameSettings.VerticalAnchor;
				return anchor != null ? anchor.Value : TextFrameAnchor.Page; 
			}
		}

		public virtual BlockRotateTransform RotateTransform
		{
			get { return null; }
		}

		public virtual BlockScaleTransform ScaleTransform
		{
			get { return null; }
		}
		#endregion Public Members

		#region Internal Members

		internal void	AddToLayoutManagerCache()
		{
			if (_layoutManager != null)
				_layoutManager.AddFloatingLayoutInfo(this);
		}

		internal void	CacheOverallOffsets()
		{
			// The offsets are not cached until the anchor node has been resolved.
			if (this.IsAnchorNodePending == false)
			{
				// Y is read before X, and both go through the virtual offset properties, so
				// subclass overrides apply.
				_cachedOverallOffsetY = this.OverallOffsetY;
				_cachedOverallOffsetX = this.OverallOffsetX;
				_previousOverallRect = this.OverallRect;
			}
		}

		/// <summary>
		/// The base ignores the block and returns the overall Y offset; a subclass holding several
		/// blocks can give each one its own offset.
		/// </summary>
		internal virtual Extent	GetBlockOverallOffsetY(BlockLayoutNode block)
		{
			return this.OverallOffsetY;
		}

		internal void	RemoveFromLayoutManagerCache()
		{
			if (_layoutManager != null)
				_layoutManager.RemoveFloatingLayoutInfo(this);
		}

		#endregion Internal Members

		#region Protected Members

		protected virtual Extent	CalculateXOffset()
		{
			BlockLayoutNode anchorNode = this.AnchorNode;

			// Only a table-cell anchor contributes its own X offset. Any other anchor, including
			// none, yields the layout's horizontal padding constant.
			if (anchorNode is TableCellLayoutNode)
				return anchorNode.OverallOffsetX;

			// the offsets should not include the padding
			return Extent.LayoutPaddingX;
		}

		protected virtual Extent	CalculateYOffset()
		{
			BlockLayoutNode anchorNode = this.AnchorNode;

			// With no anchor, the Y offset is the default Extent.
			if (anchorNode == null)
				return default(Extent);

			return anchorNode.OverallOffsetY;
		}

		#endregion Protected Members
	}
}
