/*
 * Abstract base that ties a block layout node to a Transform. Each subclass supplies the transform
 * and the factors for inline width and height; the rotate and scale subclasses both report 1.0 for
 * these factors.
 */
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Documents.RichText
{
	internal abstract class BlockTransformBase
	{
		#region Member Variables

		private BlockLayoutNode _blockNode;

		#endregion //Member Variables

		#region Constructor

		protected BlockTransformBase(BlockLayoutNode blockNode)
		{
			_blockNode = blockNode;
		}

		#endregion //Constructor

		#region Properties

		#region Internal

		internal BlockLayoutNode BlockNode
		{
			get { return _blockNode; }
		}

		internal abstract double InlineHeightFactor { get; }

		internal abstract double InlineWidthFactor { get; }

		internal abstract Transform Transform { get; }

		#endregion //Internal

		#endregion //Properties
	}
}
