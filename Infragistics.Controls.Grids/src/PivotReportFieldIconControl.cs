using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Represents the icon of a dimension or measure in a field list.
    /// </summary>
    public class PivotReportFieldIconControl : Control
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="PivotReportFieldIconControl"/> class.
        /// </summary>
        public PivotReportFieldIconControl()
        {
            // The default template is looked up by this type's style key.
            this.DefaultStyleKey = typeof(PivotReportFieldIconControl);
        }
        #endregion //Constructor

        #region Public Properties
        /// <summary>
        /// Gets or sets the icon geometry
        /// </summary>
        public Geometry IconGeometry
        {
            get { return (Geometry)this.GetValue(IconGeometryProperty); }
            set { this.SetValue(IconGeometryProperty, value); }
        }
        /// <summary>
        /// Identifies the <see cref="IconGeometry"/> dependency property
        /// </summary>
        public static readonly DependencyProperty IconGeometryProperty = DependencyProperty.Register(
                 "IconGeometry",
                 typeof(Geometry),
                 typeof(PivotReportFieldIconControl),
                 new PropertyMetadata(null));
        #endregion //Public Properties
    }
}
