/*
 * Supplies a rotation transform for a block layout node and reports inline width and height
 * factors of 1.0. The transform is created on first request and the same instance is returned
 * afterward.
 */
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Documents.RichText
{
	internal class BlockRotateTransform : BlockTransformBase
	{
		#region Member Variables

		private RotateTransform _transform;

		#endregion //Member Variables

		#region Constructor

		internal BlockRotateTransform(BlockLayoutNode blockNode)
			: base(blockNode)
		{
		}

		#endregion //Constructor

		#region Properties

		#region Overrides

		#region InlineHeightFactor

		internal override double InlineHeightFactor { get { return 1.0; } }

		#endregion //InlineHeightFactor

		#region InlineWidthFactor

		internal override double InlineWidthFactor { get { return 1.0; } }

		#endregion //InlineWidthFactor

		#region Transform

		internal override Transform Transform
		{
			get
			{
				// The RotateTransform is created once and cached, and this class never sets an
				// angle on it.
				if (null == _transform)
				{
					_transform = new RotateTransform();
				}

				return _transform;
			}
		}

		#endregion //Transform

		#endregion //Overrides

		#endregion //Properties
	}
}
