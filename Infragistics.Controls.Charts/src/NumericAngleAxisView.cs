/*
 * View for a numeric angle axis that keeps a typed model reference and asks the model to draw the
 * axis after the base view handles a supplied template.
 */
using System.Windows;
namespace Infragistics.Controls.Charts
{
    internal class NumericAngleAxisView : Infragistics.Controls.Charts.NumericAxisBaseView
    {
        protected NumericAngleAxis NumericAngleModel { get; set; }
        public NumericAngleAxisView(NumericAngleAxis model) : base(model)
        {
            this.NumericAngleModel = model;
        }
        public override void OnTemplateProvided()
        {
            base.OnTemplateProvided();
            // Runs after the base call, so drawing sees the state it leaves.
            this.Model.RenderAxis(false);
        }
    }
}
