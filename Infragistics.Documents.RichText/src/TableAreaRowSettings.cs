using IG.System;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Provides the default table row properties for a given table area.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// This class may be used to define the set of default properties for a given area within the table.
	/// </para>
	/// </remarks>
	public class TableAreaRowSettings : TableRowSettingsBase
	{
		#region Private Members
		#region PropsInfo

		/// <summary>
		/// Shares the single Info instance; only the row properties inherited from
		/// TableRowSettingsBase are registered.
		/// </summary>
		internal override RichTextObjectBase.StorageProps.Info PropsInfo
			=> StorageProps.Info.Instance;

		#endregion // PropsInfo
		#endregion // Private Members

		#region Constructor
		/// <summary>
		/// Construct a new instance of TableAreaRowSettings class.
		/// </summary>
		public TableAreaRowSettings( )
			: base( )
		{
		}
		#endregion // Constructor

		#region StorageProps

		internal static class StorageProps
		{
			internal class Info : TableRowSettingsBase.StorageProps.Info
			{
				internal static readonly Info Instance = new Info( );

				internal override RichTextObjectBase CreateNew( )
				{
					return new TableAreaRowSettings( );
				}

				internal override RichTextObjectBase.PropertyResolverBase
					CreateResolver( object target )
				{
					// The "as" cast gives a null target if an object of another type is passed in.
					return new PropertyResolver<TableAreaRowSettings>(
						target as TableAreaRowSettings );
				}

				protected override void Initialize(
					IMap<int, StoragePropsInfo.PropInfo> map )
				{
					base.Initialize( map );

					// The array is empty because this type adds no properties beyond the row base
					// class.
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
