/*
 * Holds the formatting a table cell can carry (borders, margins, shading, vertical alignment and a
 * wrap switch) and registers each one in the shared storage-property map, so generic code can
 * read, set and copy them by integer id. Most settings live in their own field and change through
 * SetField with their StorageProps id. Wrap is instead packed as one bit in a pair of flag bytes,
 * handled by the private GetFlag and SetFlag wrappers. The nested abstract Info fills the map
 * after its base does, and concrete subclasses supply the singleton that PropsInfo returns.
 */
using System;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Provides the base class for properties that are relevant to a RichTextTableCell and/or default table cell formatting.
	/// </summary>
	public abstract class TableCellSettingsBase : RichTextSettingsBase
	{
		#region Private Members

		/// <summary>
		/// Paired with _nonNullFlags. Both bytes go to the base GetFlag helper to yield a bool?,
		/// which is how a flag-backed setting such as Wrap can be null as well as true or false.
		/// </summary>
		private InternalFlags _flags;
		private InternalFlags _nonNullFlags;
		private TableCellBorderSettings _borders;
		private TableCellMargins _margins;
		private Shading? _shading;
		private TableCellVerticalAlignment? _verticalAlignment;

		#region Mask enums

		/// <summary>
		/// Byte-backed so the raw values fit the byte getters of the Flags and NonNullFlags storage
		/// entries; each added flag needs its own bit value, such as 2 or 4.
		/// </summary>
		[Flags]
		private enum InternalFlags : byte
		{
			Wrap = 1,
		}

		#endregion // Mask enums
		#endregion // Private Members

		#region Public interface

		#region Borders

		/// <summary>
		/// Gets/sets the table cell border settings.
		/// </summary>
		public TableCellBorderSettings Borders
		{
			get
			{
				return this._borders;
			}
			set
			{
				this.SetField( ref this._borders, value, StorageProps.Borders );
			}
		}

		#endregion // Borders

		#region Margins

		/// <summary>
		/// Gets/sets the table cell margins settings.
		/// </summary>
		public TableCellMargins Margins
		{
			get
			{
				return this._margins;
			}
			set
			{
				this.SetField( ref this._margins, value, StorageProps.Margins );
			}
		}

		#endregion // Margins

		#region Shading

		/// <summary>
		/// Gets/sets the table cell shading.
		/// </summary>
		public Shading? Shading
		{
			get
			{
				return this._shading;
			}
			set
			{
				this.SetField( ref this._shading, value, StorageProps.Shading );
			}
		}

		#endregion // Shading

		#region VerticalAlignment

		/// <summary>
		/// Gets/sets the vertical alignment of content in the table cell.
		/// </summary>
		public TableCellVerticalAlignment? VerticalAlignment
		{
			get
			{
				return this._verticalAlignment;
			}
			set
			{
				this.SetField( ref this._verticalAlignment, value, StorageProps.VerticalAlignment );
			}
		}

		#endregion // VerticalAlignment

		#region Wrap

		/// <summary>
		/// Gets/sets a value indicating whether text should wrap inside the cells.
		/// </summary>
		public bool? Wrap
		{
			get
			{
				return this.GetFlag( InternalFlags.Wrap );
			}
			set
			{
				// Passing StorageProps.Wrap makes SetFlag call OnPropertyChanged when the bit
				// changes; the storage map's setter passes null and so raises nothing.
				this.SetFlag( InternalFlags.Wrap, value, StorageProps.Wrap );
			}
		}

		#endregion // Wrap

		#endregion  // Public interface

		#region Internal methods
		
		/// <summary>
		/// Creates an empty TableCellBorderSettings on first use so internal callers can write into
		/// Borders without a null check. It assigns the field directly, so unlike the Borders
		/// setter it does not go through SetField with StorageProps.Borders.
		/// </summary>
		internal TableCellBorderSettings BordersAllocated
		{
			get
			{
				if ( this._borders == null )
					this._borders = new TableCellBorderSettings( );

				return this._borders;
			}
		}

		#region GetFlag

		/// <summary>
		/// Widens the flag and both bytes to UInt64 so one base helper serves any flag enum in this
		/// hierarchy.
		/// </summary>
		private bool? GetFlag( InternalFlags flag )
		{
			return GetFlag( (UInt64)flag,
				(UInt64)this._flags,
				(UInt64)this._nonNullFlags );
		}

		#endregion // GetFlag
		#region SetFlag

		private bool SetFlag( InternalFlags flag, bool? value, int? notificationPropIndex = null )
		{
			// The fields are copied into locals because the base helper takes them by ref as
			// UInt64, and an InternalFlags field cannot be passed by ref as another type.
			UInt64 flags = (UInt64)this._flags;
			UInt64 nonNullFlags = (UInt64)this._nonNullFlags;

			bool? oldValue;
			bool changed = SetFlag( (UInt64)flag,
				ref flags,
				ref nonNullFlags,
				out oldValue,
				value );

			// Fields and notification are touched only when the helper reports a change, so
			// setting true when Wrap is already true writes nothing and raises nothing.
			if ( changed )
			{
				this._flags = (InternalFlags)flags;
				this._nonNullFlags = (InternalFlags)nonNullFlags;

				if ( notificationPropIndex != null )
					this.OnPropertyChanged( notificationPropIndex.Value, oldValue );
			}

			return changed;
		}

		#endregion // SetFlag

		#endregion // Internal methods

		#region Constructor
		// hide the constructor
		protected TableCellSettingsBase( )
			: base( )
		{
		}
		#endregion // Constructor

		#region storage

		internal static class StorageProps
		{
			#region IDs
			/// <summary>
			/// Ids start at 0 in declaration order: Borders 0, Margins 1, Shading 2,
			/// VerticalAlignment 3, Wrap 4, Flags 5, NonNullFlags 6. LastIdUsed exposes the top id,
			/// and inserting an entry shifts every id after it.
			/// </summary>
			internal const int Borders = 0,
			                   Margins = Borders + 1,
			                   Shading = Margins + 1,
			                   VerticalAlignment = Shading + 1,
			                   Wrap = VerticalAlignment + 1,

			                   Flags = Wrap + 1,
			                   NonNullFlags = Flags + 1,
			                   LastIdUsed = NonNullFlags;
			#endregion // IDs

			internal abstract class Info : RichTextObjectBase.StorageProps.Info
			{
				protected override void Initialize(
					IMap<int, StoragePropsInfo.PropInfo> map )
				{
					base.Initialize( map );

					// Borders and Margins are class-typed and use CopyClone, while Shading and
					// VerticalAlignment are nullable values and keep the helper's CopyValue
					// default. Wrap is read and written through GetFlag and SetFlag with a null
					// index, so writes through the map raise no notification, and it is registered
					// with a resolution default of true.
					RichTextStorageProps<RichTextObjectBase>.FillMap(
						new StoragePropsInfo.PropInfo[ ]
						{
							this.CreateProp(
								Borders,
								"Borders",
								i => i._borders,
								( i, v ) => i.SetField(
									ref i._borders,
									v,
									null ),
								copyMethod: StoragePropsInfo.CopyMethod.CopyClone ),
							this.CreateProp(
								Margins,
								"Margins",
								i => i._margins,
								( i, v ) => i.SetField(
									ref i._margins,
									v,
									null ),
								copyMethod: StoragePropsInfo.CopyMethod.CopyClone ),
							this.CreateProp(
								Shading,
								"Shading",
								i => i._shading,
								( i, v ) => i.SetField(
									ref i._shading,
									v,
									null ) ),
							this.CreateProp(
								VerticalAlignment,
								"VerticalAlignment",
								i => i._verticalAlignment,
								( i, v ) => i.SetField(
									ref i._verticalAlignment,
									v,
									null ),
								resolutionDefault: TableCellVerticalAlignment.Default ),
							this.CreateProp(
								Wrap,
								"Wrap",
								i => i.GetFlag( InternalFlags.Wrap ),
								( i, v ) => i.SetFlag(
									InternalFlags.Wrap,
									v,
									null ),
								resolutionDefault: true ),

							// internal LOAD/SAVE data
							this.CreateProp(
								Flags,
								"Flags",
								i => (byte)i._flags,
								( i, v ) =>
								{
									// Flags and NonNullFlags expose the raw bytes for load and
									// save only. Writing them through the map throws, and
									// CopyMethod.None leaves them out of copying, since the Wrap
									// entry already carries that bit.
									throw new InvalidOperationException( );
								},
								StoragePropsInfo.CopyMethod.None ),
							this.CreateProp(
								NonNullFlags,
								"NonNullFlags",
								i => (byte)i._nonNullFlags,
								( i, v ) =>
								{
									throw new InvalidOperationException( );
								},
								StoragePropsInfo.CopyMethod.None ),
						},
						map );
				}

				/// <summary>
				/// Fixes the target type to TableCellSettingsBase so the lambdas above can reach
				/// private fields, and defaults copyMethod to CopyValue. It forwards
				/// resolutionDefault as the fifth argument and default(TValue) as the last.
				/// </summary>
				private RichTextStorageProps<RichTextObjectBase
					>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(
					int prop,
					string name,
					Func<TableCellSettingsBase, TValue> getter,
					Func<TableCellSettingsBase, TValue, bool> setter,
					StoragePropsInfo.CopyMethod copyMethod =
						StoragePropsInfo.CopyMethod.CopyValue,
					TValue resolutionDefault = default (TValue) )
				{
					return this.CreateProp(
						prop,
						name,
						getter,
						setter,
						resolutionDefault,
						copyMethod,
						default(TValue) );
				}
			}
		}

		#endregion // storage
	}
}
