using IG.System;
using System.Linq;
using System.Text;
using System.Windows;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Defines an additional transform to be applied to an image before rendering it.
	/// </summary>
	public class RichTextImageTransform : RichTextSettingsBase
	{
		#region Fields

		/// <summary>
		/// Null means no stretch is applied; ToString omits it, and the storage map registers null
		/// as both its resolution default and its default value.
		/// </summary>
		private RichTextSize? _stretchSize;
		private float _rotationAngle;
		private bool _flipHorizontally,
		             _flipVertically;

		#endregion Fields

		#region Props

		#region Private

		/// <summary>
		/// Each instance reports the shared Info singleton, so the property map is built once per
		/// type rather than once per object.
		/// </summary>
		internal override RichTextObjectBase.StorageProps.Info PropsInfo
			=> StorageProps.Info.Instance;

		#endregion
		#region Public

		/// <summary>
		/// Builds a string description of the instance, such as the one that
		/// is displayed in the Debugger
		/// </summary>
		/// <remarks>
		/// Note: This method is not meant to be parsed, and the format can/will
		/// change in the future.
		/// </remarks>
		public override string ToString()
		{
			var sb = new StringBuilder();

			sb.Append("ImageTransform:");
			// Only non-default values are listed, so a transform left at its defaults prints just
			// "ImageTransform:".
			if (this._rotationAngle != 0)
			{
				sb.Append(" Rotation angle: ");
				sb.Append(this._rotationAngle);
			}

			if (this._stretchSize != null)
			{
				sb.Append(" stretch size: ");
				sb.Append(this._stretchSize);
			}

			if (this._flipHorizontally)
				sb.Append(" flip horizontally");

			if (this._flipVertically)
				sb.Append(" flip vertically");

			return sb.ToString();
		}

		/// <summary>
		/// Gets/sets a resizing operation to be applied to the image before it rendered.
		/// </summary>
		public RichTextSize? StretchSize
		{
			get
			{
				return this._stretchSize;
			}
			set
			{
				// The storage index passed here is the one change notifications report, so it has
				// to match the index this property is registered under in the map.
				this.SetField(ref this._stretchSize, value, StorageProps.StretchSize);
			}
		}

		/// <summary>
		/// Gets/sets the rotation angle of the image.
		/// </summary>
		public float RotationAngle
		{
			get
			{
				return this._rotationAngle;
			}
			set
			{
				this.SetField(ref this._rotationAngle, value, StorageProps.RotationAngle);
			}
		}

		/// <summary>
		/// Gets/sets a value that indicates whether the image should be mirrored horizontally before rendering.
		/// </summary>
		public bool FlipHorizontally
		{
			get
			{
				return this._flipHorizontally;
			}
			set
			{
				this.SetField(ref this._flipHorizontally, value, StorageProps.FlipHorizontally);
			}
		}

		/// <summary>
		/// Gets/sets a value that indicates whether the image should be mirrored vertically before rendering.
		/// </summary>
		public bool FlipVertically
		{
			get
			{
				return this._flipVertically;
			}
			set
			{
				this.SetField(ref this._flipVertically, value, StorageProps.FlipVertically);
			}
		}

		#endregion

		#endregion Props

		#region storage

		internal static class StorageProps
		{
			/// <summary>
			/// These indices are the keys in the property map; renumbering them changes how stored
			/// settings line up with properties.
			/// </summary>
			internal const int RotationAngle = 0;
			internal const int StretchSize = 1;
			internal const int FlipHorizontally = 2;
			internal const int FlipVertically = 3;

			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				internal static readonly Info Instance = new Info( );

				internal override RichTextObjectBase CreateNew( )
				{
					return new RichTextImageTransform( );
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(
					object target )
				{
					return new PropertyResolver<RichTextImageTransform>(
						target as RichTextImageTransform );
				}

				protected override void Initialize(
					IMap<int, StoragePropsInfo.PropInfo> map )
				{
					base.Initialize( map );

					// The setters in this map pass null as the notification index, so values
					// written through the map raise no property-changed event, unlike the public
					// setters.
					RichTextStorageProps<RichTextObjectBase>.FillMap(
						new StoragePropsInfo.PropInfo[ ]
						{
								this.CreateProp<RichTextSize?, RichTextImageTransform>(
									StorageProps.StretchSize,
									"StretchSize",
									i => i._stretchSize,
									( i, v ) => i.SetField(
										ref i._stretchSize,
										v,
										null ),
									null,
									StoragePropsInfo.CopyMethod.CopyValue,
									null ),
								this.CreateProp<float, RichTextImageTransform>(
									StorageProps.RotationAngle,
									"RotationAngle",
									i => i._rotationAngle,
									( i, v ) => i.SetField(
										ref i._rotationAngle,
										v,
										null ),
									0f,
									StoragePropsInfo.CopyMethod.CopyValue,
									0f ),
								this.CreateProp<bool, RichTextImageTransform>(
									StorageProps.FlipHorizontally,
									"FlipHorizontally",
									i => i._flipHorizontally,
									( i, v ) => i.SetField(
										ref i._flipHorizontally,
										v,
										null ),
									false,
									StoragePropsInfo.CopyMethod.CopyValue,
									false ),
								this.CreateProp<bool, RichTextImageTransform>(
									StorageProps.FlipVertically,
									"FlipVertically",
									i => i._flipVertically,
									( i, v ) => i.SetField(
										ref i._flipVertically,
										v,
										null ),
									false,
									StoragePropsInfo.CopyMethod.CopyValue,
									false ),
						},
						map );
				}
			}
		}

		#endregion storage
	}
}
