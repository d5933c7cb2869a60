/*
 * Orders int values in ascending order using two less-than tests, returning -1, 0 or 1, through
 * one shared instance with a private constructor.
 */
using System.Collections.Generic;

namespace Infragistics.Documents.Excel
{
	internal class UtilitiesInt32Comparer : Comparer<int>
	{
		private UtilitiesInt32Comparer()
		{
		}

		public override int Compare( int x, int y )
		{
			if ( x < y )
				return -1;

			if ( y < x )
				return 1;
			
			return 0;
		}

		public static readonly UtilitiesInt32Comparer Instance = new UtilitiesInt32Comparer();
	}
}
