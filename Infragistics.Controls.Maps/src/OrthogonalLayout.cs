/*
 * Lays out the org chart tree in two passes. MeasureItem combines a node's padded element size
 * with its children's AccumulatedSize. RenderWindowContent then walks the tree from the root,
 * gives each node a slot the size of its scaled AccumulatedSize, and places the element inside
 * that slot. MeasureItem does not recurse, so the children's AccumulatedSize must already be
 * current when a parent is measured. In vertical mode siblings sit side by side under their
 * parent; horizontal mode swaps the axes, and IsLeftToRight set to false grows the tree upwards or
 * leftwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Infragistics.Controls.Maps
{
	internal class OrthogonalLayout : Layout
	{
		public OrthogonalLayout( XamOrgChart orgChart ) : base( orgChart ) { }

		/// <summary>
		/// Determines the "size" of an item.
		/// For trees, this is an accumulation of the spaces taken up by themselves and all their children.
		/// </summary>
		/// <param name="item"></param>
		public override bool MeasureItem( OrgChartNode item )
		{
			// accumulate total size
			bool isVertical = this.OrgChart.IsVertical;
			// The node's own footprint is its element size plus its buffer, e.g. a 100x40 element
			// with a 20x30 buffer counts as 120x70.
			Size denormalizedSize = this.NodesPanel.GetElementSize(item);
			Size buffer = item.ActualBuffer;
			denormalizedSize.Width += buffer.Width;
			denormalizedSize.Height += buffer.Height;

			// measure ourselves
			Size prevSize = item.AccumulatedSize;

			// Collapsed or childless nodes take just their footprint; the method returns true only
			// when the new size differs from the one held before.
			bool isExpandedVisible = item.AreChildrenVisible;
			double enoughForChildren;
			double accumulateChildren;
			if (isExpandedVisible && item.ChildItems.Count > 0 )
			{
				enoughForChildren = 0d;
				accumulateChildren = 0d;

				for ( int i = 0; i < item.ChildItems.Count; i++ )
				{
					OrgChartNode child = item.ChildItems[i];
					// Siblings sit side by side, so widths add and the tallest child sets the
					// extra height, e.g. children 120x200 and 80x150 give 200 wide and 200 tall.
					if ( isVertical )
					{
						enoughForChildren = Math.Max( enoughForChildren, child.AccumulatedSize.Height);
						accumulateChildren += child.AccumulatedSize.Width;
					}
					else
					{
						// Siblings stack, so heights add and the widest child sets the extra
						// width.
						accumulateChildren = Math.Max(accumulateChildren, child.AccumulatedSize.Width);
						enoughForChildren += child.AccumulatedSize.Height;
					}
				}

				if (isVertical)
				{
					// The parent sits above its children, e.g. a 120x70 footprint over a 200x200
					// row gives 200x270.
					item.AccumulatedSize = new Size( Math.Max(denormalizedSize.Width, accumulateChildren), denormalizedSize.Height + enoughForChildren );
				}
				else
				{
					item.AccumulatedSize = new Size( denormalizedSize.Width + accumulateChildren, Math.Max(denormalizedSize.Height, enoughForChildren) );
				}
			}
			else
			{
				item.AccumulatedSize = denormalizedSize;
			}

			// did we change?
			return item.AccumulatedSize != prevSize;
		}

		public override bool RenderWindowContent( OrgChartNode root, RenderContext context )
		{
			// A root whose AccumulatedSize is Size.Empty places nothing, and the method returns
			// false.
			if ( root.AccumulatedSize.IsEmpty )
				return false;

			if ( this.OrgChart.IsVertical )
				return this.RenderVertically( root, context );
			else
				return this.RenderHorizontally( root, context );
		}

		private bool RenderVertically( OrgChartNode root, RenderContext context )
		{
			var viewportRect = context.ViewportRect;

			// determine where first node should go
			double scale = context.Scale;
			// The origin is the viewport's top-left shifted by the scaled window offset, e.g.
			// WindowRect.Left 50 at scale 2 moves everything 100 pixels left.
			double x = viewportRect.Left;
			double y = viewportRect.Top;
			x -= context.WindowRect.Left * scale;
			y -= context.WindowRect.Top * scale;

			bool isLeftToRight = this.OrgChart.IsLeftToRight;
			// When growing upwards, the start moves down by the whole scaled tree height, so
			// levels are then placed above one another.
			if ( false == isLeftToRight )
			{
				// growing upwards
				y += root.AccumulatedSize.Height * scale;
			}


			// An explicit stack gives a depth-first walk without recursion; each entry holds the
			// top-left of the slot its parent assigned. Siblings are pushed in order, so they are
			// popped last first.
			Stack<Todo> todo = new Stack<Todo>();
			Todo first = new Todo();
			first.Node = root;
			first.X = x;
			first.Y = y;
			todo.Push( first );

			while ( 0 != todo.Count )
			{
				Todo next = todo.Pop();

				// fetch node info
				OrgChartNode node = next.Node;
				double nodeX = next.X;
				double nodeY = next.Y;

				// allocatey the spot you were given
				double halfSpaceLeft = scale * node.AccumulatedSize.Width;
				double halfSpaceDown = scale * node.AccumulatedSize.Height;
				// The slot is the node's scaled AccumulatedSize anchored at the point it was
				// given.
				Rect spaceRect = new Rect( nodeX, nodeY, halfSpaceLeft, halfSpaceDown );

				// allocatey yourself
				double ourWidth = scale * node.ElementSize.Width;
				double ourHeight = scale * node.ElementSize.Height;
				// center it in its allocated space
				nodeX = spaceRect.Left + 0.5 * (spaceRect.Width - ourWidth);
				nodeY = spaceRect.Top;
				var yTmp = nodeY;
				double temp;
				// The element is centered across its slot, e.g. a 200 slot and a 100 element gives
				// left + 50, then shifted by half its scaled vertical buffer, down normally and up
				// when growing upwards.
				if ( false == isLeftToRight )
				{
					temp = -(scale * node.ActualBuffer.Height / 2);
				}
				else
				{
					temp = scale * node.ActualBuffer.Height / 2;
				}
				nodeY = yTmp + temp;
				Rect nodeRect = new Rect( nodeX, nodeY, ourWidth, ourHeight );

				// Bounds are set even in preview, but RootBounds is updated only outside preview.
				node.Bounds = nodeRect;
				if ( node == this.OrgChart.RootNode && !context.IsPreview )
					this.OrgChart.RootBounds = nodeRect;

				if ( !context.IsPreview )
				{
					// Outside preview, a node whose slot misses the viewport, or covers less than
					// 8 square pixels, is derendered before the RenderElement call below.
					if ( !spaceRect.IntersectsWith( viewportRect ) || RectUtil.GetArea( spaceRect ) < 8d )
						this.NodesPanel.Derender( node );
				}

				this.NodesPanel.RenderElement( node, nodeRect, context );
				this.NodesPanel.ConnectToParent( node, context );

				// Only the direct children are derendered here; deeper descendants are not
				// visited.
				if ( !node.AreChildrenVisible )
				{
					foreach ( OrgChartNode child in node.ChildItems )
						this.NodesPanel.Derender( child );
				}
				else if ( node.ChildItems.Count > 0 )
				{
					double childrenWidth = 0d;
					foreach ( OrgChartNode child in node.ChildItems )
						childrenWidth += scale * child.AccumulatedSize.Width;

					// center the children under the node if they are narrower
					double childX = next.X;
					double parentWidth = nodeRect.Width + scale * node.ActualBuffer.Width;
					// If the children's total scaled width is less than the parent's width plus
					// buffer, the row starts half the difference to the right, e.g. 120 against 80
					// starts 20 in.
					if ( childrenWidth < parentWidth )
						childX += (parentWidth - childrenWidth) / 2d;

					double halfBuffer = scale * node.ActualBuffer.Height / 2d;
					// Children begin half a buffer past the parent's bottom edge, or before its
					// top edge when growing upwards.
					double childTop = isLeftToRight ? nodeRect.Bottom + halfBuffer : nodeRect.Top - halfBuffer;

					for ( int i = 0; i < node.ChildItems.Count; i++ )
					{
						OrgChartNode child = node.ChildItems[i];
						double childY = childTop;
						// When growing upwards, the child's slot is raised by its own element
						// height so it sits above childTop.
						if ( false == isLeftToRight )
							childY -= scale * child.ElementSize.Height;

						Rect childRect = new Rect( childX, childY, scale * child.AccumulatedSize.Width, scale * child.AccumulatedSize.Height );

						Todo childTodo = new Todo();
						childTodo.Node = child;
						childTodo.X = childX;
						childTodo.Y = childY;
						todo.Push( childTodo );

						// childRect is used only to advance childX by the child's scaled subtree
						// width.
						childX += childRect.Width;
					}
				}
            
			} // end while
        
			// True is returned whenever the walk ran, whatever was drawn.
			return true;
		}

		private bool RenderHorizontally( OrgChartNode root, RenderContext context )
		{
			var viewportRect = context.ViewportRect;

			// determine where first node should go
			double scale = context.Scale;
			double x = viewportRect.Left;
			double y = viewportRect.Top;
			x -= context.WindowRect.Left * scale;
			y -= context.WindowRect.Top * scale;

			// set x to be the center of the root... 
			x -= scale * root.ElementSize.Width / 2.0;
			// ...but if we're growing to the left adjust for the expanse
			bool isLeftToRight = this.OrgChart.IsLeftToRight;
			// The root x is first pulled left by half its scaled element width; when growing
			// leftwards it is then moved right by the whole scaled tree width.
			if ( false == isLeftToRight )
			{
				x += root.AccumulatedSize.Width * scale;
			}

			Stack<Todo> todo = new Stack<Todo>();
			Todo first = new Todo();
			first.Node = root;
			first.X = x;
			first.Y = y;
			todo.Push( first );

			while ( 0 != todo.Count )
			{
				Todo next = todo.Pop();

				// fetch node info
				OrgChartNode node = next.Node;
				double nodeX = next.X;
				double nodeY = next.Y;

				// allocatey the spot you were given
				double halfSpaceLeft = scale * node.AccumulatedSize.Width;
				double halfSpaceDown = scale * node.AccumulatedSize.Height;
				Rect spaceRect = new Rect( nodeX, nodeY, halfSpaceLeft, halfSpaceDown );

				// allocatey yourself
				double ourWidth = scale * node.ElementSize.Width;
				double ourHeight = scale * node.ElementSize.Height;
				// center it in its allocated space
				nodeX = spaceRect.Left;
				// The element is centered vertically in its slot and shifted by half its scaled
				// horizontal buffer, to the right normally and to the left when growing leftwards.
				nodeY = spaceRect.Top + 0.5 * (spaceRect.Height - ourHeight);
				var xTmp = nodeX;
				double temp;
				if ( false == isLeftToRight )
				{
					temp = -(scale * node.ActualBuffer.Width / 2);
				}
				else
				{
					temp = scale * node.ActualBuffer.Width / 2;
				}
				nodeX = xTmp + temp;
				Rect nodeRect = new Rect( nodeX, nodeY, ourWidth, ourHeight );

				node.Bounds = nodeRect;
				if ( node == this.OrgChart.RootNode && !context.IsPreview )
					this.OrgChart.RootBounds = nodeRect;

				if ( !context.IsPreview )
				{
					if ( !spaceRect.IntersectsWith( viewportRect ) || RectUtil.GetArea( spaceRect ) < 8d )
						this.NodesPanel.Derender( node );
				}

				this.NodesPanel.RenderElement( node, nodeRect, context );
				this.NodesPanel.ConnectToParent( node, context );

				if ( !node.AreChildrenVisible )
				{
					foreach ( OrgChartNode child in node.ChildItems )
						this.NodesPanel.Derender( child );
				}
				else if ( node.ChildItems.Count > 0 )
				{
					double childrenHeight = 0d;
					foreach ( OrgChartNode child in node.ChildItems )
						childrenHeight += scale * child.AccumulatedSize.Height;

					// center the children beside the node if they are shorter
					double childY = next.Y;
					double parentHeight = nodeRect.Height + scale * node.ActualBuffer.Height;
					// The same centering as the vertical case, applied to heights: shorter
					// children start half the difference lower.
					if ( childrenHeight < parentHeight )
						childY += (parentHeight - childrenHeight) / 2d;

					double halfBuffer = scale * node.ActualBuffer.Width / 2d;
					double childLeft = isLeftToRight ? nodeRect.Right + halfBuffer : nodeRect.Left - halfBuffer;

					for ( int i = 0; i < node.ChildItems.Count; i++ )
					{
						OrgChartNode child = node.ChildItems[i];
						double childX = childLeft;
						// When growing leftwards, the child's slot moves left by its own element
						// width.
						if ( false == isLeftToRight )
							childX -= scale * child.ElementSize.Width;

						Rect childRect = new Rect( childX, childY, scale * child.AccumulatedSize.Width, scale * child.AccumulatedSize.Height );

						Todo childTodo = new Todo();
						childTodo.Node = child;
						childTodo.X = childX;
						childTodo.Y = childY;
						todo.Push( childTodo );

						// Each sibling's slot starts below the previous one, stepping by its
						// scaled subtree height.
						childY += childRect.Height;
					}
				}

			} // end while

			return true;
		}
	}
}
