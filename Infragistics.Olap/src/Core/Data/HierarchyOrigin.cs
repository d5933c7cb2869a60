/*
 * Flag set of hierarchy origins; each value is a power of two, so UserDefined | SystemEnabled
 * gives 3.
 */
using System;

namespace Infragistics.Olap.Core.Data
{
	[Flags]
	public enum HierarchyOrigin : int
	{
		UserDefined = 1,
		SystemEnabled = 2,
		SystemInternal = 4 
	}
}
