/*
 * Holds a string array of brushes and a string reference for a property-updated event. The setters
 * store the value and mark it dirty under the property's name.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class BrushScaleDescription : Description
	{
		private string[] _brushes;
		private string _propertyUpdated;
		[ClientName("brushes")]
		public string[] Brushes
		{
			get
			{
				return this._brushes;
			}
			set
			{
				this._brushes = value;
				this.MarkDirty("Brushes");
			}
		}
		/// <summary>
		/// Backed by the field _propertyUpdated, while both the dirty key and the metadata key are
		/// PropertyUpdatedRef.
		/// </summary>
		[NativeProperty]
		[ClientName("propertyUpdatedRef")]
		public string PropertyUpdatedRef
		{
			get
			{
				return this._propertyUpdated;
			}
			set
			{
				this._propertyUpdated = value;
				this.MarkDirty("PropertyUpdatedRef");
			}
		}
		public virtual string Type
		{
			get
			{
				return "BrushScale";
			}
		}
	}
}
