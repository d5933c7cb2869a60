/*
 * Internal scope kind; Unknown is 0, so an unset value reads as Unknown.
 */
namespace Infragistics.Olap.Core.Data
{
	internal enum ScopeType
	{
		Unknown, 
		Global,
		Session
	}
}
