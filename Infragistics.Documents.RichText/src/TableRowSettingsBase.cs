/*
 * Gives table rows one tri-state setting, AllowSplit, stored as a bit in a pair of flag bytes
 * rather than in its own field, and registers it in the storage-property map. The private GetFlag
 * and SetFlag wrappers widen the bytes to UInt64 for the base helpers and write them back only on
 * change. Ids follow TableSettingsBase.StorageProps.LastIdUsed, and the raw Flags and NonNullFlags
 * bytes get ids of their own for load and save.
 */
using System;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Provides the base class for properties that are relevant to a RichTextTableRow and/or default table row formatting.
	/// </summary>
	public abstract class TableRowSettingsBase : TableSettingsBase
	{
		#region Private Members

		/// <summary>
		/// Read together with _nonNullFlags by the base GetFlag helper, which is how AllowSplit can
		/// be null as well as true or false.
		/// </summary>
		private InternalFlags _flags;
		private InternalFlags _nonNullFlags;

		#region Mask enums

		[Flags]
		private enum InternalFlags : byte
		{
			AllowSplit = 1,
		}

		#endregion // Mask enums
		#endregion // Private Members

		#region Public interface

		#region AllowSplit

		/// <summary>
		/// Gets/sets a value allowing row content to continue on the following page.
		/// </summary>
		public bool? AllowSplit
		{
			get
			{
				return this.GetFlag( InternalFlags.AllowSplit );
			}
			set
			{
				// The StorageProps.AllowSplit index makes SetFlag call OnPropertyChanged on
				// change; the map's setter passes null and stays silent.
				this.SetFlag( InternalFlags.AllowSplit, value, StorageProps.AllowSplit );
			}
		}

		#endregion // AllowSplit

		#endregion  // Public interface

		#region Internal methods
		
		#region GetFlag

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
			// Locals are needed because the base helper takes UInt64 by ref, which an
			// InternalFlags field cannot be passed as.
			UInt64 flags = (UInt64)this._flags;
			UInt64 nonNullFlags = (UInt64)this._nonNullFlags;

			bool? oldValue;
			bool changed = SetFlag( (UInt64)flag,
				ref flags,
				ref nonNullFlags,
				out oldValue,
				value );

			if ( changed )
			{
				this._flags = (InternalFlags)flags;
				this._nonNullFlags = (InternalFlags)nonNullFlags;

				// oldValue holds the value from before the change and reaches OnPropertyChanged
				// only when a notification index was given.
				if ( notificationPropIndex != null )
					this.OnPropertyChanged( notificationPropIndex.Value, oldValue );
			}

			return changed;
		}

		#endregion // SetFlag

		#endregion // Internal methods

		#region Constructor
		// hide the constructor
		internal TableRowSettingsBase( )
			: base( )
		{
		}
		#endregion // Constructor

		#region storage

		internal static class StorageProps
		{
			#region IDs
			/// <summary>
			/// With TableSettingsBase ending at id n, AllowSplit is n+1, Flags n+2 and NonNullFlags
			/// n+3, which is LastIdUsed.
			/// </summary>
			internal const int AllowSplit = TableSettingsBase.StorageProps.LastIdUsed + 1,

			                   Flags = AllowSplit + 1,
			                   NonNullFlags = Flags + 1,
			                   LastIdUsed = NonNullFlags;
			#endregion // IDs

			internal abstract class Info : TableSettingsBase.StorageProps.Info
			{
				protected override void Initialize(
					IMap<int, StoragePropsInfo.PropInfo> map )
				{
					base.Initialize( map );

					RichTextStorageProps<RichTextObjectBase>.FillMap(
						new StoragePropsInfo.PropInfo[ ]
						{
							this.CreateProp(
								AllowSplit,
								"AllowSplit",
								i => i.GetFlag( InternalFlags.AllowSplit ),
								( i, v ) => i.SetFlag(
									InternalFlags.AllowSplit,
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
									// Raw bytes for load and save only: writing through the map
									// throws, and CopyMethod.None keeps them out of copies, since
									// the AllowSplit entry already carries the bit.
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
				/// Fixes the target type to TableRowSettingsBase so the lambdas can reach private
				/// members, and forwards resolutionDefault (true for AllowSplit) as the fifth
				/// argument.
				/// </summary>
				private RichTextStorageProps<RichTextObjectBase
					>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(
					int prop,
					string name,
					Func<TableRowSettingsBase, TValue> getter,
					Func<TableRowSettingsBase, TValue, bool> setter,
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
