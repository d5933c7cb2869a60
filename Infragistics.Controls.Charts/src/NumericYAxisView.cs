/*
 * View for a numeric Y axis that keeps a typed model reference and asks the model to draw the axis
 * once its template is supplied.
 */
using System.Windows;
namespace Infragistics.Controls.Charts
{
    internal class NumericYAxisView : Infragistics.Controls.Charts.StraightNumericAxisBaseView
    {
        public NumericYAxisView(NumericYAxis model) : base(model)
        {
            this.YModel = model;
        }
        protected NumericYAxis YModel { get; set; }
        public override void OnTemplateProvided()
        {
            base.OnTemplateProvided();
            // Drawing follows the base call, so it sees the state that call leaves.
            this.Model.RenderAxis(false);
        }
    }
}
