namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Provides Indentation info for a specific paragraph
	/// </summary>
	public sealed class ParagraphIndentationSettings : RichTextSettingsBase
	{
		/// <summary>
		/// Each value is nullable; null means the setting is not set here and falls back to the
		/// parent.
		/// </summary>
		private Indentation? _end;
		private FirstLineIndentation? _firstLine;
		private Indentation? _start;

		#region Storage

        // for xaml
        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

		internal static class StorageProps
		{
			/// <summary>
			/// Ids run End, FirstLine, Start from zero; the map below registers them in that same
			/// order.
			/// </summary>
			internal const int End = 0;
			internal const int FirstLine = End + 1;
			internal const int Start = FirstLine + 1;
			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				internal static readonly ParagraphIndentationSettings.StorageProps.Info Instance = new ParagraphIndentationSettings.StorageProps.Info();

				internal override RichTextObjectBase CreateNew()
				{
					return new ParagraphIndentationSettings();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					return new PropertyResolver<ParagraphIndentationSettings>(target as ParagraphIndentationSettings);
				}

				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[] {
                        this.CreateProp<Indentation?, ParagraphIndentationSettings>(StorageProps.End, "End", i => i._end, (i, v) => i.SetField(ref i._end, v), null, StoragePropsInfo.CopyMethod.CopyValue),
						this.CreateProp<Infragistics.Documents.RichText.FirstLineIndentation?, ParagraphIndentationSettings>(StorageProps.FirstLine, "FirstLine", i => i._firstLine, (i,v) => i.SetField( ref i._firstLine, v), null, StoragePropsInfo.CopyMethod.CopyValue ),
                        this.CreateProp<Indentation?, ParagraphIndentationSettings>(StorageProps.Start, "Start", i => i._start, (i, v) => i.SetField(ref i._start, v), null, StoragePropsInfo.CopyMethod.CopyValue),
					}, map);
				}
			}
		}
		#endregion Storage

		/// <summary>
		/// The end indendation of a paragraph. If null the end indentation is inherited from the parent.
		/// </summary>
		public Indentation? End
		{
			get { return this._end; }
			set { SetField(ref this._end, value, StorageProps.End); }
		}

		/// <summary>
		/// The line indendation of the first paragraph. If null the first line indentation is inherited from the parent.
		/// </summary>
		public FirstLineIndentation? FirstLine
		{
			get { return this._firstLine; }
			set { SetField(ref this._firstLine, value, StorageProps.FirstLine); }
		}

		/// <summary>
		/// The start indendation of a paragraph. If null the start indentation is inherited from the parent.
		/// </summary>
		public Indentation? Start
		{
			get { return this._start; }
			set { SetField(ref this._start, value, StorageProps.Start); }
		}
	}
}
