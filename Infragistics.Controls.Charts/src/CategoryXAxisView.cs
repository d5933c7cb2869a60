/*
 * View for a category X axis that keeps a typed model reference and asks the model to draw the
 * axis once its template is supplied.
 */
using System.Windows;
namespace Infragistics.Controls.Charts
{
    internal class CategoryXAxisView : Infragistics.Controls.Charts.CategoryAxisBaseView
    {
        protected CategoryXAxis XModel { get; set; }
        public CategoryXAxisView(CategoryXAxis model) : base(model)
        {
            this.XModel = model;
        }
        public override void OnTemplateProvided()
        {
            base.OnTemplateProvided();
            // Drawing follows the base call, so it runs on whatever state that call leaves.
            this.Model.RenderAxis(false);
        }
    }
}
