/*
 * Holds four string references describing a callout label update: x value, y value, item and
 * label. Setters store the value and then call MarkDirty with the property's name.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class CalloutLabelUpdatingEventArgsDescription : Description
	{
		private string _xValueRef;
		private string _yValueRef;
		private string _itemRef;
		/// <summary>
		/// LabelRef takes the place that ContentRef has in the content-updating event args; the
		/// other three properties match.
		/// </summary>
		private string _labelRef;
		[ClientName("xValueRef")]
		public string XValueRef
		{
			get
			{
				return this._xValueRef;
			}
			set
			{
				this._xValueRef = value;
				this.MarkDirty("XValueRef");
			}
		}
		[ClientName("yValueRef")]
		public string YValueRef
		{
			get
			{
				return this._yValueRef;
			}
			set
			{
				this._yValueRef = value;
				this.MarkDirty("YValueRef");
			}
		}
		[ClientName("itemRef")]
		public string ItemRef
		{
			get
			{
				return this._itemRef;
			}
			set
			{
				this._itemRef = value;
				this.MarkDirty("ItemRef");
			}
		}
		[ClientName("labelRef")]
		public string LabelRef
		{
			get
			{
				return this._labelRef;
			}
			set
			{
				this._labelRef = value;
				this.MarkDirty("LabelRef");
			}
		}
		/// <summary>
		/// Returns the key registered by CalloutLabelUpdatingEventArgsDescriptionMetadata.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "CalloutLabelUpdatingEventArgs";
			}
		}
	}
}
