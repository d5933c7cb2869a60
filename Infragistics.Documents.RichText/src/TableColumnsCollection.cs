/*
 * Holds the TableColumn items of a table as a storage-backed collection with no stored properties
 * of its own.
 */
namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// A collection of <see cref="TableColumn"/> objects.
	/// </summary>
	public class TableColumnsCollection : RichTextObjectCollectionBase<TableColumn>
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of <see cref="TableColumnsCollection"/>.
		/// </summary>
		public TableColumnsCollection()
		{
		}

		#endregion //Constructor

		#region RichTextObjectBase Implementation

		internal override RichTextObjectBase.StorageProps.Info PropsInfo { get { return TableColumnsCollection.StorageProps.Info.Instance; } }

		#endregion //RichTextObjectBase Implementation

		#region StorageProps Storage

		internal static class StorageProps
		{
			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				internal static readonly Info Instance = new Info();

				internal override RichTextObjectBase CreateNew() { return new TableColumnsCollection(); }
				/// <summary>
				/// Unlike the style collection, this creates a typed PropertyResolver over the
				/// target, which must be a TableColumnsCollection for the cast to succeed.
				/// </summary>
				internal override PropertyResolverBase CreateResolver(object target) { return new PropertyResolver<TableColumnsCollection>((TableColumnsCollection)target); }
				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					// The empty array adds no properties beyond those registered by
					// base.Initialize.
					StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[]
						{
						}, map);
				}
			}
		}
		#endregion //StorageProps Storage
	}
}
