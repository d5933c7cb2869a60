/*
 * Base view for numeric axes: it can tie the tickmark generator's logarithm base to the model by a
 * data binding, and turns a single value into label text through the model's renderer.
 */
using System.Windows;
using System.Windows.Data;
namespace Infragistics.Controls.Charts
{
    internal class NumericAxisBaseView : Infragistics.Controls.Charts.AxisView
    {
        protected NumericAxisBase NumericModel { get; set; }
        public NumericAxisBaseView(NumericAxisBase model) : base(model)
        {
            this.NumericModel = model;
        }
        internal void BindLogarithmBaseToActualTickmarks()
        {
            // The binding reads LogarithmBase from the model, so later model changes reach
            // ActualTickmarkValues; calling again replaces the earlier binding on that property.
            BindingOperations.SetBinding(this.NumericModel.ActualTickmarkValues, Infragistics.Controls.Charts.LogarithmicTickmarkValues.LogarithmBaseProperty, new System.Windows.Data.Binding("LogarithmBase")
            {
                Source = this.Model
            });
        }
        protected internal override string GetValueLabel(double value)
        {
            // Parameters are rebuilt from the current viewport and window on every call, so labels
            // follow the present view.
            Infragistics.Controls.Charts.AxisRenderingParametersBase axisRenderingParametersBase = NumericModel.Renderer.CreateRenderingParams(NumericModel.ViewportRect, NumericModel.SeriesViewer.ActualWindowRect, NumericModel.GetCurrentEffectiveViewport(), NumericModel.GetContentViewport());
            // The cast throws if the renderer returns a non-string object.
            return (string)NumericModel.Renderer.GetLabel(axisRenderingParametersBase, value, -1, double.NaN);
        }
    }
}
