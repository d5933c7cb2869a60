/*
 * Describes legend mouse event arguments through two string references, ItemRef and LegendItemRef.
 * Each setter stores the value and passes the property name to MarkDirty, matching the keys in
 * LegendMouseEventArgsDescriptionMetadata.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	[DontHide()]
	public class LegendMouseEventArgsDescription : Description
	{
		private string _itemRef;
		private string _legendItemRef;
		/// <summary>
		/// Virtual; returns the registration name.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "LegendMouseEventArgs";
			}
		}

		public LegendMouseEventArgsDescription()
			: base()
		{
		}
		
		[ClientName("itemRef")]
		public string ItemRef
		{
			get
			{
				return _itemRef;
			}
			set
			{
				_itemRef = value;
				MarkDirty("ItemRef");
			}
		}
		
		[ClientName("legendItemRef")]
		public string LegendItemRef
		{
			get
			{
				return _legendItemRef;
			}
			set
			{
				_legendItemRef = value;
				MarkDirty("LegendItemRef");
			}
		}
	}
}
