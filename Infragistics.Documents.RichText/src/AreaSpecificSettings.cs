using Infragistics.Documents.RichText;
using System;
using System.Collections.Generic;
using Infragistics;

	

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Collection of the settings for each type of area of a <see cref="Table"/>
	/// </summary>
	public class AreaSpecificSettings : RichTextSettingsBase
	{
		#region Overrides
		#region PropsInfo




		/// <summary>
		/// The property map for this type is built from the TableArea enum rather than from fixed
		/// constants.
		/// </summary>
		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			get { return AreaSpecificSettings.StorageProps.Info.Instance; }
		}
		#endregion // PropsInfo
		#region ToString
		/// <summary>
		/// Returns a combination of the following characters which represent which of the table area settigns are set: 
		/// <para class="body">
		/// <ul>
		/// <li>BL - <see cref="BottomLeftCell"/></li>
		/// <li>BR - <see cref="BottomRightCell"/></li>
		/// <li>EC - <see cref="EvenColumnBanding"/></li>
		/// <li>ER - <see cref="EvenRowBanding"/></li>
		/// <li>FC - <see cref="FirstColumn"/></li>
		/// <li>FR - <see cref="FirstRow"/></li>
		/// <li>LC - <see cref="LastColumn"/></li>
		/// <li>LR - <see cref="LastRow"/></li>
		/// <li>OC - <see cref="OddColumnBanding"/></li>
		/// <li>OR - <see cref="OddRowBanding"/></li>
		/// <li>TL - <see cref="TopLeftCell"/></li>
		/// <li>TR - <see cref="TopRightCell"/></li>
		/// <li>WT - <see cref="WholeTable"/></li>
		/// </ul>
		/// </para>
		/// </summary>
		public override string ToString()
		{
			// Defers entirely to the base implementation. The area codes listed in the summary
			// come from there.
			return base.ToString();
		} 
		#endregion //ToString
		#endregion Overrides
		#region Properties
		#region BottomLeftCell
		/// <summary>
		/// Gets/sets a <see cref="TableAreaSettings"/> instance for the Bottom Left Cell area of a <see cref="Table"/>.
		/// </summary>
		public TableAreaSettings BottomLeftCell
		{
			// The getter returns the stored instance, or null if that area was never set. No
			// settings object is created on demand.
			get { return this.GetAreaSettings(TableArea.BottomLeftCell); }
			set { this.SetAreaSettings(TableArea.BottomLeftCell, value); }
		} 
		#endregion //BottomLeftCell
		#region BottomRightCell
		/// <summary>
		/// Gets/sets a <see cref="TableAreaSettings"/> instance for the Bottom Right Cell area of a <see cref="Table"/>.
		/// </summary>
		public TableAreaSettings BottomRightCell
		{
			get { return this.GetAreaSettings(TableArea.BottomRightCell); }
			set { this.SetAreaSettings(TableArea.BottomRightCell, value); }
		} 
		#endregion //BottomRightCell
		#region EvenColumnBanding
		/// <summary>
		/// Gets/sets a <see cref="TableAreaSettings"/> instance for the Even Column Band area of a <see cref="Table"/>.
		/// </summary>
		public TableAreaSettings EvenColumnBanding
		{
			get { return this.GetAreaSettings(TableArea.EvenColumnBanding); }
			set { this.SetAreaSettings(TableArea.EvenColumnBanding, value); }
		} 
		#endregion //EvenColumnBanding
		#region EvenRowBanding
		/// <summary>
		/// Gets/sets a <see cref="TableAreaSettings"/> instance for the Even Row Band area of a <see cref="Table"/>.
		/// </summary>
		public TableAreaSettings EvenRowBanding
		{
			get { return this.GetAreaSettings(TableArea.EvenRowBanding); }
			set { this.SetAreaSettings(TableArea.EvenRowBanding, value); }
		} 
		#endregion //EvenRowBanding
		#region FirstColumn
		/// <summary>
		/// Gets/sets a <see cref="TableAreaSettings"/> instance for the First Column area of a <see cref="Table"/>.
		/// </summary>
		public TableAreaSettings FirstColumn
		{
			get { return this.GetAreaSettings(TableArea.FirstColumn); }
			set { this.SetAreaSettings(TableArea.FirstColumn, value); }
		} 
		#endregion //FirstColumn
		#region FirstRow
		/// <summary>
		/// Gets/sets a <see cref="TableAreaSettings"/> instance for the First Row area of a <see cref="Table"/>.
		/// </summary>
		public TableAreaSettings FirstRow
		{
			get { return this.GetAreaSettings(TableArea.FirstRow); }
			set { this.SetAreaSettings(TableArea.FirstRow, value); }
		} 
		#endregion //FirstRow
		#region LastColumn
		/// <summary>
		/// Gets/sets a <see cref="TableAreaSettings"/> instance for the Last Column area of a <see cref="Table"/>.
		/// </summary>
		public TableAreaSettings LastColumn
		{
			get { return this.GetAreaSettings(TableArea.LastColumn); }
			set { this.SetAreaSettings(TableArea.LastColumn, value); }
		} 
		#endregion //LastColumn
		#region LastRow
		/// <summary>
		/// Gets/sets a <see cref="TableAreaSettings"/> instance for the Last Row area of a <see cref="Table"/>.
		/// </summary>
		public TableAreaSettings LastRow
		{
			get { return this.GetAreaSettings(TableArea.LastRow); }
			set { this.SetAreaSettings(TableArea.LastRow, value); }
		} 
		#endregion //LastRow
		#region OddColumnBanding
		/// <summary>
		/// Gets/sets a <see cref="TableAreaSettings"/> instance for the Odd Column Band area of a <see cref="Table"/>.
		/// </summary>
		public TableAreaSettings OddColumnBanding
		{
			get { return this.GetAreaSettings(TableArea.OddColumnBanding); }
			set { this.SetAreaSettings(TableArea.OddColumnBanding, value); }
		} 
		#endregion //OddColumnBanding
		#region OddRowBanding
		/// <summary>
		/// Gets/sets a <see cref="TableAreaSettings"/> instance for the Odd Row Band area of a <see cref="Table"/>.
		/// </summary>
		public TableAreaSettings OddRowBanding
		{
			get { return this.GetAreaSettings(TableArea.OddRowBanding); }
			set { this.SetAreaSettings(TableArea.OddRowBanding, value); }
		} 
		#endregion //OddRowBanding
		#region TopLeftCell
		/// <summary>
		/// Gets/sets a <see cref="TableAreaSettings"/> instance for the Top Left Cell area of a <see cref="Table"/>.
		/// </summary>
		public TableAreaSettings TopLeftCell
		{
			get { return this.GetAreaSettings(TableArea.TopLeftCell); }
			set { this.SetAreaSettings(TableArea.TopLeftCell, value); }
		} 
		#endregion //TopLeftCell
		#region TopRightCell
		/// <summary>
		///  Gets/sets a <see cref="TableAreaSettings"/> instance for the Top Right Cell area of a <see cref="Table"/>.
		/// </summary>
		public TableAreaSettings TopRightCell
		{
			get { return this.GetAreaSettings(TableArea.TopRightCell); }
			set { this.SetAreaSettings(TableArea.TopRightCell, value); }
		} 
		#endregion //TopRightCell
		#region WholeTable
		/// <summary>
		///  Gets/sets a <see cref="TableAreaSettings"/> instance for the Whole Table area of a <see cref="Table"/>.
		/// </summary>
		public TableAreaSettings WholeTable
		{
			get { return this.GetAreaSettings(TableArea.WholeTable); }
			set { this.SetAreaSettings(TableArea.WholeTable, value); }
		} 
		#endregion //WholeTable
		#endregion Properties
		#region Private Vars

		/// <summary>
		/// The array length comes from AreaCount, which is only assigned inside Info.Initialize.
		/// The metadata must therefore be initialized before the first instance is built; with a
		/// count of zero, every area accessor would index out of range.
		/// </summary>
		private TableAreaSettings[] _tableAreaSettings = new TableAreaSettings[StorageProps.Info.AreaCount];

		#endregion Private Vars
		#region Methods

		#region GetAreaSettings
		/// <summary>
		/// Retrieves the <see cref="TableAreaSettings"/> instance for a particular <see cref="TableArea"/>.
		/// </summary>
		public TableAreaSettings GetAreaSettings(TableArea area)
		{
			// The enum value is used directly as the array index. This relies on TableArea values
			// running from 0 up to AreaCount - 1.
			return _tableAreaSettings[(int)area];
		}
		#endregion //GetAreaSettings
		#region SetAreaSettings
		/// <summary>
		/// Assigns a <see cref="TableAreaSettings"/> instance for a particular <see cref="TableArea"/>.
		/// </summary>
		public void SetAreaSettings(TableArea area, TableAreaSettings settings)
		{
			// The area's enum value doubles as its storage id. The setter therefore reports the
			// change under the same id that Initialize registered for that area.
			this.SetField(ref _tableAreaSettings[(int)area], settings, (int)area);
		}
		#endregion //SetAreaSettings
		#endregion Methods

		#region StorageProps

		/// <summary>
		/// Unlike the other settings types, there are no named id constants here. The ids are
		/// exactly the TableArea values.
		/// </summary>
		internal static class StorageProps
		{
			#region Info
			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				internal static new readonly AreaSpecificSettings.StorageProps.Info Instance = new AreaSpecificSettings.StorageProps.Info();

				#region AreaCount
				/// <summary>
				/// Written once in Initialize and then used to size every instance's array.
				/// </summary>
				private static int _AreaCount;
				internal static int AreaCount { get { return _AreaCount; } } 
				#endregion //AreaCount

				#region CreateNew
				internal override RichTextObjectBase CreateNew()
				{
					return new AreaSpecificSettings();
				} 
				#endregion //CreateNew

				#region CreateResolver
				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					return new RichTextObjectBase.PropertyResolver<AreaSpecificSettings>(target as AreaSpecificSettings);
				} 
				#endregion //CreateResolver

				#region Initialize
				/// <summary>
				/// Registers one property per TableArea value. Each property's id is the enum value
				/// and its name is the enum member's name.
				/// </summary>
				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					List<StoragePropsInfo.PropInfo> props = new List<StoragePropsInfo.PropInfo>();
					int count = 0;
					// Enum.GetValues returns one entry per enum member. Two members sharing a
					// value would be counted twice and registered under the same id.
					foreach (TableArea area in Enum.GetValues(typeof(TableArea)))
					{
						count++;
						// Area settings are cloned on copy, so a copied table style does not share
						// its area objects with the source. The setter writes the array slot
						// directly through SetField without passing an id.
						props.Add(this.CreateProp<TableAreaSettings, AreaSpecificSettings>(
										(int)area,
										area.ToString(),
										i => i.GetAreaSettings(area),
										(i, v) => i.SetField(ref i._tableAreaSettings[(int)area], v),
										null,
										StoragePropsInfo.CopyMethod.CopyClone
									));
					}

					// With contiguous values from zero, the member count equals the highest index
					// plus one. The array length depends on that.
					_AreaCount = count;

					// The map is filled after the whole list is built. Each entry's storage id is
					// (int)area.
					StoragePropsInfo.FillMap(props.ToArray(), map);
				}
				#endregion //Initialize
			} 
			#endregion //Info
		} 
		#endregion //StorageProps
	}
}
