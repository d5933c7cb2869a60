using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using Infragistics;
using System.Windows.Automation.Peers;
using Infragistics.Controls.Charts.AutomationPeers;
using System.Runtime.CompilerServices;
using System.Linq;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The base class for the XamTreemap "view" that helps modify the appearance of the control.
    /// </summary>
    public class XamTreemapView
    {
        #region Methods

        #region Protected

        /// <summary>
        /// Gets an instance of the <see cref="XamTreemap"/> control.
        /// </summary>
        [Weak]
        protected XamTreemap Treemap { get; set; }

        #endregion // Protected

        #region Public

        /// <summary>
        /// Initializes an instance of the <see cref="XamTreemapView"/> class.
        /// </summary>
        /// <param name="treemap">An instance of the <see cref="XamTreemap"/> control.</param>
        public XamTreemapView(XamTreemap treemap)
        {
            this.Treemap = treemap;
        }

        /// <summary>
        /// Called when a ControlTemplate has been provided.
        /// </summary>
        public virtual void OnTemplateProvided() { }

        /// <summary>
        /// Called when the layout grid which holds the treemap has been provided.
        /// </summary>
        /// <param name="container">An instance of the <see cref="Grid"/> control.</param>
        public virtual void OnContainerProvided(object container) { }

        /// <summary>
        /// Called when the API is fully created and ready to create the control.
        /// </summary>
        public virtual void OnInit() { }

        #endregion // Public

        #region Internal

        /// <summary>
        /// Raises ErrorMessageDisplaying before building the text so a handler can replace the
        /// message; the text block shows args.ErrorMessage, not the original string.
        /// </summary>
        internal void ErrorMessage(string errorMessage)
        {
            ErrorMessageDisplayingEventArgs args = new ErrorMessageDisplayingEventArgs(errorMessage);
            Treemap.RaiseErrorMessageDisplaying(args);

            TextBlock errorTextblock = new TextBlock();
            errorTextblock.TextWrapping = TextWrapping.Wrap;
            errorTextblock.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            errorTextblock.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            errorTextblock.Text = args.ErrorMessage;

            // The root node is removed explicitly before the grid is cleared, and only if the grid
            // still holds it, so a root already detached is not removed twice.
            if (this.Treemap.RootNode != null && this.Treemap.LayoutGrid.Children.Contains(this.Treemap.RootNode))
            {
                this.Treemap.LayoutGrid.Children.Remove(this.Treemap.RootNode);
            }

            // Dropping the root node and its data context leaves HandleMeasureOverride with no
            // node to size until a new root is set.
            this.Treemap.RootNode = null;
            this.Treemap.RootNodeInfo.DataContext = null;
            this.Treemap.LayoutGrid.Children.Clear();

            // After this the grid holds only the error text; the chart is not shown again until
            // the root is rebuilt.
            this.Treemap.LayoutGrid.Children.Add(errorTextblock);
        }

        /// <summary>
        /// Infinite available space, as inside a ScrollViewer or StackPanel, falls back to MinWidth
        /// and MinHeight, so the root always gets finite bounds; for example infinite width with
        /// MinWidth 0 gives a zero-wide root.
        /// </summary>
        internal Size HandleMeasureOverride(Size availableSize)
        {
            if (double.IsInfinity(availableSize.Width))
            {
                availableSize.Width = this.Treemap.MinWidth;
            }

            if (double.IsInfinity(availableSize.Height))
            {
                availableSize.Height = this.Treemap.MinHeight;
            }

            // The root area always starts at the origin and fills the measured size; nothing is
            // set when there is no root or it has no node info.
            if (this.Treemap.RootNode != null && this.Treemap.RootNode.NodeInfo != null)
            {
                this.Treemap.RootNode.NodeInfo.Bounds = new Rect(0d, 0d, availableSize.Width, availableSize.Height);
            }

            return availableSize;
        }

        #endregion // Internal

        #endregion // Methods
    }
}
