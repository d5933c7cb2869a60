using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Effects;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A legend that is aligned specifically for OHLC based Financial Charts.
    /// </summary>
    public class FinancialLegend : LegendBase
    {
        internal override LegendBaseView CreateView()
        {
            return new FinancialLegendView(this);
        }

        private FinancialLegendView FinancialView
        {
            get { return (FinancialLegendView)View; }
        }

        public FinancialLegend()
        {
            this.DefaultStyleKey = typeof(FinancialLegend);
            
            this.Children.CollectionChanged +=
                (o, e) =>
                {
                    // Old items are removed before new ones are added, so a Replace change drops
                    // the outgoing visual first.
                    if (e.OldItems != null)
                    {
                        foreach (object uie in e.OldItems)
                        {
                            this.FinancialView.RemoveItemVisual(uie);
                        } 
                    }
                    if (e.NewItems != null)
                    {
                        foreach (object uie in e.NewItems)
                        {
                            this.FinancialView.AddItemVisual(uie);
                        } 
                    }
                };
        }

        /// <summary>
        /// Called when the control's template is applied. This method gives us a hook to handle when the actual instance of the control is created and we have access to its parts.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            WrapPanel oldPanel = this.FinancialView.Panel;
            WrapPanel newPanel = this.GetTemplateChild("panel") as WrapPanel;

            // Entries move only when both panels exist and differ; reapplying the same panel
            // leaves them in place.
            if (oldPanel != null && newPanel != null && oldPanel != newPanel)
            {
                // Walks the old panel from the end and inserts each entry at the front of the new
                // one, so entries keep their order. Each is removed first because a UIElement can
                // have only one visual parent.
                for (int i = oldPanel.Children.Count - 1; i > -1; i--)
                {
                    UIElement e = oldPanel.Children[i];
                    oldPanel.Children.RemoveAt(i);
                    newPanel.Children.Insert(0, e);
                }
            }

            // Assigned even when the template has no "panel" part, so the view may then hold null.
            this.FinancialView.Panel = newPanel;
        }

        /// <summary>
        /// Adds the given legendItem in order to the Children.
        /// </summary>
        /// <param name="legendItem">Legend Item to insert</param>
        /// <param name="series">Series the legend item belongs to</param>
        protected internal override void AddChildInOrder(UIElement legendItem, ILegendSeries series)
        {
            // Entries go in arrival order; the series is not used for placement.
            this.Children.Add(legendItem);
        }

        /// <summary>
        /// Whether the LegendBase is a FinancialLegend or not
        /// </summary>
        public override bool IsFinancial
        {
            get
            {
                return true;
            }
        }
    }
}
