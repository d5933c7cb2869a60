/*
 * Builds the WPF 3D matrices that carry a world point to viewport pixels: a look-at view matrix, a
 * projection matrix for each camera type, and a scale from normalized device coordinates onto a
 * pixel rectangle. The overloads that take a plain Camera check its runtime type and hand off to
 * the typed ones. The matrices use WPF's row-vector layout, with the translation in the last row.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Media3D;

namespace Infragistics.Controls.Charts
{
    internal static class CameraUtil
    {
        /// <summary>
        /// MatrixCamera returns its own matrix, other projection cameras get a computed look-at,
        /// and any other Camera gets the identity.
        /// </summary>
        public static Matrix3D GetViewMatrix(Camera camera)
        {
            if (camera is MatrixCamera)
            {
                return (camera as MatrixCamera).ViewMatrix;
            }
            else if (camera is ProjectionCamera)
            {
                return GetViewMatrix(camera as ProjectionCamera);
            }
            else
            {
                return Matrix3D.Identity;
            }
        }

        public static Matrix3D GetViewMatrix(ProjectionCamera camera)
        {
            ProjectionCamera cam = camera;
            // The camera looks down its negative Z axis, so Z is the reversed look direction.
            Vector3D zaxis = -cam.LookDirection;
            zaxis.Normalize();

            // If UpDirection is parallel to LookDirection, the cross product is zero and cannot be
            // normalized.
            Vector3D xaxis = Vector3D.CrossProduct(cam.UpDirection, zaxis);
            xaxis.Normalize();

            Vector3D yaxis = Vector3D.CrossProduct(zaxis, xaxis);

            Vector3D position = (Vector3D)cam.Position;
            Matrix3D viewMatrix = new Matrix3D(xaxis.X, yaxis.X, zaxis.X, 0,
                            xaxis.Y, yaxis.Y, zaxis.Y, 0,
                            xaxis.Z, yaxis.Z, zaxis.Z, 0,
                            -Vector3D.DotProduct(xaxis, position),
                           -Vector3D.DotProduct(yaxis, position),
                           -Vector3D.DotProduct(zaxis, position), 1);
            return viewMatrix;
        }

        /// <summary>
        /// Camera types other than the three handled here throw ApplicationException.
        /// </summary>
        public static Matrix3D GetProjectionMatrix(Camera cam,
                                                            double aspectRatio)
        {
            if (cam is MatrixCamera)
            {
                return (cam as MatrixCamera).ProjectionMatrix;
            }
            else if (cam is OrthographicCamera)
            {
                return GetProjectionMatrix(cam as OrthographicCamera, aspectRatio);
            }
            else if (cam is PerspectiveCamera)
            {
                return GetProjectionMatrix(cam as PerspectiveCamera, aspectRatio);
            }
            else
            {
                throw new System.ApplicationException("ProjectionMatrix");
            }
        }

        
        public static Matrix3D GetProjectionMatrix(OrthographicCamera camera,
                                                            double aspectRatio)
        {
            double w = 2 / camera.Width;
            double ar = w * aspectRatio;
            double n = camera.NearPlaneDistance;
            double f = camera.FarPlaneDistance;

            // An infinite far plane would make 1 / (n - f) zero and flatten all depth, so a large
            // finite distance replaces it.
            if (double.IsPositiveInfinity(f))
            {
                f = 1E+10;
            }
            // Depth -n maps to 0 and -f maps to 1: with n = 1 and f = 11, z = -11 gives 1.1 - 0.1
            // = 1.
            return new Matrix3D(
            w, 0, 0, 0,
            0, ar, 0, 0,
            0, 0, 1 / (n - f), 0,
            0, 0, n / (n - f), 1);
        }

        public static Matrix3D GetProjectionMatrix(PerspectiveCamera camera,
                                                            double aspectRatio)
        {
            // Converts degrees to half-angle radians: 90 degrees gives tan 45° = 1, so h = 1.
            double h = 1 / System.Math.Tan(System.Math.PI * camera.FieldOfView / 360);
            double ar = h * aspectRatio;
            double n = camera.NearPlaneDistance;
            double f = camera.FarPlaneDistance;
            // As f grows, f / (n - f) tends to -1, which is the value used for an infinite far
            // plane; after dividing by W = -z, depth -n maps to 0 and -f maps to 1.
            double a = f == double.PositiveInfinity ? -1 : f / (n - f);
            double b = n * a;
            return new Matrix3D(
                h, 0, 0, 0,
                0, ar, 0, 0,
                0, 0, a, -1,
                0, 0, b, 0);
        }

        /// <summary>
        /// Flips Y because screen Y grows downward: with left 0 and width 200, X = -1 lands at 0
        /// and X = 1 at 200, while Y = 1 lands at top.
        /// </summary>
        public static Matrix3D GetViewportScaleMatrix(double left,
                                                      double width,
                                                      double top,
                                                      double height)
        {
            return new Matrix3D(
                width / 2, 0, 0, 0,
                0, -height / 2, 0, 0,
                0, 0, 1, 0,
                left + width / 2, top + height / 2, 0, 1);
        }
    }
}
