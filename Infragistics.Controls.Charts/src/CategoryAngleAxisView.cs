/*
 * Keeps a typed reference to the category angle axis model beside the general model held by the
 * base view.
 */
using System.Windows;
namespace Infragistics.Controls.Charts
{
    internal class CategoryAngleAxisView : Infragistics.Controls.Charts.CategoryAxisBaseView
    {
        protected CategoryAngleAxis CategoryAngleModel { get; set; }
        public CategoryAngleAxisView(CategoryAngleAxis model) : base(model)
        {
            this.CategoryAngleModel = model;
        }
    }
}
