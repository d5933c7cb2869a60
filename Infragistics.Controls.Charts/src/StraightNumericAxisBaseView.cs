/*
 * Base view for straight numeric axes that keeps a typed model reference and can bind the axis's
 * active scaler to the model's actual range.
 */
using System.Windows;
using System.Windows.Data;
namespace Infragistics.Controls.Charts
{
    internal class StraightNumericAxisBaseView : Infragistics.Controls.Charts.NumericAxisBaseView
    {
        public StraightNumericAxisBaseView(StraightNumericAxisBase model) : base(model)
        {
            this.StraightModel = model;
        }
        protected StraightNumericAxisBase StraightModel { get; set; }
        internal void BindScalerProperties()
        {
            // The scaler's minimum is bound to the model rather than copied, so later changes to
            // the model's actual minimum reach the scaler.
            BindingOperations.SetBinding(this.StraightModel.ActualScaler, Infragistics.Controls.Charts.NumericScaler.ActualMinimumValueProperty, new System.Windows.Data.Binding("ActualMinimumValue")
            {
                Source = this.Model
            });
            // The maximum is bound the same way; a second call replaces both earlier bindings.
            BindingOperations.SetBinding(this.StraightModel.ActualScaler, Infragistics.Controls.Charts.NumericScaler.ActualMaximumValueProperty, new System.Windows.Data.Binding("ActualMaximumValue")
            {
                Source = this.Model
            });
        }
    }
}
