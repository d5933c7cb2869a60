/*
 * Keeps horizontal and vertical scale factors for a block layout node and exposes them through a
 * ScaleTransform that is created on first request. Once the transform exists, the ScaleX and
 * ScaleY setters push changes into it. The Transform getter also copies both factors in on every
 * read. Either way, the transform matches the stored values whether it was created before or after
 * they changed.
 */
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Documents.RichText
{
	internal class BlockScaleTransform : BlockTransformBase
	{
		#region Member Variables

		/// <summary>
		/// Both factors start at 1.0, an identity scale, until a setter changes them.
		/// </summary>
		private double _scaleX = 1.0;
		private double _scaleY = 1.0;

		private ScaleTransform _transform;

		#endregion //Member Variables

		#region Constructor

		internal BlockScaleTransform(BlockLayoutNode blockNode)
			: base(blockNode)
		{
		}

		#endregion //Constructor

		#region Properties

		#region Overrides

		#region InlineHeightFactor

		internal override double InlineHeightFactor
		{
			get
			{
				return 1.0;
			}
		}

		#endregion //InlineHeightFactor

		#region InlineWidthFactor

		internal override double InlineWidthFactor
		{
			get
			{
				return 1.0;
			}
		}

		#endregion //InlineWidthFactor

		#region Transform

		internal override Transform Transform
		{
			get
			{
				if (null == _transform)
				{
					_transform = new ScaleTransform();
				}

				_transform.ScaleX = _scaleX;
				_transform.ScaleY = _scaleY;

				return _transform;
			}
		}

		#endregion //Transform

		#endregion //Overrides

		#region Internal

		#region ScaleX

		internal double ScaleX
		{
			get { return _scaleX; }
			set
			{
				// Setting the current value again does nothing, so the transform is left
				// untouched.
				if (value != _scaleX)
				{
					_scaleX = value;
					if (null != _transform)
						_transform.ScaleX = _scaleX;
				}
			}
		}

		#endregion //ScaleX

		#region ScaleY

		internal double ScaleY
		{
			get { return _scaleY; }
			set
			{
				if (value != _scaleY)
				{
					_scaleY = value;
					if (null != _transform)
						_transform.ScaleY = _scaleY;
				}
			}
		}

		#endregion //ScaleY

		#endregion //Internal

		#endregion //Properties
	}
}
