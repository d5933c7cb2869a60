/*
 * Holds four string references describing a callout content update: x value, y value, item and
 * content. Each setter stores the value and then marks its property name dirty.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class CalloutContentUpdatingEventArgsDescription : Description
	{
		private string _xValueRef;
		private string _yValueRef;
		private string _itemRef;
		/// <summary>
		/// ContentRef is where this class differs from the label-updating event args, which have
		/// LabelRef instead.
		/// </summary>
		private string _contentRef;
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
		[ClientName("contentRef")]
		public string ContentRef
		{
			get
			{
				return this._contentRef;
			}
			set
			{
				this._contentRef = value;
				this.MarkDirty("ContentRef");
			}
		}
		/// <summary>
		/// Virtual here. The string is the key the metadata class uses for both the factory and the
		/// map.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "CalloutContentUpdatingEventArgs";
			}
		}
	}
}
