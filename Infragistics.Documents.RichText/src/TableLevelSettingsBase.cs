/*
 * Adds table-wide formatting (borders, default cell margins, shading and the left indent) on top
 * of TableSettingsBase and registers each setting in the storage-property map by id. Each public
 * setter routes through SetField with its StorageProps id, while the map's setters pass null. Ids
 * continue after TableSettingsBase.StorageProps.LastIdUsed, and TableInstanceSettingsBase numbers
 * its own ids after TableIndent, so inserting a setting here also shifts that subclass's ids.
 */
using System;
using System.Linq;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Provides an abstract class for holding all the members which may affect formatting of a table.
	/// </summary>
	public abstract class TableLevelSettingsBase : TableSettingsBase
	{
		#region Private Members

		/// <summary>
		/// Class-typed like _cellMargins, so both are registered with CopyClone; _shading and
		/// _tableIndent are nullable values and stay null until set.
		/// </summary>
		private TableBorderSettings _borders;
		private TableCellMargins _cellMargins;
		private Shading? _shading;
		private Extent? _tableIndent;

		#region Constructor
		// hide the constructor
		internal TableLevelSettingsBase( )
			: base( )
		{
		}
		#endregion // Constructor

		#endregion // Private Members

		#region Public Members

		#region Borders

		/// <summary>
		/// Gets/sets the table border settings.
		/// </summary>
		public TableBorderSettings Borders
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

		#region CellMargins

		/// <summary>
		/// Gets/sets the default top, right, bottom and left cell padding values for this table.
		/// </summary>
		public TableCellMargins CellMargins
		{
			get
			{
				return this._cellMargins;
			}
			set
			{
				this.SetField( ref this._cellMargins, value, StorageProps.CellMargins );
			}
		}

		#endregion // CellMargins

		#region Shading

		/// <summary>
		/// Gets/sets the table shading.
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

		#region TableIndent

		/// <summary>
		/// Gets/sets the amount that the table should be indented from the left margin of its containing section.
		/// </summary>
		public Extent? TableIndent
		{
			get
			{
				return this._tableIndent;
			}
			set
			{
				this.SetField( ref this._tableIndent, value, StorageProps.TableIndent );
			}
		}

		#endregion // TableIndent

		#endregion  // Public Members

		#region storage

		internal static class StorageProps
		{
			#region IDs
			/// <summary>
			/// If TableSettingsBase ends at id n, then Borders is n+1, CellMargins n+2, Shading n+3
			/// and TableIndent n+4, which is also LastIdUsed.
			/// </summary>
			internal const int Borders = TableSettingsBase.StorageProps.LastIdUsed + 1,
			                   CellMargins = Borders + 1,
			                   Shading = CellMargins + 1,
			                   TableIndent = Shading + 1,

			                   LastIdUsed = TableIndent;
			#endregion // IDs

			internal abstract class Info : TableSettingsBase.StorageProps.Info
			{
				protected override void Initialize(
					IMap<int, StoragePropsInfo.PropInfo> map )
				{
					// Runs first so the inherited TableSettingsBase entries are in the map before
					// these ids are added to it.
					base.Initialize( map );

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
								CellMargins,
								"CellMargins",
								i => i._cellMargins,
								( i, v ) => i.SetField(
									ref i._cellMargins,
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
								TableIndent,
								"TableIndent",
								i => i._tableIndent,
								( i, v ) => i.SetField(
									ref i._tableIndent,
									v,
									null ) ),
						},
						map );
				}

				/// <summary>
				/// Unlike the cell and row helpers, this one takes no resolutionDefault. Every
				/// entry here therefore passes default(TValue) in both default slots, which is null
				/// for all four settings since each is a class or a nullable type.
				/// </summary>
				private RichTextStorageProps<RichTextObjectBase
					>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(
					int prop,
					string name,
					Func<TableLevelSettingsBase, TValue> getter,
					Func<TableLevelSettingsBase, TValue, bool> setter,
					StoragePropsInfo.CopyMethod copyMethod =
						StoragePropsInfo.CopyMethod.CopyValue )
				{
					return this.CreateProp(
						prop,
						name,
						getter,
						setter,
						default(TValue),
						copyMethod,
						default(TValue) );
				}
			}
		}

		#endregion // storage
	}
}
