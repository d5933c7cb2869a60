/*
 * Projects 3D model points into viewport coordinates through a 4x4 matrix: each point becomes
 * homogeneous with W = 1, is transformed, then every component is divided by the resulting W.
 */
using System.Windows.Media.Media3D;
using System.Windows;
using Infragistics.Controls.Charts.Util;


namespace Infragistics.Controls.Charts
{
	internal class SurfaceChartMatrixUtil
	{
#region Methods

#region Public
		public static Point ModelToViewport(Matrix3D matrix, Point3D point)
		{
			Point4D pt = matrix.Transform(new Point4D(point.X, point.Y, point.Z, 1d));
			// Perspective divide: a transformed (4, 2, z, 2) yields (2, 1).
			return new Point(pt.X / pt.W, pt.Y / pt.W);
		}

		public static Point3D ModelToViewport3(Matrix3D matrix, Point3D point)
		{
			Point4D pt = matrix.Transform(new Point4D(point.X, point.Y, point.Z, 1d));
			// Like the two-dimensional overload, but it also returns Z divided by W.
			return new Point3D(pt.X / pt.W, pt.Y / pt.W, pt.Z / pt.W);
		}

		public static Point ModelToViewport(Matrix3D matrix, double x, double y, double z)
		{
			Point4D pt = matrix.Transform(new Point4D(x, y, z, 1d));
			return new Point(pt.X / pt.W, pt.Y / pt.W);
		}
#endregion // Public
#endregion // Methods

	}
}
