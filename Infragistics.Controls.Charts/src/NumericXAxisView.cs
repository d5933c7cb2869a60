/*
 * View for a numeric X axis that keeps a typed model reference and asks the model to draw the axis
 * once its template is supplied.
 */
using System.Windows;
namespace Infragistics.Controls.Charts
{
    internal class NumericXAxisView : Infragistics.Controls.Charts.StraightNumericAxisBaseView
    {
        protected NumericXAxis XModel { get; set; }
        public NumericXAxisView(NumericXAxis model) : base(model)
        {
            this.XModel = model;
        }
        public override void OnTemplateProvided()
        {
            base.OnTemplateProvided();
            // Drawing follows the base call, so it sees the state that call leaves.
            this.Model.RenderAxis(false);
        }
    }
}
