using System;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Represents formatting elements in a <see cref="TableRow"/>.
	/// </summary>
	public sealed class TableRowSettings : TableRowSettingsBase
	{
		#region StorageProps class

		/// <summary>
		/// Holds the property indexes and the metadata table that map each index to its name,
		/// getter, setter and copy behavior for this settings type.
		/// </summary>
		internal static class StorageProps
		{
			#region Info class

			internal class Info : TableRowSettingsBase.StorageProps.Info
			{
				/// <summary>
				/// Shared by every TableRowSettings instance through PropsInfo, so the map is built
				/// once per type rather than per object.
				/// </summary>
				internal static readonly Info Instance = new Info();

				internal override RichTextObjectBase CreateNew()
				{
					return new TableRowSettings();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					return new RichTextObjectBase.PropertyResolver<TableRowSettings>(target as TableRowSettings);
				}

				/// <summary>
				/// The base map is filled first so the inherited property indexes are registered
				/// before ours; our indexes start after them and must not overlap.
				/// </summary>
				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					// build base map
					base.Initialize(map);

					// build ours
					StoragePropsInfo.PropInfo[] ourInfo = new StoragePropsInfo.PropInfo[]
					{
						this.CreateProp<TableRowHeight?>(Height, "Height", i => i.Height, (i, v) => i.SetField(ref i._height, v)),
						this.CreateProp<bool?>(Hidden, "Hidden", i => i.GetFlag(InternalFlags.Hidden), (i, v) => i.SetFlag(InternalFlags.Hidden, v)),
						this.CreateProp<TableExtent?>(LeadingEmptyAreaPreferredWidth, "LeadingEmptyAreaPreferredWidth", i => i._leadingEmptyAreaPreferredWidth, (i, v) => i.SetField(ref i._leadingEmptyAreaPreferredWidth, v)),
						this.CreateProp<int?>(LeadingEmptyCellCount, "LeadingEmptyCellCount", i => i._leadingEmptyCellCount, (i, v) => i.SetField(ref i._leadingEmptyCellCount, v), resolutionDefault: 0),
						this.CreateProp<TableExtent?>(TrailingEmptyAreaPreferredWidth, "TrailingEmptyAreaPreferredWidth", i => i._trailingEmptyAreaPreferredWidth, (i, v) => i.SetField(ref i._trailingEmptyAreaPreferredWidth, v)),
						this.CreateProp<int?>(TrailingEmptyCellCount, "TrailingEmptyCellCount", i => i._trailingEmptyCellCount, (i, v) => i.SetField(ref i._trailingEmptyCellCount, v), resolutionDefault: 0),
						this.CreateProp<byte>(Flags, "Flags", i => (byte)i._flags, (i, v) => { throw new InvalidOperationException(); }, StoragePropsInfo.CopyMethod.None),
						this.CreateProp<byte>(NonNullFlags, "NonNullFlags", i => (byte)i._nonNullFlags, (i, v) => { throw new InvalidOperationException(); }, StoragePropsInfo.CopyMethod.None)
					};

					// apply our info
					StoragePropsInfo.FillMap(ourInfo, map);
				}

				/// <summary>
				/// Reorders the arguments so resolutionDefault can be passed by name; the null-able
				/// counts use it to resolve to 0 when no setting supplies a value.
				/// </summary>
				RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(int prop, string name, Func<TableRowSettings, TValue> getter, Func<TableRowSettings, TValue, bool> setter, StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue, TValue defaultValue = default(TValue), TValue resolutionDefault = default(TValue))
				{
					return this.CreateProp(prop, name, getter, setter, resolutionDefault, copyMethod, defaultValue);
				}
			}
			#endregion // Info class

			/// <summary>
			/// Indexes follow on from the base type's indexes and each is one more than the last,
			/// so inserting a property shifts every later index and any stored or compared index
			/// values with it.
			/// </summary>
			internal const int Height = 5;  // TableRowHeight?>
			internal const int Hidden = Height + 1;  // bool?>
			internal const int LeadingEmptyAreaPreferredWidth = Hidden + 1;  // TableExtent?>
			internal const int LeadingEmptyCellCount = LeadingEmptyAreaPreferredWidth + 1;  // int?>
			internal const int TrailingEmptyAreaPreferredWidth = LeadingEmptyCellCount + 1;  // TableExtent?>
			internal const int TrailingEmptyCellCount = TrailingEmptyAreaPreferredWidth + 1;  // int?>
			/// <summary>
			/// Flags and NonNullFlags are exposed read-only with CopyMethod.None; their setters
			/// throw, so they change only through SetFlag via the Hidden property.
			/// </summary>
			internal const int Flags = TrailingEmptyCellCount + 1;  // byte>
			internal const int NonNullFlags = Flags + 1;  // byte>
		}
		#endregion // StorageProps class

		#region Member Variables

		TableRowHeight? _height;
		TableExtent? _leadingEmptyAreaPreferredWidth;
		int? _leadingEmptyCellCount;
		TableExtent? _trailingEmptyAreaPreferredWidth;
		int? _trailingEmptyCellCount;
		/// <summary>
		/// Each bit of _flags holds a flag's value and the matching bit of _nonNullFlags records
		/// whether that flag has been set at all, which lets a single bit represent a bool? that
		/// can be null.
		/// </summary>
		InternalFlags _flags;
		InternalFlags _nonNullFlags;

		#endregion // Member Variables

		#region Overrides

		/// <summary>
		/// Returns the shared metadata so the base class can resolve, copy and notify by property
		/// index.
		/// </summary>
		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			get { return StorageProps.Info.Instance; }
		}

		#endregion // Overrides

		#region Public Methods

		/// <summary>
		/// Gets or sets the <see cref="TableRowHeight"/> of the <see cref="TableRow"/>.
		/// </summary>
		/// <value>The desired height of the row. When <value>null</value>, the height will be inherited from the <see cref="TableRowTemplate"/> or <see cref="TableTemplate"/>.</value>
		/// <exception cref="ArgumentOutOfRangeException">value is less than zero or greater than 22 inches.</exception>
		/// <exception cref="ArgumentOutOfRangeException">value is <see cref="TableRowHeight.Exact"/> with a <see cref="TableRowHeight.Extent"/> that is zero.</exception>
		public TableRowHeight? Height
		{
			get { return _height; }
			set
			{
				if (value != null)
				{
					// 31680 twips is 22 inches at 1440 twips per inch, the upper limit given in
					// the exception documentation.
					if (value.Value.Extent.Twips < 0 || value.Value.Extent.Twips > 31680)
						throw new ArgumentOutOfRangeException("Height", Utilities.GetString("LE_ArgumentException_InvalidHeight_1"));

					// Exact with a zero extent is rejected here as well; the TableRowHeight
					// constructor already refuses it, so this repeats that rule at the property
					// boundary.
					if (value.Value.Rule == ExtentRule.Exact)
					{
						if (value.Value.Extent.Twips == 0)
							throw new ArgumentOutOfRangeException("Height", Utilities.GetString("LE_ArgumentException_InvalidHeight_1"));
					}
				}

				// Passing the property index lets SetField raise the change notification for
				// Height.
				this.SetField(ref _height, value, StorageProps.Height);
			}
		}

		/// <summary>
		/// Gets or sets whether the <see cref="TableRow"/> is visible in its parent <see cref="Table"/>.
		/// </summary>
		/// <value>
		///		<para>Set this value to <value>true</value> to hide the row, or to <value>false</value> to display it.</para>
		///		<para>When <value>null</value>, the settings of the <see cref="TableRowTemplate"/> or <see cref="TableTemplate"/> will be used.</para>
		/// </value>
		public bool? Hidden
		{
			// Returns null when the Hidden bit has never been set, so the value can fall back to
			// the row or table template.
			get { return this.GetFlag(InternalFlags.Hidden); }
			set { this.SetFlag(InternalFlags.Hidden, value, StorageProps.Hidden); }
		}

		/// <summary>
		/// Gets or sets the width of the leading empty area of the <see cref="TableRow"/>.
		/// </summary>
		/// <value>
		///		<para>A <see cref="TableExtent"/> that describes the width of the leading empty area of the row. The rest of the leading empty cell will use this empty area.</para>
		///		<para>The <see cref="LeadingEmptyCellCount"/> determines how many cells are considered part of the leading empty area and when it's <value>null</value> this is ignored.</para>
		///		<para>When value is <value>null</value> then <see cref="LeadingEmptyAreaPreferredWidth"/> will continue looking in the other settings for the correct width.</para>
		///		<para><seealso cref="TableRowSettings.LeadingEmptyCellCount"/></para>
		///		<para><seealso cref="RichTextTableRow.LeadingEmptyCellCount"/></para>
		/// </value>
		public TableExtent? LeadingEmptyAreaPreferredWidth
		{
			get { return _leadingEmptyAreaPreferredWidth; }
			set { this.SetField(ref _leadingEmptyAreaPreferredWidth, value, StorageProps.LeadingEmptyAreaPreferredWidth); }
		}

		/// <summary>
		/// Gets or sets the number of leading cells to include in the leading empty area rule with <see cref="LeadingEmptyAreaPreferredWidth"/>.
		/// </summary>
		/// <exception cref="ArgumentOutOfRangeException">value is negative</exception>
		/// <value>
		///		<para>An integer value that describes how many cells to include in the leading empty area rule with <see cref="LeadingEmptyAreaPreferredWidth"/>.</para>
		///		<para>A value of <value>null</value> will prevent this instance from providing a setting for leading empty cells.</para>
		///		<para><seealso cref="TableRowSettings.LeadingEmptyAreaPreferredWidth"/></para>
		///		<para><seealso cref="RichTextTableRow.LeadingEmptyAreaPreferredWidth"/></para>
		/// </value>
		/// <remarks>
		///		<para class="body">This setting controls how many leading cells are composed of empty cells in cases where a value of <value>null</value> means <see cref="TableForm.TableColumns"/> are used.</para>
		/// </remarks>
		/// <seealso cref="LeadingEmptyAreaPreferredWidth"/>
		/// <seealso cref="RichTextTableRow.DetermineLeadingEmptyCellCount(int,out int)"/>
		/// <seealso cref="TableRowTemplate.DetermineLeadingEmptyCellCount(int,out int)"/>
		public int? LeadingEmptyCellCount
		{
			get { return _leadingEmptyCellCount; }
			set
			{
				// Null is always accepted and clears the setting; only a concrete value is
				// checked, and zero is allowed.
				if (value != null)
					CoreUtilities.ValidateIsNotNegative(value.Value, "LeadingEmptyCellCount");

				this.SetField(ref _leadingEmptyCellCount, value, StorageProps.LeadingEmptyCellCount);
			}
		}

		/// <summary>
		/// Gets or sets the width of the trailing empty area of the <see cref="TableRow"/>.
		/// </summary>
		/// <value>
		///		<para>A <see cref="TableExtent"/> that describes the width of the trailing empty area of the row. The rest of the trailing empty cell will use this empty area.</para>
		///		<para>The <see cref="TrailingEmptyCellCount"/> determines how many cells are considered part of the trailing empty area and when it's <value>null</value> this is ignored.</para>
		///		<para>When value is <value>null</value> then <see cref="TrailingEmptyAreaPreferredWidth"/> will continue looking in the other settings for the correct width.</para>
		///		<para><seealso cref="TableRowSettings.TrailingEmptyCellCount"/></para>
		///		<para><seealso cref="RichTextTableRow.TrailingEmptyCellCount"/></para>
		/// </value>
		public TableExtent? TrailingEmptyAreaPreferredWidth
		{
			get { return _trailingEmptyAreaPreferredWidth; }
			set { this.SetField(ref _trailingEmptyAreaPreferredWidth, value, StorageProps.TrailingEmptyAreaPreferredWidth); }
		}

		/// <summary>
		/// Gets or sets the number of trailing cells to include in the trailing empty area rule with <see cref="TrailingEmptyAreaPreferredWidth"/>.
		/// </summary>
		/// <exception cref="ArgumentOutOfRangeException">value is negative</exception>
		/// <value>
		///		<para>An integer value that describes how many cells to include in the trailing empty area rule with <see cref="TrailingEmptyAreaPreferredWidth"/>.</para>
		///		<para>A value of <value>null</value> will prevent this instance from providing a setting for trailing empty cells.</para>
		///		<para><seealso cref="TableRowSettings.TrailingEmptyAreaPreferredWidth"/></para>
		///		<para><seealso cref="RichTextTableRow.TrailingEmptyAreaPreferredWidth"/></para>
		/// </value>
		/// <remarks>
		///		<para class="body">This setting controls how many trailing cells are composed of empty cells in cases where a value of <value>null</value> means <see cref="TableForm.TableColumns"/> are used.</para>
		/// </remarks>
		/// <seealso cref="TrailingEmptyAreaPreferredWidth"/>
		/// <seealso cref="RichTextTableRow.DetermineTrailingEmptyCellCount(int,out int)"/>
		/// <seealso cref="TableRowTemplate.DetermineTrailingEmptyCellCount(int,out int)"/>
		public int? TrailingEmptyCellCount
		{
			get { return _trailingEmptyCellCount; }
			set
			{
				// Same rule as LeadingEmptyCellCount: null clears the setting, and negative values
				// throw before the field changes.
				if (value != null)
					CoreUtilities.ValidateIsNotNegative(value.Value, "TrailingEmptyCellCount");

				this.SetField(ref _trailingEmptyCellCount, value, StorageProps.TrailingEmptyCellCount);
			}
		}

		/// <summary>
		/// Combines the value bit and the non-null bit into a bool?; see the note on _flags.
		/// </summary>
		private bool? GetFlag(InternalFlags flag)
		{
			return RichTextObjectBase.GetFlag((ulong)flag, (ulong)_flags, (ulong)_nonNullFlags);
		}

		private bool SetFlag(InternalFlags flag, bool? value, int? notificationPropIndex = null)
		{
			// Works on ulong copies because the shared base helper is written for 64-bit masks;
			// they are narrowed back to the byte-based enum only on change.
			ulong flags = (ulong)_flags, nonNullFlags = (ulong)_nonNullFlags;
			bool? oldValue;
			bool result = SetFlag((ulong)flag, ref flags, ref nonNullFlags, out oldValue, value);
			// Fields are written and the notification raised only when the helper reports a
			// change, so setting the same value twice raises nothing.
			if (result)
			{
				_flags = (InternalFlags)flags;
				_nonNullFlags = (InternalFlags)nonNullFlags;
				// Notification is optional so callers can update the flag without raising an
				// event.
				if (notificationPropIndex.HasValue) this.OnPropertyChanged(notificationPropIndex.Value, oldValue);
			}
			return result;
		}

		#endregion // Public Methods

		#region InternalFlags enum

		/// <summary>
		/// Backed by a byte to match the byte-typed Flags and NonNullFlags storage properties; new
		/// flags must fit in 8 bits.
		/// </summary>
		private enum InternalFlags : byte
		{
			Hidden = 0x01,
		} 
		#endregion // InternalFlags enum
	}
}
