/*
 * View for a numeric radius axis that keeps a typed model reference and asks the model to draw the
 * axis after the base view handles a supplied template.
 */
using System.Windows;
namespace Infragistics.Controls.Charts
{
    internal class NumericRadiusAxisView : Infragistics.Controls.Charts.NumericAxisBaseView
    {
        protected NumericRadiusAxis NumericRadiusModel { get; set; }
        public NumericRadiusAxisView(NumericRadiusAxis model) : base(model)
        {
            this.NumericRadiusModel = model;
        }
        public override void OnTemplateProvided()
        {
            base.OnTemplateProvided();
            // Runs after the base call, so drawing sees the state it leaves.
            this.Model.RenderAxis(false);
        }
    }
}
