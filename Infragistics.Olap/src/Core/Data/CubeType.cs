/*
 * Internal element kind; Cube is 0 and therefore the default, not Unknown.
 */
namespace Infragistics.Olap.Core.Data
{
	internal enum CubeType
	{
		Cube,
		Dimension,
		Unknown
	}
}
