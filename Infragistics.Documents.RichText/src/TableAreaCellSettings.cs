using System;
using IG.System;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Provides the default table cell properties for a given table area.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// This class may be used to define the set of default properties for a given area within the table.
	/// </para>
	/// </remarks>
	public sealed class TableAreaCellSettings : TableCellSettingsBase
	{
		#region Private Members
		#region PropsInfo

		/// <summary>
		/// Shares the single Info instance, which adds no properties to those inherited from
		/// TableCellSettingsBase.
		/// </summary>
		internal override RichTextObjectBase.StorageProps.Info PropsInfo
			=> StorageProps.Info.Instance;

		#endregion // PropsInfo
		#endregion // Private Members

		#region Constructor
		/// <summary>
		/// Construct a new instance of TableAreaCellSettings class.
		/// </summary>
		public TableAreaCellSettings( )
			: base( )
		{
		}
		#endregion // Constructor

		#region StorageProps

		internal static class StorageProps
		{
			internal class Info : TableCellSettingsBase.StorageProps.Info
			{
				internal static readonly Info Instance = new Info( );

				/// <summary>
				/// Used by the storage layer to get a blank instance of this exact type, for
				/// example when copying or loading.
				/// </summary>
				internal override RichTextObjectBase CreateNew( )
				{
					return new TableAreaCellSettings( );
				}

				internal override RichTextObjectBase.PropertyResolverBase
					CreateResolver( object target )
				{
					// The "as" cast returns null instead of throwing when the target is of another
					// type.
					return new PropertyResolver<TableAreaCellSettings>(
						target as TableAreaCellSettings );
				}

				protected override void Initialize(
					IMap<int, StoragePropsInfo.PropInfo> map )
				{
					base.Initialize( map );

					// The array is empty on purpose: all cell properties come from the base Info,
					// and this call keeps the pattern of the other settings types.
					RichTextStorageProps<RichTextObjectBase>.FillMap(
						new StoragePropsInfo.PropInfo[ ]
						{
							},
						map );
				}

				/// <summary>
				/// The resolution default is passed to the general CreateProp, while the plain
				/// default is always default(TValue).
				/// </summary>
				private RichTextStorageProps <RichTextObjectBase
					>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(
					int prop,
					string name,
					Func<TableAreaCellSettings, TValue> getter,
					Func<TableAreaCellSettings, TValue, bool> setter,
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

		#endregion // StorageProps
	}
}
