/*
 * Wraps a worksheet shape for display as a tree, where group shapes own a list of child wrappers
 * for their visible, renderable members. Each node carries layout and rendering state set
 * elsewhere (bounds, rotation, flips, view). It also holds chart change flags consumed by
 * UpdateChart, a draw version used to discard stale draws, and an optional pending action that is
 * disposed when replaced. VerifyShapes keeps the tree in step with the workbook's group contents,
 * reusing existing wrappers so their state survives. BumpDrawVersion invalidates a whole subtree
 * at once.
 */
using Infragistics.Documents.Excel;
using Infragistics.Windows.Controls;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Grids.Core
{
    [System.Diagnostics.DebuggerDisplay("{Shape.Name,nq} Bounds={Bounds, nq}, Rotation={TotalRotation}")]
    internal class SpreadsheetShape
    {
        internal readonly SpreadsheetShape Parent;
        internal readonly WorksheetShape Shape;

        /// <summary>
        /// Null for shapes that are not groups; the methods that walk children test for null first.
        /// </summary>
        internal readonly List<SpreadsheetShape> Shapes;
        internal readonly bool IsChart;
        /// <summary>
        /// Owned by this node: the PendingAction setter disposes it when a different value,
        /// including null, is assigned. Reassigning the same instance does nothing.
        /// </summary>
        IDisposable _pendingAction;
        internal SpreadsheetShape(WorksheetShape shape, SpreadsheetShape parent = null)
        {
            this.Shape = shape;
            this.IsChart = shape is WorksheetChart;
            this.Parent = parent;

            if (shape is WorksheetShapeGroupBase)
            {
                this.Shapes = new List<SpreadsheetShape>();
            }
        }

        #region Properties
        internal bool HasChartDataChanged { get; set; }
        internal bool HasChartStructureChanged { get; set; }

        /// <summary>
        /// Synchronization number that accompanies invalidations. If there are pending draws with an older number than the value here
        /// those draws can be ignored.
        /// </summary>
        internal Int32 DrawVersion { get; set; }
        /// <summary>
        /// Recurses through every descendant, so pending draws queued for nested shapes of a group
        /// also become outdated.
        /// </summary>
        internal void BumpDrawVersion()
        {
            ++DrawVersion;
            if (null != Shapes)
            {
                for (int i = 0; i < Shapes.Count; i++)
                {
                    Shapes[i].BumpDrawVersion();
                }
            }
        }

        internal SpreadsheetShape Root
        {
            get
            {
                // Follows Parent links to the top-level shape; a shape outside any group is its
                // own root.
                SpreadsheetShape root = this;
                while (root.Parent != null) root = root.Parent;
                return root;
            }
        }

        internal SpreadsheetChartElementInfo ChartInfo { get; set; }

        internal Object View { get; set; }

        internal Rect TwipBounds { get; set; }

        internal Rect ActualTwipBounds { get; set; }

        internal Rect Bounds { get; set; }

        internal Rect BoundingRect { get; set; }

        internal Double TotalRotation { get; set; }

        internal Boolean FlipHorizontalResolved { get; set; }

        internal Boolean FlipVerticalResolved { get; set; }

        internal IDisposable PendingAction
        {
            get
            {
                return this._pendingAction;
            }
            set
            {
                if (value != this._pendingAction)
                {
                    if (this._pendingAction != null)
                    {
                        this._pendingAction.Dispose();
                        this._pendingAction = null;
                    }
                    this._pendingAction = value;
                }
            }
        }
        #endregion //Properties

        internal void UpdateChart()
        {
            if (null != this.ChartInfo)
            {
                if (this.HasChartStructureChanged || this.HasChartDataChanged)
                {
                    // The cast assumes ChartInfo is set only on chart shapes. The flags are reset
                    // after the update, so if UpdateChartUI throws they stay set and the next call
                    // retries.
                    this.ChartInfo.UpdateChartUI((WorksheetChart)this.Shape, this.HasChartStructureChanged, this.HasChartDataChanged);
                    this.HasChartStructureChanged = false;
                    this.HasChartDataChanged = false;
                }
            }
        }

        internal void VerifyShapes(Boolean canRenderCharts)
        {
            if (null != this.Shapes)
            {
                WorksheetShapeGroupBase shape = (WorksheetShapeGroupBase)this.Shape;

                // The first pass compares, in order, the group's visible renderable shapes with
                // the current children, without allocating. With group members A, B (hidden), C
                // and children [A, C], i ends at 2 and nothing is rebuilt. With children [A],
                // reaching C finds i = 1 at the end of the list and forces a rebuild.
                Boolean shapesDifferent = false;
                Int32 i = 0;
                for (int j = 0; j < shape.Shapes.Count; j++)
                {
                    WorksheetShape worksheetShape = shape.Shapes[j];

                    if (!worksheetShape.Visible||
                        !SpreadsheetUtilities.CanRenderShape(worksheetShape, canRenderCharts))
                        continue;
                    if (i >= this.Shapes.Count)
                    {
                        shapesDifferent = true;
                        break;
                    }
                    if (this.Shapes[i].Shape != shape.Shapes[j])
                    {
                        shapesDifferent = true;
                        break;
                    }
                    i++;
                }
                // Catches children left over after the loop, such as children [A, C] when C is now
                // hidden.
                if (!shapesDifferent && i != this.Shapes.Count)
                {
                    shapesDifferent = true;
                }
                if (shapesDifferent)
                {
                    // The rebuild follows the group's order but reuses each existing wrapper by
                    // shape, so cached bounds, view and draw version carry over. Shapes without a
                    // wrapper get a new one parented to this node.
                    Dictionary<WorksheetShape, SpreadsheetShape> d = new Dictionary<WorksheetShape, SpreadsheetShape>();
                    foreach (SpreadsheetShape item in this.Shapes)
                    {
                        d[item.Shape] = item;
                    }
                    this.Shapes.Clear();
                    foreach (WorksheetShape s in shape.Shapes)
                    {
                        if (!s.Visible ||
                            !SpreadsheetUtilities.CanRenderShape(s, canRenderCharts))
                            continue;
                        SpreadsheetShape item;
                        if (!d.TryGetValue(s, out item))
                        {
                            item = new SpreadsheetShape(s, this);
                        }
                        else
                        {
                            d.Remove(s);
                        }
                        this.Shapes.Add(item);
                    }
                }
                // Recursion runs whether or not this level was rebuilt, so changes inside nested
                // groups are still found.
                foreach (SpreadsheetShape s in this.Shapes)
                {
                    s.VerifyShapes(canRenderCharts);
                }
            }
        }
    }
}
