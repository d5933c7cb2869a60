/*
 * Holds extra layout data for a block and decides whether two such records are equivalent. The
 * paragraph variant compares its overlapping rectangles element by element.
 */
using System.Windows;

namespace Infragistics.Documents.RichText
{
	#region ExtraBlockLayoutInfoBase

	internal abstract class ExtraBlockLayoutInfoBase
	{
		internal abstract bool IsEquivalent(ExtraBlockLayoutInfoBase other);
	}

	#endregion // ExtraBlockLayoutInfoBase

	#region ExtraParagraphLayoutInfo

	internal class ExtraParagraphLayoutInfo : ExtraBlockLayoutInfoBase
	{
		#region Member Variables

		private Rect[] _relativeOverlappingRects;

		#endregion // Member Variables

		#region Constructor

		internal ExtraParagraphLayoutInfo(Rect[] relativeOverlappingRects)
		{
			_relativeOverlappingRects = relativeOverlappingRects;
		}

		#endregion // Constructor

		#region Methods

		internal override bool IsEquivalent(ExtraBlockLayoutInfoBase other)
		{
			ExtraParagraphLayoutInfo otherExtra = other as ExtraParagraphLayoutInfo;

			if (otherExtra == null)
				return false;

			// Both arrays must be non-null here. Arrays of different lengths differ. Arrays of
			// equal length must match at every index, so the same rects in a different order count
			// as different.
			if (otherExtra._relativeOverlappingRects.Length != _relativeOverlappingRects.Length)
				return false;

			for (int i = 0, count = _relativeOverlappingRects.Length; i < count; i++)
			{
				if (otherExtra._relativeOverlappingRects[i] != _relativeOverlappingRects[i])
					return false;
			}

			return true;
		}

		#endregion // Methods
	} 

	#endregion // ExtraParagraphLayoutInfo
}
