/*
 * Renders a point series both when its template is provided and, for views that are not
 * thumbnails, each time its UI is attached to a canvas.
 */
namespace Infragistics.Controls.Charts
{
    using System.Windows;
    using System.Windows.Controls;

    internal class PointSeriesView : AnchoredCategorySeriesView
    {
        #region Constructor
		protected PointSeries PointModel { get; set; }     
        ///<summary>
        ///Constructor
        ///</summary>
        public PointSeriesView(PointSeries model)
            : base(model)
        {
            this.PointModel = model;
        }

        #endregion // Constructor

        #region Methods
        protected internal override void OnTemplateProvided()
        {
            base.OnTemplateProvided();

            // Renders as soon as the template is available.
            Model.RenderSeries(false);
        }
        /// <summary>
        /// Attaches series view UI elements to Canvas.
        /// </summary>
        /// <param name="rootCanvas"></param>
        public override void AttachUI(Canvas rootCanvas)
        {
            base.AttachUI(rootCanvas);

            // Thumbnail views skip this immediate render.
            if (!this.IsThumbnailView)
                this.Model.RenderSeries(false);
        }
        #endregion
    }
}
