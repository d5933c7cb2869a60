namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Provides an abstract class for holding all the members which may affect formatting of a table.
	/// </summary>
	public abstract class TableInstanceSettingsBase : TableLevelSettingsBase
	{
		#region Private Members

		/// <summary>
		/// Null means unset at this level, as opposed to an explicit value.
		/// </summary>
		private TableAreaSettingsUsageFlags? _areaUsageFlags;
		private TableLayout? _tableLayout;

		#endregion // Private Members

		#region Public Members

		#region AreaUsageFlags

		/// <summary>
		/// Gets/sets a value describing which table area settings should be used to
		/// influence the formatting of the table.
		/// </summary>
		public TableAreaSettingsUsageFlags? AreaUsageFlags
		{
			get
			{
				return this._areaUsageFlags;
			}
			set
			{
				this.SetField( ref this._areaUsageFlags, value, StorageProps.AreaUsageFlags );
			}
		}

		#endregion // AreaUsageFlags

		#region TableLayout

		/// <summary>
		/// Gets/sets a value describing whether the table layout allows columns of varying widths or is fixed and all columns are of the same fixed width.
		/// </summary>
		public TableLayout? TableLayout
		{
			get
			{
				return this._tableLayout;
			}
			set
			{
				this.SetField( ref this._tableLayout, value, StorageProps.TableLayout );
			}
		}

		#endregion // TableLayout

		#endregion // Public Members

		#region storage

		internal static class StorageProps
		{
			#region IDs
			/// <summary>
			/// The IDs continue from TableLevelSettingsBase.TableIndent. If a property is added to
			/// that class, these indices would overlap with it.
			/// </summary>
			internal const int AreaUsageFlags = TableLevelSettingsBase.StorageProps.TableIndent + 1,
			                   TableLayout = AreaUsageFlags + 1,
			                   LastIdUsed = TableLayout;
			#endregion // IDs

			internal abstract class Info : TableLevelSettingsBase.StorageProps.Info
			{
				protected override void Initialize(
					IMap<int, StoragePropsInfo.PropInfo> map )
				{
					base.Initialize( map );

					// Both entries use null for the resolution default and the plain default, so
					// an unset value resolves to null.
					RichTextStorageProps<RichTextObjectBase>.FillMap(
						new StoragePropsInfo.PropInfo[ ]
						{
							this.CreateProp<TableAreaSettingsUsageFlags?, TableInstanceSettingsBase>(
								AreaUsageFlags,
								"AreaUsageFlags",
								i => i._areaUsageFlags,
								( i, v ) => i.SetField(
									ref i._areaUsageFlags,
									v,
									null ),
								null,
								StoragePropsInfo.CopyMethod.CopyValue,
								null ),
							this.CreateProp<TableLayout?, TableInstanceSettingsBase>(
								TableLayout,
								"TableLayout",
								i => i._tableLayout,
								( i, v ) => i.SetField(
									ref i._tableLayout,
									v,
									null ),
								null,
								StoragePropsInfo.CopyMethod.CopyValue,
								null ),
						},
						map );
				}
			}
		}

		#endregion // storage
	}
}
