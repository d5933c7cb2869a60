/*
 * Lays out org-chart nodes in a staggered grid. A parent's visible children are dealt round-robin
 * into floor(sqrt(n)) columns that sit beside the parent along the flow axis, and each child is
 * nudged across that axis so neighbouring columns overlap by half a child. MeasureItem picks the
 * horizontal or vertical pass by IsVertical, writes each child's offset relative to its parent
 * into the child's X and Y, and sets the parent's AccumulatedSize from the children's
 * AccumulatedSize, so children must be measured before their parent. RenderWindowContent then
 * walks the tree from the root with a stack, turning those relative offsets into scaled
 * rectangles, culling off-screen subtrees and asking NodesPanel to render, derender and connect
 * nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Infragistics;

namespace Infragistics.Controls.Maps
{
    internal class StaggerLayout : Layout
    {
        public StaggerLayout( XamOrgChart orgChart )
            : base( orgChart )
        {
        }

        /// <summary>
        /// Returns whether the node's AccumulatedSize changed, as reported by the pass matching the
        /// chart's orientation.
        /// </summary>
        public override bool MeasureItem( OrgChartNode item )
        {
            if ( this.OrgChart.IsVertical )
            {
                return this.MeasureItemVertically( item );
            }
            else
            {
                return this.MeasureItemHorizontally( item );
            }
        }

        private bool MeasureItemHorizontally( OrgChartNode item )
        {
            // The node's own footprint is its element size plus its buffer. Its width is where the
            // first child column starts, and its height is the minimum the children block is
            // centred against.
            Size size = this.NodesPanel.GetElementSize( item );
            Size actualBuffer = item.ActualBuffer;
            size.Width += actualBuffer.Width;
            size.Height += actualBuffer.Height;

            Size oldHierarchicalSize = item.AccumulatedSize;
            if ( item.AreChildrenVisible && item.ChildItems.Count > 0 )
            {
                // Column count is the floor of the square root, at least 1: 3 children give 1
                // column, 5 give 2, 9 give 3.
                int columns = Math.Max( 1, (int)Math.Floor( Math.Sqrt( item.ChildItems.Count ) ) );
                double[] columnWidths = new double[ columns ];
                for ( int i = 0; i < item.ChildItems.Count; i++ )
                {
                    // Children go round-robin, so child i lands in column i % columns, and each
                    // column is as wide as its widest child.
                    int column = i % columns;
                    columnWidths[ column ] = Math.Max( columnWidths[ column ], item.ChildItems[ i ].AccumulatedSize.Width );
                }

                double[] columnOffsets = new double[ columns ];
                // The first column starts just past the parent's own width. Each later column
                // starts after the previous column's widest child.
                columnOffsets[ 0 ] = size.Width;
                for ( int i = 1; i < columns; i++ )
                {
                    columnOffsets[ i ] = columnOffsets[ i - 1 ] + columnWidths[ i - 1 ];
                }

                // For each column, yValues holds the bottom of the last child placed there and
                // oldYValues holds that child's vertical midpoint. Both start at 0, so the first
                // child in a column can start at the top.
                double[] oldYValues = new double[ columns ];
                double[] yValues = new double[ columns ];

                double parentHeight = double.NegativeInfinity;
                for ( int i = 0; i < item.ChildItems.Count; i++ )
                {
                    int column = i % columns;
                    // A child's top is the lowest of three limits. Its midpoint must not rise
                    // above the bottom of any column to its left. Its top must not rise above the
                    // bottom of its own column. Its top must not rise above the midpoint of the
                    // last child in any column to its right.
                    double itemY = double.NegativeInfinity;

                    for ( int j = 0; j < column; j++ )
                    {
                        itemY = Math.Max( itemY, yValues[ j ] - 0.5 * item.ChildItems[ i ].AccumulatedSize.Height );
                    }

                    itemY = Math.Max( itemY, yValues[ column ] );

                    for ( int j = column + 1; j < columns; j++ )
                    {
                        itemY = Math.Max( itemY, oldYValues[ j ] );
                    }

                    // Example with 5 children of height 10 in 2 columns: child 0 gets Y=0, child 1
                    // gets Y=5, child 2 gets Y=10 and child 3 gets Y=15, so the columns alternate
                    // half a step apart.
                    item.ChildItems[ i ].Y = itemY;
                    item.ChildItems[ i ].X = columnOffsets[ column ];

                    oldYValues[ column ] = itemY + 0.5 * item.ChildItems[ i ].AccumulatedSize.Height;
                    yValues[ column ] = itemY + item.ChildItems[ i ].AccumulatedSize.Height;
                    parentHeight = Math.Max( parentHeight, yValues[ column ] );
                }

                // If the parent is taller than its children's block, every child is moved down by
                // half the difference so the block is centred on the parent, and the parent's
                // height becomes the total height.
                if ( size.Height > parentHeight )
                {
                    for ( int i = 0; i < item.ChildItems.Count; i++ )
                    {
                        item.ChildItems[ i ].Y += 0.5 * ( size.Height - parentHeight );
                    }

                    parentHeight = size.Height;
                }

                // Total width runs from the parent's left edge to the end of the last column.
                double parentWidth = columnOffsets[ columns - 1 ] + columnWidths[ columns - 1 ];
                item.AccumulatedSize = new Size( parentWidth, parentHeight );
            }
            else
            {
                item.AccumulatedSize = size;
            }

            // Comparing against the size saved before measuring tells the caller whether this
            // node's extent changed.
            return item.AccumulatedSize != oldHierarchicalSize;
        }

        private bool MeasureItemVertically( OrgChartNode item )
        {
            bool isVertical = this.OrgChart.IsVertical;

            // This mirrors the horizontal pass with the axes swapped. Columns stack below the
            // parent along Y, and the arrays named yValues and oldYValues hold right edges and
            // horizontal midpoints.
            Size size = this.NodesPanel.GetElementSize( item );
            Size actualBuffer = item.ActualBuffer;
            size.Width += actualBuffer.Width;
            size.Height += actualBuffer.Height;

            Size oldHierarchicalSize = item.AccumulatedSize;
            if ( item.AreChildrenVisible && item.ChildItems.Count > 0 )
            {
                int columns = Math.Max( 1, (int)Math.Floor( Math.Sqrt( item.ChildItems.Count ) ) );
                double[] columnWidths = new double[ columns ];
                for ( int i = 0; i < item.ChildItems.Count; i++ )
                {
                    int column = i % columns;
                    columnWidths[ column ] = Math.Max( columnWidths[ column ], item.ChildItems[ i ].AccumulatedSize.Height );
                }

                double[] columnOffsets = new double[ columns ];
                // The first column starts just below the parent's own height, and each column is
                // as tall as its tallest child.
                columnOffsets[ 0 ] = size.Height;
                for ( int i = 1; i < columns; i++ )
                {
                    columnOffsets[ i ] = columnOffsets[ i - 1 ] + columnWidths[ i - 1 ];
                }

                double[] oldYValues = new double[ columns ];
                double[] yValues = new double[ columns ];

                double parentWidth = double.NegativeInfinity;
                for ( int i = 0; i < item.ChildItems.Count; i++ )
                {
                    int column = i % columns;
                    double itemX = double.NegativeInfinity;

                    for ( int j = 0; j < column; j++ )
                    {
                        // The same stagger rule applies horizontally: a child's horizontal
                        // midpoint must not sit left of the right edge of any earlier column.
                        itemX = Math.Max( itemX, yValues[ j ] - 0.5 * item.ChildItems[ i ].AccumulatedSize.Width );
                    }

                    itemX = Math.Max( itemX, yValues[ column ] );

                    for ( int j = column + 1; j < columns; j++ )
                    {
                        itemX = Math.Max( itemX, oldYValues[ j ] );
                    }

                    item.ChildItems[ i ].X = itemX;
                    item.ChildItems[ i ].Y = columnOffsets[ column ];

                    oldYValues[ column ] = itemX + 0.5 * item.ChildItems[ i ].AccumulatedSize.Width;
                    yValues[ column ] = itemX + item.ChildItems[ i ].AccumulatedSize.Width;
                    parentWidth = Math.Max( parentWidth, yValues[ column ] );
                }

                // A parent wider than its children's block centres the block horizontally and
                // takes the parent's width as the total width.
                if (size.Width > parentWidth)
                {
                    for ( int i = 0; i < item.ChildItems.Count; i++ )
                    {
                        item.ChildItems[ i ].X += 0.5 * ( size.Width - parentWidth );
                    }

                    parentWidth = size.Width;
                }

                double parentHeight = columnOffsets[ columns - 1 ] + columnWidths[ columns - 1 ];
                item.AccumulatedSize = new Size( parentWidth, parentHeight );
            }
            else
            {
                item.AccumulatedSize = size;
            }

            return item.AccumulatedSize != oldHierarchicalSize;
        }

        public override bool RenderWindowContent( OrgChartNode root, RenderContext context )
        {
            // Size.IsEmpty is true only for Size.Empty, so an unmeasured root renders nothing and
            // returns false.
            if ( root.AccumulatedSize.IsEmpty )
            {
                return false;
            }

            Rect viewportRect = context.ViewportRect;
            Clipper viewportClipper = new Clipper( viewportRect, false );

            viewportClipper.Target = new List<Point>();
            GeometryCollection viewportEdges = new GeometryCollection();

            double scale = context.Scale;

            // This maps window coordinates to viewport pixels by subtracting the scaled window
            // origin from the viewport's top-left corner.
            double offsetX = viewportRect.Left - ( context.WindowRect.Left * scale );
            double offsetY = viewportRect.Top - ( context.WindowRect.Top * scale );

            // This moves the root anchor to suit the flow direction. For Left and Above, the loop
            // below subtracts the subtree extent, so the anchor shifts by the scaled gap between
            // the subtree and the element. For Right and Below, it moves back by half the element.
            switch ( this.OrgChart.NodeFlowDirection )
            {
                case NodeFlowDirection.Left:
                    offsetX += scale * ( root.AccumulatedSize.Width - root.ElementSize.Width );
                    break;
                case NodeFlowDirection.Above:
                    offsetY += scale * ( root.AccumulatedSize.Height - root.ElementSize.Height );
                    break;
                case NodeFlowDirection.Right:
                    offsetX -= scale * root.ElementSize.Width / 2.0;
                    break;
                case NodeFlowDirection.Below:
                    offsetY -= scale * root.ElementSize.Height / 2.0;
                    break;
            }

            bool isLeftToRight = this.OrgChart.IsLeftToRight;
            bool isVertical = this.OrgChart.IsVertical;

            // The traversal is depth-first. Each entry pairs a node with its scaled anchor point
            // in viewport coordinates.
            Stack<Todo> todo = new Stack<Todo>();
            todo.Push( new Todo { Node = root, X = offsetX, Y = offsetY } );
            while ( todo.Count != 0 )
            {
                Todo item = todo.Pop();

                OrgChartNode node = item.Node;

                double layoutX = item.X;
                double layoutY = item.Y;
                double itemWidth = scale * node.AccumulatedSize.Width;
                double itemHeight = scale * node.AccumulatedSize.Height;
                // parentRect covers the node's whole measured subtree, not just its element.
                Rect parentRect = new Rect( layoutX, layoutY, itemWidth, itemHeight );

                double itemElementWidth = scale * node.ElementSize.Width;
                double itemElementHeight = scale * node.ElementSize.Height;

                double elementX = parentRect.Left;
                double elementY = parentRect.Top;

                switch ( this.OrgChart.NodeFlowDirection )
                {
                    // For Left and Above, the subtree box extends backwards from the anchor, and
                    // the element sits before the anchor by its size plus half its buffer. For
                    // Right and Below, the element is moved forward by half the buffer.
                    case NodeFlowDirection.Left:
                        parentRect.X -= parentRect.Width;
                        elementX -= ( itemElementWidth + scale * node.ActualBuffer.Width / 2);
                        break;
                    case NodeFlowDirection.Above:
                        parentRect.Y -= parentRect.Height;
                        elementY -= ( itemElementHeight + scale * node.ActualBuffer.Height / 2);
                        break;
                    case NodeFlowDirection.Right:
                        elementX += scale * node.ActualBuffer.Width / 2;
                        break;
                    case NodeFlowDirection.Below:
                        elementY += scale * node.ActualBuffer.Height / 2;
                        break;
                }

                // The element is centred within the subtree box across the flow axis.
                if (isVertical)
                {
                    elementX += 0.5 * ( parentRect.Width - itemElementWidth );
                }
                else
                {
                    elementY += 0.5 * ( parentRect.Height - itemElementHeight );
                }

                Rect targetRect = new Rect( elementX, elementY, itemElementWidth, itemElementHeight );

                node.Bounds = targetRect;

                // RootBounds is only updated on non-preview passes.
                if ( node == this.OrgChart.RootNode && !context.IsPreview )
                {
                    this.OrgChart.RootBounds = targetRect;
                }

                // ConnectToParent runs before the culling check below, so it is called even for
                // nodes that are about to be derendered.
                this.NodesPanel.ConnectToParent( node, context );

                if ( !context.IsPreview )
                {
                    // Outside preview, a subtree whose box misses the viewport or covers less than
                    // 8 square pixels is derendered. Its children are never pushed, so the
                    // traversal stops there.
                    if ( !parentRect.IntersectsWith( viewportRect ) || RectUtil.GetArea( parentRect ) < 8)
                    {
                        this.NodesPanel.Derender( node );
                        continue;
                    }
                }

                this.NodesPanel.RenderElement( node, targetRect, context );

                // For a collapsed node, only its direct children are derendered here, and deeper
                // descendants are not visited.
                if ( !node.AreChildrenVisible )
                {
                    foreach ( OrgChartNode child in node.ChildItems )
                    {
                        this.NodesPanel.Derender( child );
                    }
                }
                else if ( node.ChildItems.Count > 0 )
                {
                    foreach ( OrgChartNode child in node.ChildItems )
                    {
                        double childX, childY;

                        if ( isVertical )
                        {
                            // A child's anchor is the parent's anchor plus the child's scaled
                            // offset. Along the flow axis (Y when vertical, X otherwise), the
                            // offset is negated when IsLeftToRight is false, which mirrors the
                            // tree across that axis.
                            childY = item.Y + ( isLeftToRight ? scale * child.Y : -scale * child.Y );
                            childX = item.X + scale * child.X;
                        }
                        else
                        {
                            childY = item.Y + scale * child.Y;
                            childX = item.X + ( isLeftToRight ? scale * child.X : -scale * child.X );
                        }

                        // Children are pushed in order, so they are popped and processed in
                        // reverse order.
                        todo.Push( new Todo { Node = child, X = childX, Y = childY } );
                    }
                }
            }

            // True means the root had a size and the traversal ran, whether or not anything fell
            // inside the viewport.
            return true;
        }
    }
}
