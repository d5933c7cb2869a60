/*
 * Adds between-paragraph, left and right borders to the border settings inherited from
 * BorderSettingsBase. Each border is a RichTextBorder stored in its own field. The public setters
 * pass the field, the value and the matching StorageProps id to SetField. The nested Info
 * singleton lets the base info register its entries first, then registers these three ids with
 * getters, setters and CopyClone.
 */
namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Defines paragraph border options.
	/// </summary>
	public sealed class ParagraphBorderSettings : BorderSettingsBase
	{
		// for xaml
		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			// Returns this class's Info rather than the base one, so the three border ids below
			// are described alongside the base entries.
			get { return StorageProps.Info.Instance; }
		}

		private RichTextBorder _between;
		private RichTextBorder _left;
		private RichTextBorder _right;

		/// <summary>
		/// The border between paragraphs.
		/// </summary>
		public RichTextBorder Between
		{
			get { return _between; }
			set { SetField(ref _between, value, StorageProps.Between); }
		}

		/// <summary>
		/// The border left of the paragraph.
		/// </summary>
		public RichTextBorder Left
		{
			get
			{
				return _left;
			}
			set { SetField(ref _left, value, StorageProps.Left); }
		}

		/// <summary>
		/// The border right of the paragraph.
		/// </summary>
		public RichTextBorder Right
		{
			get { return _right; }
			set { SetField(ref _right, value, StorageProps.Right); }
		}

		#region StorageProps

		internal static class StorageProps
		{
			/// <summary>
			/// Numbering starts at 2, not 0: Between 2, Left 3, Right 4. These ids go into the same
			/// map the base Info fills, and that map is keyed by id, so a new id here must not
			/// reuse one the base registers.
			/// </summary>
			internal const int Between = 2;
			internal const int Left = Between + 1;
			internal const int Right = Left + 1;

			internal class Info : BorderSettingsBase.StorageProps.Info
			{
				internal static readonly ParagraphBorderSettings.StorageProps.Info Instance = new ParagraphBorderSettings.StorageProps.Info();

				internal override RichTextObjectBase CreateNew()
				{
					return new ParagraphBorderSettings();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					return new PropertyResolver<ParagraphBorderSettings>(target as ParagraphBorderSettings);
				}

				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					// The base entries are filled in first, then the three borders are added, each
					// with a null default and CopyClone.
					base.Initialize(map);

					StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[] {
                        this.CreateProp<RichTextBorder, ParagraphBorderSettings>(
                            StorageProps.Between, 
                            "Between", 
                            i => i._between,
                            (i, v) => i.SetField(ref i._between, v),
                            null,
                            StoragePropsInfo.CopyMethod.CopyClone),
                        this.CreateProp<RichTextBorder, ParagraphBorderSettings>( 
                            StorageProps.Left, 
                            "Left", 
                            i => i._left, 
                            (i, v) => i.SetField(ref i._left, v),
                            null,
                            StoragePropsInfo.CopyMethod.CopyClone),
                        this.CreateProp<RichTextBorder, ParagraphBorderSettings>( 
                            StorageProps.Right, 
                            "Right", 
                            i => i._right, 
                            (i, v) => i.SetField(ref i._right, v),
                            null,
                            StoragePropsInfo.CopyMethod.CopyClone),
					}, map);
				}
			}
		}
		#endregion StorageProps
	}
}
