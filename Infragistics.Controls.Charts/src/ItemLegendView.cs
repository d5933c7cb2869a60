using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Framework;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Provides functionality for rendering moving items
    /// within the ItemLegend class.
    /// </summary>
    internal class ItemLegendView : LegendBaseView
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the ItemLegendView class.
        /// </summary>
        public ItemLegendView(ItemLegend model) : base(model)
        {
            this.ItemModel = model;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the ItemLegend object being rendered.
        /// </summary>
        internal ItemLegend ItemModel 
        { 
            get; 
            set; 
        }

        #endregion

        #region Rendering

        internal override void OnInit()
        {
            base.OnInit();
            // The panel exists only after OnInit, so adding or removing visuals before that would
            // hit a null panel.
            this.StackPanel = new StackPanel() { VerticalAlignment = System.Windows.VerticalAlignment.Stretch };
        }
        
        /// <summary>
        /// Gets the StackPanel containing child items.
        /// </summary>
        private StackPanel StackPanel { get; set; }

        /// <summary>
        /// Clears the content of the legend's content presenter.
        /// </summary>
        internal override void DetachContent()
        {
            if (this.ItemModel.ContentPresenter != null)
            {
                this.Model.ContentPresenter.Content = null;
            }
        }     
       
        /// <summary>
        /// Adds a child visual to the stack panel.
        /// </summary>        
        internal void AddItemVisual(object item)
        {
            UIElement element = (UIElement)item;
            // These handlers are detached again in RemoveItemVisual.
            this.AttachItemEvents(element);
            // Keeps the panel in the model's order. The element must already be in Model.Children,
            // and every earlier sibling must already be in the panel. Otherwise the index is -1 or
            // past the end, and Insert throws.
            this.StackPanel.Children.Insert(this.Model.Children.IndexOf(element), element);
        }

        /// <summary>
        /// Removes a child visual from the stack panel.
        /// </summary>     
        internal void RemoveItemVisual(object item)
        {
            UIElement element = (UIElement)item;
            this.RemoveItemEvents(element);
            this.StackPanel.Children.Remove(element);
        }

        internal override void OnTemplateProvided()
        {
            base.OnTemplateProvided();

            if (this.Model.ContentPresenter != null)
            {
                // The panel is shown only once a template supplies a content presenter.
                this.Model.ContentPresenter.Content = StackPanel;
                
            }
        }

        /// <summary>
        /// Gets whether or not a visual exists for the corresponding data context
        /// </summary>
        internal bool ContainsContext(ILegendContext dataContext)
        {
            // Children that are not ContentControls carrying an ILegendContext are skipped.
            foreach (object item in StackPanel.Children)
            {
                ContentControl container = item as ContentControl;
                if (container != null && container.Content != null)
                {
                    ILegendContext temp = container.Content as ILegendContext;
                    // An entry counts as present only when item label, legend label, series and
                    // brush all match. The same series with another brush is a separate entry.
                    if (temp != null && temp.ItemLabel == dataContext.ItemLabel &&
                        temp.LegendLabel == dataContext.LegendLabel &&
                        temp.Series == dataContext.Series &&
                        temp.ActualItemBrush == dataContext.ActualItemBrush)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion
    }
}
