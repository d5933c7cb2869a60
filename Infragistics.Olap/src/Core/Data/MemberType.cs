/*
 * Internal member kind; Unknown is 0 and therefore the default value.
 */
namespace Infragistics.Olap.Core.Data
{
	internal enum MemberType
	{
		Unknown,
		Regular,
		All ,
		Measure ,
		Formula 
	}
}
