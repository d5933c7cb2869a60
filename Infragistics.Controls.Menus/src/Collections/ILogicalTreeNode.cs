namespace Infragistics.Collections
{
    /// <summary>
    /// Provides information about a node within a logical tree
    /// </summary>
    internal interface ILogicalTreeNode
    {
        /// <summary>
        /// Adds a new child node to the current node
        /// </summary>
        /// <param name="child">The child node to be added. This is typically an object and not a node.</param>
        void AddLogicalChild(object child);

        /// <summary>
        /// Removes a child node from the current node.
        /// </summary>
        /// <param name="child">The child node to be removed.</param>
        void RemoveLogicalChild(object child);
    }
}
