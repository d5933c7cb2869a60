namespace Infragistics.Controls.Charts
{
    /// <summary> 
    /// Determines when nodes at all levels or only leaf nodes are mapped and visible in the component.
    /// 
    /// For details see <see cref="XamTreemap.MappingMode"/> property.
    /// </summary> 
    public enum MappingMode
    {
        /// <summary> 
        /// In this mode only leaf nodes are mapped, and only leaf nodes will be visible in the component.
        /// </summary> 
        LeafNodesOnly,

        /// <summary> 
        /// In this mode all nodes in the depth to which the component renders will be mapped and visible in the component.
        /// </summary> 
        AllNodes
    }

    /// <summary> 
    /// Identifies a set of possible values for the display modes of a treemap node.
    /// </summary>
    internal enum TreemapNodeDisplayMode
    {
        /// <summary> 
        /// The node is displayed as a normal UI element.
        /// </summary>
        UIElement,
        /// <summary> 
        /// The node is displayed as an image.
        /// </summary>
        Image,
        /// <summary> 
        /// The node is too small in size and is not displayed.
        /// </summary>
        TooSmall,
        /// <summary> 
        /// The node is too deep in the tree and is not displayed.
        /// </summary>
        TooDeep
    }

    /// <summary> 
    /// Identifies a set of possible values for the layout mode of the treemap nodes in each node's rectangle.
    /// </summary>
    public enum LayoutType
    {
        /// <summary>
        /// Layout treemap nodes in each node's rectangle using the slice and dice layout type.
        /// </summary>
        /// <remarks>
        /// Layout nodes from left to right and top to bottom in each level.
        /// </remarks>
        SliceAndDice,

        /// <summary>
        /// Layout treemap nodes in each node's rectangle to maintain proportional layouts.
        /// </summary>
        Squarified,

        /// <summary>
        /// Layout treemap nodes in each node's rectangle using the strip layout type.
        /// </summary>
        /// <remarks>
        /// Layout nodes in a single row alone the longer side (width or height) in each level.
        /// </remarks>
        Strip
    }
}
