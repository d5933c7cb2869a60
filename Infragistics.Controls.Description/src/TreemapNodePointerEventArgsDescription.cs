/*
 * Holds the data of a treemap node pointer event as a description object: the node's value, sum,
 * label and item references, the parent's counterparts, the pointer position, and the button,
 * handled and header flags. Each setter stores the new value and then calls MarkDirty with the
 * property's own name, and each property carries a ClientName attribute giving its camel-case
 * name.
 */
using System;
using System.Xaml;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media.Animation;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using System.Windows.Automation.Peers;
namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class TreemapNodePointerEventArgsDescription : Description
	{// TreemapNodePointerEventArgsDescription
		/// <summary>
		/// Backing fields, one per property; doubles and bools stay 0 and false until a setter
		/// runs, and strings and the position stay null.
		/// </summary>
		private double _value;
		private double _sum;
		private string _customValueRef;
		private string _itemRef;
		private string _parentItemRef;
		private PointDescription _position;
		private bool _isRightButton;
		private bool _isHandled;
		private bool _isOverHeader;
		private string _label;
		private double _parentValue;
		private string _parentLabel;
		private double _parentSum;
		/// <summary>
		/// Returns the name under which TreemapNodePointerEventArgsDescriptionMetadata registers
		/// this type's constructor and metadata; keep the two strings in step.
		/// </summary>
		public virtual string Type { get { return "TreemapNodePointerEventArgs"; } }

		public TreemapNodePointerEventArgsDescription()
		{ }
		[ClientName("value")]
		public double Value
		{ get { return _value; } set { _value = value; MarkDirty("Value"); } }
		[ClientName("sum")]
		public double Sum
		{ get { return _sum; } set { _sum = value; MarkDirty("Sum"); } }

		/// <summary>
		/// The three Ref properties hold plain strings; their metadata marks them as DataRef
		/// entries mapped for w and wf to CustomValue, Item and ParentItem.
		/// </summary>
		[ClientName("customValueRef")]
		public string CustomValueRef { get { return _customValueRef; } set { _customValueRef = value; MarkDirty("CustomValueRef"); } }

		[ClientName("itemRef")]
		public string ItemRef { get { return _itemRef; } set { _itemRef = value; MarkDirty("ItemRef"); } }

		[ClientName("parentItemRef")]
		public string ParentItemRef { get { return _parentItemRef; } set { _parentItemRef = value; MarkDirty("ParentItemRef"); } }

		/// <summary>
		/// Holds a PointDescription object; the metadata registers it with the Point tag.
		/// </summary>
		[ClientName("position")]
		public PointDescription Position
		{ get { return _position; } set { _position = value; MarkDirty("Position"); } }
		[ClientName("isRightButton")]
		public bool IsRightButton
		{ get { return _isRightButton; } set { _isRightButton = value; MarkDirty("IsRightButton"); } }
		[ClientName("isHandled")]
		public bool IsHandled
		{ get { return _isHandled; } set { _isHandled = value; MarkDirty("IsHandled"); } }
		[ClientName("isOverHeader")]
		public bool IsOverHeader
		{ get { return _isOverHeader; } set { _isOverHeader = value; MarkDirty("IsOverHeader"); } }
		[ClientName("label")]
		public string Label
		{ get { return _label; } set { _label = value; MarkDirty("Label"); } }
		[ClientName("parentValue")]
		public double ParentValue
		{ get { return _parentValue; } set { _parentValue = value; MarkDirty("ParentValue"); } }
		[ClientName("parentLabel")]
		public string ParentLabel
		{ get { return _parentLabel; } set { _parentLabel = value; MarkDirty("ParentLabel"); } }
		[ClientName("parentSum")]
		public double ParentSum
		{ get { return _parentSum; } set { _parentSum = value; MarkDirty("ParentSum"); } }

	}// TreemapNodePointerEventArgsDescription
}
