/*
 * Describes one table column, whose only setting is its Width extent, and registers that setting
 * under id 0 in the storage-property map used for generic get, set and copy. The nested Info
 * singleton creates new columns and property resolvers, and PropsInfo returns it.
 */
namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Defines a column of cells in a table.
	/// </summary>
	public class TableColumn : RichTextObjectBase
	{
		#region Private Members
		#region Fields

		/// <summary>
		/// Non-nullable, so an unset width is default(Extent) rather than null; the storage entry
		/// uses that same value for both of its defaults.
		/// </summary>
		private Extent _width;

		#endregion // Fields
		#region PropsInfo

		internal override RichTextObjectBase.StorageProps.Info PropsInfo
			=> StorageProps.Info.Instance;

		#endregion // PropsInfo
		#endregion // Private Members

		#region Public Members
		#region Props

		#region Width

		/// <summary>
		/// Gets/sets the width of the container RichTextTableColumn object expressed as 
		/// a specified length value.
		/// </summary>
		public Extent Width
		{
			get
			{
				return this._width;
			}
			set
			{
				// Goes through SetField with StorageProps.Width, while the map's setter passes
				// null instead of an id.
				this.SetField( ref this._width, value, StorageProps.Width );
			}
		}

		#endregion // Width

		#endregion // Props
		#endregion // Public Members

		#region Constructor
		/// <summary>
		/// Construct a new instance of TableColumn class.
		/// </summary>
		public TableColumn( )
			: base( )
		{
		}
		#endregion // Constructor

		#region StorageProps

		internal static class StorageProps
		{
			#region IDs
			internal const int Width = 0;
			#endregion // IDs

			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				internal static readonly Info Instance = new Info( );

				internal override RichTextObjectBase CreateNew( )
				{
					return new TableColumn( );
				}

				internal override RichTextObjectBase.PropertyResolverBase
					CreateResolver( object target )
				{
					// Uses a direct cast, so a target of another type throws InvalidCastException,
					// while a null target passes through as null.
					return new PropertyResolver<TableColumn>( (TableColumn)target );
				}

				protected override void Initialize(
					IMap<int, StoragePropsInfo.PropInfo> map )
				{
					base.Initialize( map );

					RichTextStorageProps<RichTextObjectBase>.FillMap(
						new StoragePropsInfo.PropInfo[ ]
						{
							this.CreateProp<Extent, TableColumn>(
								StorageProps.Width,
								"Width",
								i => i._width,
								( i, v ) => i.SetField(
									ref i._width,
									v,
									null ),
								default( Extent ),
								StoragePropsInfo.CopyMethod.CopyValue,
								default( Extent ) )
						},
						map );
				}
			}
		}

		#endregion // StorageProps
	}
}
