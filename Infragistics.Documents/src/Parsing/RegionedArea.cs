using System;

namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// A code object which represents an area that should be marked as #region/#endregion.
    /// </summary>
    internal sealed class RegionedArea : CodeObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RegionedArea"/> class.
        /// </summary>
        /// <param name="name">The name of the region.</param>
        /// <param name="contentCallback">A callback invoked to write its content.</param>
        public RegionedArea(string name, Action contentCallback)
        {
            // The region's content comes from the callback, which the visitor invokes.
            this.Name = name;
            this.ContentCallback = contentCallback;
        }

        /// <summary>
        /// Evaluates this code object using the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor to use in evaluating the node.</param>
        public override void Accept(ICodeObjectVisitor visitor)
        {
            visitor.VisitRegionedArea(this);
        }

        /// <summary>
        /// Gets the content callback.
        /// </summary>
        public Action ContentCallback
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the name of the region.
        /// </summary>
        public string Name
        {
            get;
            private set;
        }
    }
}
