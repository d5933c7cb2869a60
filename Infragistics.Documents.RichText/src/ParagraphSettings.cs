using System;





namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// A class representing the properties that control the formatting of a paragraph.
	/// </summary>
	/// <remarks>
	/// <seealso cref="RichTextParagraph.Settings"/>
	/// </remarks>
	public sealed class ParagraphSettings : RichTextSettingsBase
	{
		#region ParagraphSettings

		#region Constants


		/// <summary>
		/// Indices that identify each stored property. They are the keys of the map filled in
		/// Info.Initialize and the notification indices passed by the public setters. They run from
		/// 0 through 28 with no gaps, so a new property takes the next free number and needs a
		/// matching entry in Initialize.
		/// </summary>
		internal static class StorageProps
		{
			internal const int AdjustRightIndent = 0;

			/// <summary>
			/// AutoSpaceDE and AutoSpaceDN are stored and copied like the public flags, even though
			/// their properties are internal.
			/// </summary>
			internal const int AutoSpaceDE = 1;

			internal const int AutoSpaceDN = 2;

			/// <summary>
			/// Borders, Frame, Indentation, Spacing and TabStops are registered with CopyClone,
			/// while ListId and the value-type settings use CopyValue.
			/// </summary>
			internal const int Borders = 3;

			internal const int ContextualSpacing = 4;

			internal const int Frame = 5;

			internal const int KeepLinesOnOnePage = 6;

			internal const int KeepWithNext = 7;

			internal const int Indentation = 8;
			internal const int MirrorIndents = 9;
			internal const int OverflowPunctuation = 10;
			internal const int ParagraphAlignment = 11;
			internal const int RightToLeft = 12;
			internal const int Shading = 13;
			internal const int SnapToGrid = 14;
			internal const int Spacing = 15;
			internal const int StartOnNextPage = 16;
			internal const int SuppressAutoHyphens = 17;
			internal const int SuppressLineNumbers = 18;
			internal const int SuppressOverlap = 19;
			internal const int TabStops = 20;
			internal const int TextAlignment = 21;
			internal const int TopLinePunctuation = 22;
			internal const int WidowControl = 23;
			internal const int WordWrap = 24;
			/// <summary>
			/// Flags and NonNullFlags expose the two packed bit masks as ulong values. Their
			/// setters throw and their copy method is None, so the masks are never copied as a
			/// whole; the bool? flags are carried by their individual entries.
			/// </summary>
			internal const int Flags = 25;
			internal const int NonNullFlags = 26;
			internal const int ListId = 27;
			internal const int ListLevel = 28;

			/// <summary>
			/// Describes every stored property of ParagraphSettings to the shared storage
			/// machinery. A single shared instance is returned by PropsInfo.
			/// </summary>
			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				/// <summary>
				/// One descriptor is shared by all ParagraphSettings instances, so its map is built
				/// once rather than per object.
				/// </summary>
				internal static readonly ParagraphSettings.StorageProps.Info Instance = new ParagraphSettings.StorageProps.Info();

				/// <summary>
				/// Creates a blank ParagraphSettings, with every nullable property null and
				/// ListLevel at -1.
				/// </summary>
				internal override RichTextObjectBase CreateNew()
				{
					return new ParagraphSettings();
				}

				/// <summary>
				/// The resolver is created over the target cast to ParagraphSettings. A target of
				/// any other type is passed on as null by the as-cast.
				/// </summary>
				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					return new RichTextObjectBase.PropertyResolver<ParagraphSettings>(target as ParagraphSettings);
				}

				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					// The entries are keyed by the StorageProps indices above, so each index must
					// appear exactly once here. The value after the setter is the resolution
					// default. Where it is omitted, as for SuppressAutoHyphens,
					// SuppressLineNumbers and Shading, it is default(TValue), which is null for
					// these nullable types. These storage setters call SetField and SetFlag
					// without a property index, so no change notification is raised through them.
					StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[] {
						this.CreateProp<bool?>(StorageProps.AdjustRightIndent, "AdjustRightIndent",
							i => i.AdjustRightIndent,
							(i, v) => i.SetFlag(InternalFlags.AdjustRightIndent, v), true),

						this.CreateProp<bool?>(StorageProps.AutoSpaceDE, "AutoSpaceDE",
							i => i.AutoSpaceDE,
							(i, v) => i.SetFlag(InternalFlags.AutoSpaceDE, v), true),

						this.CreateProp<bool?>(StorageProps.AutoSpaceDN, "AutoSpaceDN",
							i => i.AutoSpaceDN,
							(i, v) => i.SetFlag(InternalFlags.AutoSpaceDN, v), true),

						this.CreateProp<ParagraphBorderSettings>(StorageProps.Borders, "Borders",
							i => i._borders,
							(i, v) => i.SetField(ref i._borders, v), copyMethod: StoragePropsInfo.CopyMethod.CopyClone),

						this.CreateProp<bool?>(StorageProps.ContextualSpacing, "ContextualSpacing",
							i => i.ContextualSpacing,
							(i, v) => i.SetFlag(InternalFlags.ContextualSpacing, v), false),

						this.CreateProp<TextFrameSettings>(StorageProps.Frame, "Frame",
							i => i.Frame,
							(i, v) => i.SetField(ref i._frame, v), copyMethod: StoragePropsInfo.CopyMethod.CopyClone),

						this.CreateProp<bool?>(StorageProps.KeepLinesOnOnePage, "KeepLinesOnOnePage",
							i => i.KeepLinesOnOnePage,
							(i, v) => i.SetFlag(InternalFlags.KeepLinesOnOnePage, v), false),

						this.CreateProp<bool?>(StorageProps.KeepWithNext, "KeepWithNext",
							i => i.KeepWithNext,
							(i, v) => i.SetFlag(InternalFlags.KeepWithNext, v), false),

						this.CreateProp<ParagraphIndentationSettings>(StorageProps.Indentation, "Indentation",
							i => i._indentation,
							(i, v) => i.SetField(ref i._indentation, v), copyMethod: StoragePropsInfo.CopyMethod.CopyClone),

						this.CreateProp<bool?>(StorageProps.MirrorIndents, "MirrorIndents",
							i => i.MirrorIndents,
							(i, v) => i.SetFlag(InternalFlags.MirrorIndents, v), false),

						this.CreateProp<bool?>(StorageProps.OverflowPunctuation, "OverflowPunctuation",
							i => i.OverflowPunctuation,
							(i, v) => i.SetFlag(InternalFlags.OverflowPunctuation, v), true),

						this.CreateProp<ParagraphAlignment?>(StorageProps.ParagraphAlignment, "ParagraphAlignment",
							i => i._paragraphAlignment,
							(i, v) => i.SetField(ref i._paragraphAlignment, v), RichTextDefaults.ParagraphAlignment),

						this.CreateProp<bool?>(StorageProps.RightToLeft, "RightToLeft",
							i => i.RightToLeft,
							(i, v) => i.SetFlag(InternalFlags.RightToLeft, v), false),

						this.CreateProp<Shading?>(StorageProps.Shading, "Shading",
							i => i._shading,
							(i, v) => i.SetField(ref i._shading, v)),

						this.CreateProp<bool?>(StorageProps.SnapToGrid, "SnapToGrid",
							i => i.SnapToGrid,
							(i, v) => i.SetFlag(InternalFlags.SnapToGrid, v), true),

						this.CreateProp<ParagraphSpacingSettings>(StorageProps.Spacing, "Spacing",
							i => i._spacing,
							(i, v) => i.SetField(ref i._spacing, v), copyMethod: StoragePropsInfo.CopyMethod.CopyClone),

						this.CreateProp<bool?>(StorageProps.StartOnNextPage, "StartOnNextPage",
							i => i.StartOnNextPage,
							(i, v) => i.SetFlag(InternalFlags.StartOnNextPage, v), false),

						this.CreateProp<bool?>(StorageProps.SuppressAutoHyphens, "SuppressAutoHyphens",
							i => i.SuppressAutoHyphens,
							(i, v) => i.SetFlag(InternalFlags.SuppressAutoHyphens, v)),

						this.CreateProp<bool?>(StorageProps.SuppressLineNumbers, "SuppressLineNumbers",
							i => i.SuppressLineNumbers,
							(i, v) => i.SetFlag(InternalFlags.SuppressLineNumbers, v)),

						this.CreateProp<bool?>(StorageProps.SuppressOverlap, "SuppressOverlap",
							i => i.SuppressOverlap,
							(i, v) => i.SetFlag(InternalFlags.SuppressOverlap, v), false),

						this.CreateProp<TabStopCollection>(StorageProps.TabStops, "TabStops",
							i => i._tabStops,
							(i, v) => i.SetField(ref i._tabStops, v), copyMethod: StoragePropsInfo.CopyMethod.CopyClone),

						this.CreateProp<ParagraphTextAlignment?>(StorageProps.TextAlignment, "TextAlignment",
							i => i._textAlignment,
							(i, v) => i.SetField(ref i._textAlignment, v), RichTextDefaults.ParagraphTextAlignment),

						this.CreateProp<bool?>(StorageProps.TopLinePunctuation, "TopLinePunctuation",
							i => i.TopLinePunctuation,
							(i, v) => i.SetFlag(InternalFlags.TopLinePunctuation, v), false),

						this.CreateProp<bool?>(StorageProps.WidowControl, "WidowControl",
							i => i.WidowControl,
							(i, v) => i.SetFlag(InternalFlags.WidowControl, v), true),

						this.CreateProp<bool?>(StorageProps.WordWrap, "WordWrap",
							i => i.WordWrap,
							(i, v) => i.SetFlag(InternalFlags.WordWrap, v), true),

						this.CreateProp<ulong>(StorageProps.Flags, "Flags",
							i => (ulong)i._flags,
							(i, v) => { throw new InvalidOperationException(); }, 0, StoragePropsInfo.CopyMethod.None),

						this.CreateProp<ulong>(StorageProps.NonNullFlags, "NonNullFlags",
							i => (ulong)i._nonNullFlags,
							(i, v) => { throw new InvalidOperationException(); }, 0, StoragePropsInfo.CopyMethod.None),

						this.CreateProp<string>(StorageProps.ListId, "ListId",
							i => i._listId,
							(i, v) => i.SetField(ref i._listId, v), copyMethod: StoragePropsInfo.CopyMethod.CopyValue),

						this.CreateProp<int, ParagraphSettings>(StorageProps.ListLevel, "ListLevel",
							i => i.ListLevel,
							(i, v) => i.SetField(ref i._listLevel, v), 0, StoragePropsInfo.CopyMethod.CopyValue, -1)
					}, map);
				}

				/// <summary>
				/// Shorthand for the two-type overload that fixes the owner type to
				/// ParagraphSettings and passes default(TValue) as the final argument. ListLevel
				/// calls the full overload itself so it can pass -1 there instead of 0.
				/// </summary>
				private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(
					int prop, string name, Func<ParagraphSettings, TValue> getter, Func<ParagraphSettings, TValue, bool> setter, TValue resolutionDefault = default(TValue),
					StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue)
				{
					// The trailing default(TValue) is 0 for int and null for the nullable and
					// reference types registered through this helper.
					return this.CreateProp<TValue, ParagraphSettings>(prop, name, getter, setter, resolutionDefault, copyMethod, default(TValue));
				}
				

			}
		}
		#endregion Constants

		#region Flags

		/// <summary>
		/// Each tri-state bool? property owns exactly one bit. The values must stay distinct single
		/// bits, and the next free one is 0x00020000. The enum is uint and the masks are widened to
		/// ulong only for the shared helpers, so no more than 32 flags fit.
		/// </summary>
		private enum InternalFlags : uint
		{
			AdjustRightIndent = 0x000001,
			AutoSpaceDE = 0x000002,
			AutoSpaceDN = 0x000004,
			RightToLeft = 0x00000008,
			ContextualSpacing = 0x00000010,
			KeepLinesOnOnePage = 0x00000020,
			KeepWithNext = 0x00000040,
			MirrorIndents = 0x00000080,
			OverflowPunctuation = 0x00000100,
			SnapToGrid = 0x00000200,
			StartOnNextPage = 0x00000400,
			SuppressAutoHyphens = 0x00000800,
			SuppressLineNumbers = 0x00001000,
			SuppressOverlap = 0x00002000,
			TopLinePunctuation = 0x00004000,
			WidowControl = 0x00008000,
			WordWrap = 0x00010000
		}

		/// <summary>
		/// Two masks back every bool? flag: _nonNullFlags marks which flags hold a value, and
		/// _flags holds that value. A flag whose bit is clear in _nonNullFlags reads back as null.
		/// </summary>
		private InternalFlags _flags;
		private InternalFlags _nonNullFlags;

		private bool? GetFlag(InternalFlags flag)
		{
			return GetFlag((uint)flag, (uint)_flags, (uint)_nonNullFlags);
		}

		/// <summary>
		/// The masks are copied into ulong locals because the shared helper works on ulong
		/// references. They are written back only when it reports a change, and the casts back to
		/// InternalFlags cannot lose bits because every flag is below 2^32.
		/// </summary>
		private bool SetFlag(InternalFlags flag, bool? value, int? notificationPropIndex = null)
		{
			ulong flags = (uint)_flags;
			ulong nonNullFlags = (uint)_nonNullFlags;
			bool? oldResolvedValue;
			bool changed = SetFlag((uint)flag, ref flags, ref nonNullFlags, out oldResolvedValue, value);

			if (changed)
			{
				_flags = (InternalFlags)flags;
				_nonNullFlags = (InternalFlags)nonNullFlags;

				// Only the public setters pass a property index, so only they raise a change
				// notification. Calls without an index, such as the storage setters, update the
				// flag silently.
				if (notificationPropIndex != null)
					this.OnPropertyChanged(notificationPropIndex.Value, oldResolvedValue);
			}

			return changed;
		}

		#endregion Flags

		#region Member Variables

		private ParagraphBorderSettings _borders;
		private TextFrameSettings _frame;

		private ParagraphIndentationSettings _indentation;
		private ParagraphAlignment? _paragraphAlignment;
		private Shading? _shading;
		private ParagraphSpacingSettings _spacing;
		private ParagraphTextAlignment? _textAlignment;
		private TabStopCollection _tabStops;
		private string _listId;
		/// <summary>
		/// The starting value of -1 matches the value passed as the last CreateProp argument for
		/// ListLevel in Initialize. Keep the two in step.
		/// </summary>
		private int _listLevel = -1;

		#endregion Member Variables

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="ParagraphSettings"/> class.
		/// </summary>
		public ParagraphSettings()
		{
		}
		#endregion Constructor


		#region Base class overrides

		#region PropsInfo

		/// <summary>
		/// Returns the shared descriptor, so every instance resolves and copies its properties
		/// through the same map.
		/// </summary>
		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			get { return StorageProps.Info.Instance; }
		}
		#endregion PropsInfo
		#endregion Base class overrides

		#region Properties

		#region Public Properties

		#region AdjustRightIndent

		/// <summary>
		/// Gets or sets a flag that determines whether the width of the right indent is         
		/// defined in grid units. When this setting is false, the indentation will be
		/// set by specifying the indentation twips explicitly.
		/// <seealso cref="ParagraphIndentationSettings.Right"/>
		/// <seealso cref="ParagraphIndentationSettings.ApplicationDefined"/>
		/// </summary>
		public bool? AdjustRightIndent
		{
			get { return this.GetFlag(InternalFlags.AdjustRightIndent); }
			set { this.SetFlag(InternalFlags.AdjustRightIndent, value, StorageProps.AdjustRightIndent); }
		}
		#endregion AdjustRightIndent

		#region AutoSpaceDE

		internal bool? AutoSpaceDE
		{
			get { return this.GetFlag(InternalFlags.AutoSpaceDE); }
			set { this.SetFlag(InternalFlags.AutoSpaceDE, value, StorageProps.AutoSpaceDE); }
		}
		#endregion AutoSpaceDE

		#region AutoSpaceDN

		internal bool? AutoSpaceDN
		{
			get { return this.GetFlag(InternalFlags.AutoSpaceDN); }
			set { this.SetFlag(InternalFlags.AutoSpaceDN, value, StorageProps.AutoSpaceDN); }
		}
		#endregion AutoSpaceDN

		#region Borders

		/// <summary>
		/// Gets or sets the <see cref="ParagraphBorderSettings"/> object defining the borders 
		/// for a paragraph.
		/// <seealso cref="ParagraphBorderSettings"/>
		/// </summary>
		public ParagraphBorderSettings Borders
		{
			get { return _borders; }
			set { this.SetField(ref _borders, value, StorageProps.Borders); }
		}
		#endregion Borders

		#region ContextualSpacing

		/// <summary>
		/// Gets or sets a flag that determines if automatic spacing can be added between
		/// the current paragraph and paragraphs of the same style that come before and after it.
		/// </summary>
		public bool? ContextualSpacing
		{
			get { return this.GetFlag(InternalFlags.ContextualSpacing); }
			set { this.SetFlag(InternalFlags.ContextualSpacing, value, StorageProps.ContextualSpacing); }
		}
		#endregion ContextualSpacing

		#region Frame

		/// <summary>
		/// Gets or sets the <see cref="TextFrameSettings"/> object defining the frame 
		/// properties of this paragraph.
		/// <seealso cref="TextFrameSettings"/>
		/// </summary>
		public TextFrameSettings Frame
		{
			get { return _frame; }
			set { this.SetField(ref _frame, value, StorageProps.Frame); }
		}
		#endregion Frame

		#region KeepLinesOnOnePage

		/// <summary>
		/// Gets or sets a flag that determines whether all lines within a paragraph
		/// must be kept in the same page.
		/// </summary>
		public bool? KeepLinesOnOnePage
		{
			get { return this.GetFlag(InternalFlags.KeepLinesOnOnePage); }
			set { this.SetFlag(InternalFlags.KeepLinesOnOnePage, value, StorageProps.KeepLinesOnOnePage); }
		}
		#endregion KeepLinesOnOnePage

		#region KeepWithNext

		/// <summary>
		/// Gets or sets a flag that determines whether the paragraph must be kept on the 
		/// same page as the next paragraph when rendering the document.
		/// </summary>
		public bool? KeepWithNext
		{
			get { return this.GetFlag(InternalFlags.KeepWithNext); }
			set { this.SetFlag(InternalFlags.KeepWithNext, value, StorageProps.KeepWithNext); }
		}
		#endregion KeepWithNext

		#region HasTabStops

		/// <summary>
		/// Gets a flag indicating whether the <see cref="TabStops"/> property is currently
		/// set to a collection with one or more tab stops.
		/// </summary>
		public bool HasTabStops
		{
			// Reads the field directly rather than the TabStops getter. This way, checking for tab
			// stops never causes the lazy collection to be created.
			get { return _tabStops != null && _tabStops.Count > 0; }
		}
		#endregion HasTabStops

		#region Indentation

		/// <summary>
		/// Gets or sets the <see cref="ParagraphIndentationSettings"/> object defining the
		/// indentation of this paragraph.
		/// <seealso cref="ParagraphIndentationSettings"/>
		/// </summary>
		public ParagraphIndentationSettings Indentation
		{
			get { return _indentation; }
			set { this.SetField(ref _indentation, value, StorageProps.Indentation); }
		}
		#endregion Indentation

		#region ListId

		/// <summary>
		/// Gets or sets the id of a list that is shared by multiple paragraphs.
		/// </summary>
		/// <remarks>
		/// <para class="note">
		/// <b>Note: </b> All paragraphs that share a common list id will use the same number format.
		/// </para>
		/// </remarks>
		/// <seealso cref="ListLevel"/>
		public string ListId
		{
			get { return _listId; }
			set { this.SetField(ref _listId, value, StorageProps.ListId); }
		}
		#endregion ListId

		#region ListLevel

		/// <summary>
		/// Gets or sets the level (0 through 8) that numbers paragraphs by level. -1 indicates that the
		/// paragraph list is not a multilevel list.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This number is controlled by the previous paragraph and the numbering rules, or style, associated
		/// with this level. As far as the list object model is concerned, ListLevel is an independent attribute.
		/// In some cases this attribute will have no relevance because the actual structure is defined by the list
		/// level in the style.
		/// </para>
		/// </remarks>
		public int ListLevel
		{
			get { return _listLevel; }
			set
			{
				// The value is checked against the range -1 through 8 before anything is stored.
				// This way, an out-of-range value leaves the current level unchanged.
				Utilities.ValidateInRange(value, "Level", -1, 8);
				this.SetField(ref _listLevel, value, StorageProps.ListLevel);
			}
		}
		#endregion ListLevel

		#region MirrorIndents

		/// <summary>
		/// Gets or sets a flag that determines whether the left and right indent will
		/// be a mirror of each other when the document is displayed in the MirrorMargin
		/// view.
		/// <seealso cref="PageMirrorMargins"/>
		/// </summary>
		public bool? MirrorIndents
		{
			get { return this.GetFlag(InternalFlags.MirrorIndents); }
			set { this.SetFlag(InternalFlags.MirrorIndents, value, StorageProps.MirrorIndents); }
		}
		#endregion MirrorIndents

		#region OverflowPunctuation

		/// <summary>
		/// Gets or sets a flag that determines whether punctuation shall be trimmed when
		/// it reaches the end of the line.
		/// </summary>
		public bool? OverflowPunctuation
		{
			get { return this.GetFlag(InternalFlags.OverflowPunctuation); }
			set { this.SetFlag(InternalFlags.OverflowPunctuation, value, StorageProps.OverflowPunctuation); }
		}
		#endregion OverflowPunctuation

		#region ParagraphAlignment

		/// <summary>
		/// Gets or sets the <see cref="ParagraphAlignment"/> value for a paragraph.
		/// </summary>
		public ParagraphAlignment? ParagraphAlignment
		{
			get { return _paragraphAlignment; }
			set { this.SetField(ref _paragraphAlignment, value, StorageProps.ParagraphAlignment); }
		}
		#endregion ParagraphAlignment

		#region RightToLeft

		/// <summary>
		/// Gets or sets a flag that determines whether the paragraph is to be displayed as one 
		/// whose internal characters are rendered right to left.
		/// </summary>
		public bool? RightToLeft
		{
			get { return this.GetFlag(InternalFlags.RightToLeft); }
			set { this.SetFlag(InternalFlags.RightToLeft, value, StorageProps.RightToLeft); }
		}
		#endregion RightToLeft

		#region Shading

		/// <summary>
		/// Gets or sets the <see cref="Shading"/> value for a paragraph.
		/// <seealso cref="Shading"/>
		/// </summary>
		public Shading? Shading
		{
			get { return _shading; }
			set { this.SetField(ref _shading, value, StorageProps.Shading); }
		}
		#endregion Shading

		#region SnapToGrid

		/// <summary>
		/// Gets or sets a flag that determines whether line spacing is determined by the rules
		/// in the East Asian language rules or whether the line pitch is to be ignored in 
		/// determining the line spacing.
		/// <seealso cref="ApplicationPreferencesBase.SnapToGrid"/>
		/// </summary>
		public bool? SnapToGrid
		{
			get { return this.GetFlag(InternalFlags.SnapToGrid); }
			set { this.SetFlag(InternalFlags.SnapToGrid, value, StorageProps.SnapToGrid); }
		}
		#endregion SnapToGrid

		#region Spacing

		/// <summary>
		/// Gets or sets the <see cref="ParagraphSpacingSettings"/> object defining
		/// the spacing before and after this paragraph and between lines in
		/// the paragraph.
		/// <seealso cref="ParagraphSpacingSettings"/>
		/// </summary>
		public ParagraphSpacingSettings Spacing
		{
			get { return _spacing; }
			set { this.SetField(ref _spacing, value, StorageProps.Spacing); }
		}
		#endregion Spacing

		#region StartOnNextPage

		/// <summary>
		/// Gets or sets a flag that determines whether the current paragraph should start
		/// on a new page.
		/// </summary>
		public bool? StartOnNextPage
		{
			get { return this.GetFlag(InternalFlags.StartOnNextPage); }
			set { this.SetFlag(InternalFlags.StartOnNextPage, value, StorageProps.StartOnNextPage); }
		}
		#endregion StartOnNextPage

		#region SuppressAutoHyphens

		/// <summary>
		/// Gets or sets a flag that determines whether automatic hyphenation is to be
		/// suppressed for the current paragraph.
		/// </summary>
		public bool? SuppressAutoHyphens
		{
			get { return this.GetFlag(InternalFlags.SuppressAutoHyphens); }
			set { this.SetFlag(InternalFlags.SuppressAutoHyphens, value, StorageProps.SuppressAutoHyphens); }
		}
		#endregion SuppressAutoHyphens

		#region SuppressLineNumbers

		/// <summary>
		/// Gets or sets a flag that determines whether line numbers are to be suppressed for
		/// this paragraph.
		/// </summary>
		public bool? SuppressLineNumbers
		{
			get { return this.GetFlag(InternalFlags.SuppressLineNumbers); }
			set { this.SetFlag(InternalFlags.SuppressLineNumbers, value, StorageProps.SuppressLineNumbers); }
		}
		#endregion SuppressLineNumbers

		#region SuppressOverlap

		/// <summary>
		/// Gets or sets a flag that determines whether the paragraph can overlap with 
		/// a text frame paragraph. 
		/// </summary>
		public bool? SuppressOverlap
		{
			get { return this.GetFlag(InternalFlags.SuppressOverlap); }
			set { this.SetFlag(InternalFlags.SuppressOverlap, value, StorageProps.SuppressOverlap); }
		}
		#endregion SuppressOverlap

		#region TabStops

		/// <summary>
		/// Gets or sets the collection of tab stops used to define tab stops within 
		/// a paragraph.
		/// </summary>
		public TabStopCollection TabStops
		{
			get
			{
				// The collection is created lazily on first read. An unsealed instance stores a
				// new, empty collection without a change notification. A sealed instance instead
				// shares the singleton collection, and the field is assigned directly rather than
				// through SetField.
				if (_tabStops == null)
				{
					if (!this.IsSealed)
						this.SetField(ref _tabStops, new TabStopCollection());
					else
						_tabStops = RichTextSingleton<TabStopCollection>.Instance;
				}

				return _tabStops;
			}
			set { this.SetField(ref _tabStops, value, StorageProps.TabStops); }
		}
		#endregion TabStops

		#region TextAlignment

		/// <summary>
		/// Gets or sets the <see cref="ParagraphTextAlignment"/> value for a paragraph.
		/// </summary>
		public ParagraphTextAlignment? TextAlignment
		{
			get { return _textAlignment; }
			set { this.SetField(ref _textAlignment, value, StorageProps.TextAlignment); }
		}
		#endregion TextAlignment

		#region TopLinePunctuation

		/// <summary>
		/// Gets or sets a flag that determines whether punctuation such as periods
		/// and hyphens will be compressed when it appears as the first character on a line.
		/// </summary>
		public bool? TopLinePunctuation
		{
			get { return this.GetFlag(InternalFlags.TopLinePunctuation); }
			set { this.SetFlag(InternalFlags.TopLinePunctuation, value, StorageProps.TopLinePunctuation); }
		}
		#endregion TopLinePunctuation

		#region WidowControl

		/// <summary>
		/// Gets or sets a flag that determines whether the application must ensure that
		/// there are no hanging lines within a paragraph.
		/// </summary>
		public bool? WidowControl
		{
			get { return this.GetFlag(InternalFlags.WidowControl); }
			set { this.SetFlag(InternalFlags.WidowControl, value, StorageProps.WidowControl); }
		}
		#endregion WidowControl

		#region WordWrap

		/// <summary>
		/// Gets or sets a flag that determines whether a paragraph can be wrapped in a word.
		/// </summary>
		public bool? WordWrap
		{
			get { return this.GetFlag(InternalFlags.WordWrap); }
			set { this.SetFlag(InternalFlags.WordWrap, value, StorageProps.WordWrap); }
		}
		#endregion WordWrap
		#endregion Public Properties

		#endregion Properties

		#endregion ParagraphSettings
	}
}
