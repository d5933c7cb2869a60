/*
 * Adds only a lightened-brush helper to the annotation layer view; initialization, templating and
 * export all defer to the base class.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
	public class FinalValueLayerView : AnnotationLayerView
	{
		public FinalValueLayerView(FinalValueLayer model)
			: base(model)
		{
			FinalModel = model;
		}

		#region Properties

		protected FinalValueLayer FinalModel { get; set; }

		public override void OnInit()
		{
			base.OnInit();
		}

		protected internal override void OnTemplateProvided()
		{
			base.OnTemplateProvided();
		}

		/// <summary>
		/// Lightens by a fixed 0.1, the same amount the callout view uses.
		/// </summary>
		public Brush GetLightenedBrush(Brush brush)
		{
			return BrushUtil.GetLightened(brush, 0.1);
		}
		#endregion


		#region Export
		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);
		}
		#endregion
	}
}
