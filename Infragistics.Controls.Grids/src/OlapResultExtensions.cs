using System.Collections.Generic;
using Infragistics.Olap.Data;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Provides helpful methods for OLAPRecordset.
	/// </summary>
	public static class OlapResultExtensions
	{
		/// <summary>
		/// Gets a list of indexes, that the cube provided as leaf.
		/// </summary>
		/// <param name="axis">Specifies the result axis.</param>
		public static List<int> LeafTuples(this IResultAxis axis)
		{
            List<int> listLeaf, listTotal;
			Analyze(axis, out listTotal, out listLeaf, false, true);

			return listLeaf;
		}

		/// <summary>
		/// Gets a list of indexes, that the cube provided as total.
		/// </summary>
		/// <param name="axis">Specifies the result axis.</param>
		public static List<int> TotalTuples(this IResultAxis axis)
		{
            List<int> listLeaf, listTotal;
            Analyze(axis, out listTotal, out listLeaf, true, false);

			return listTotal;
		}

		private static void Analyze(IResultAxis axis, out List<int> totalIndexes, out List<int> leafIndexes, bool fillTotals, bool fillLeafs)
		{
			totalIndexes = fillTotals ? new List<int>() : null;
			// Index 0 is listed as a leaf only when tuple 0 is not a total, and appears once.
			leafIndexes = fillLeafs ? new List<int>() : null;

			for (int i = 0; i < axis.Tuples.Count; i++)
			{
				bool isTotal = false;
				ITuple tuple = axis.Tuples[i];
				// A tuple is a total if any of its members is a total.
				for (int k = tuple.Members.Count - 1; k > -1; k--)
				{
					if (tuple.Members[k].IsTotal)
					{
                        if (fillTotals)
                        {
                            totalIndexes.Add(i);
                        }
						isTotal = true;
						break;
					}
				}

				if (!isTotal)
				{
                    if (fillLeafs)
                    {
                        leafIndexes.Add(i);
                    }
				}
			}
		}
	}
}
