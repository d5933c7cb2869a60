namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Provides additional table settings to be applied to only its container table row.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// This class is used to define per-instance settings to override the existing formatting of a table. 
	/// It is possible that not only a subset of per-instance settings are applied, but also a subset of 
	/// per-instance settings may be applied to a more limited scope within the table.
	/// </para>
	/// </remarks>
	public sealed class TableRowSettingsExceptions : TableInstanceSettingsBase
	{
		#region Private Members
		#region PropsInfo

		/// <summary>
		/// Shares the single Info instance; only the properties inherited from the table instance
		/// base classes are registered.
		/// </summary>
		internal override RichTextObjectBase.StorageProps.Info PropsInfo
			=> StorageProps.Info.Instance;

		#endregion // PropsInfo
		#endregion // Private Members

		#region Constructor
		/// <summary>
		/// Construct a new instance of TableRowSettingsExceptions class.
		/// </summary>
		public TableRowSettingsExceptions( )
			: base( )
		{
		}
		#endregion // Constructor

		#region StorageProps

		/// <summary>
		/// This type adds no storage IDs, so its properties are exactly those of
		/// TableInstanceSettingsBase.
		/// </summary>
		internal static class StorageProps
		{
			internal class Info : TableInstanceSettingsBase.StorageProps.Info
			{
				internal static readonly Info Instance = new Info( );

				internal override RichTextObjectBase CreateNew( )
				{
					return new TableRowSettingsExceptions( );
				}

				internal override RichTextObjectBase.PropertyResolverBase
					CreateResolver( object target )
				{
					return new PropertyResolver<TableRowSettingsExceptions>(
						target as TableRowSettingsExceptions );
				}

				protected override void Initialize(
					IMap<int, StoragePropsInfo.PropInfo> map )
				{
					base.Initialize( map );

					// The array is empty because this class only gives the instance settings a
					// concrete type to create.
					RichTextStorageProps<RichTextObjectBase>.FillMap(
						new StoragePropsInfo.PropInfo[ ]
						{
							},
						map );
				}
			}
		}

		#endregion // StorageProps
	}
}
