/*
 * View for a category Y axis that keeps a typed model reference and asks the model to draw the
 * axis once its template is supplied.
 */
using System.Windows;
namespace Infragistics.Controls.Charts
{
    internal class CategoryYAxisView : Infragistics.Controls.Charts.CategoryAxisBaseView
    {
        protected CategoryYAxis YModel { get; set; }
        public CategoryYAxisView(CategoryYAxis model) : base(model)
        {
            this.YModel = model;
        }
        public override void OnTemplateProvided()
        {
            base.OnTemplateProvided();
            // Drawing follows the base call, so it runs on whatever state that call leaves.
            this.Model.RenderAxis(false);
        }
    }
}
