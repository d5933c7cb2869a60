namespace Infragistics.Documents.RichText
{

	/// <summary>
	/// A base for classes that define the settings for RichTextBorder properties.
	/// </summary>
	public abstract class BorderSettingsBase : RichTextSettingsBase
	{
		#region Private Members

			private RichTextBorder			_bottom;
			private RichTextBorder									_top;
		#endregion // Private Members

			#region Constructor

		/// <summary>
		/// Internal, so only types in this assembly can derive from it.
		/// </summary>
		internal BorderSettingsBase() { }

			#endregion //Constructor

				#region Public Properties

						#region Bottom


		/// <summary>
		/// Returns or sets the border settings.
		/// </summary>
		/// <seealso cref="Top"/>



		public RichTextBorder Bottom
		{
			get
			{
				return _bottom;
			}
			set
			{
				// Goes through SetField with the storage id rather than assigning _bottom
				// directly, so the change is tracked under StorageProps.Bottom.
				this.SetField(ref _bottom, value, (int)StorageProps.Bottom);
			}
		}
						#endregion //Bottom

#region Top


		/// <summary>
		/// Returns or sets the border settings.
		/// </summary>
		/// <seealso cref="Bottom"/>



		public RichTextBorder Top
		{
			get
			{
				return _top;
			}
			set
			{
				this.SetField(ref _top, value, (int)StorageProps.Top);
			}
		}
						#endregion //Top

				#endregion // Public Properties

				#region Storeable Prop Support

		#region StorageProps

		internal static class StorageProps
		{
			/// <summary>
			/// Ids index the property table; Bottom = 0 and Top = 1 must stay unique and below or
			/// equal to LastIdUsed, since derived settings number their own props from LastIdUsed +
			/// 1.
			/// </summary>
			internal const int
								Bottom = 0,
 							Top = 1,


				// NOTE: Increment this value if items are added above. Also, decrement it if any items are removed, renumbering as necessary,
				// but this should be avoided. Classes deriving from this one, must start their Props numbering after this value.
				LastIdUsed = 1;

			#region Info [class]

			internal abstract class Info : RichTextObjectBase.StorageProps.Info
			{
				#region Methods
				#region Initialize [override]

				protected override void Initialize( IMap<int, StoragePropsInfo.PropInfo> map )
				{
					// Base props are registered first; the border entries add to the same map.
					base.Initialize( map );

					// Both borders use CopyClone, so copying settings gives the copy its own
					// RichTextBorder instances rather than sharing them with the source.
					StoragePropsInfo.FillMap( new StoragePropsInfo.PropInfo[]
						{
							this.CreateProp<RichTextBorder, BorderSettingsBase>(StorageProps.Bottom, "Bottom", i => i._bottom, (i,v) => i.SetField(ref i._bottom, v ), null, StoragePropsInfo.CopyMethod.CopyClone, null ),
	 							this.CreateProp<RichTextBorder, BorderSettingsBase>(StorageProps.Top, "Top", i => i._top, (i,v) => i.SetField(ref i._top, v ), null, StoragePropsInfo.CopyMethod.CopyClone, null ),
 			
						}, map );
				}

				#endregion Initialize 
				#endregion Methods

			}
			#endregion Info [class]
		}
		#endregion StorageProps

		#endregion Storeable Prop Support
	}

}
