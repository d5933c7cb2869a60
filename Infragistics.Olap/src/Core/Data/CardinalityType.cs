/*
 * Internal two-value enum; One is 0, so an unset field of this type reads as One.
 */
namespace Infragistics.Olap.Core.Data
{
	internal enum CardinalityType
	{
		One = 0,
		Many = 1
	}
}
