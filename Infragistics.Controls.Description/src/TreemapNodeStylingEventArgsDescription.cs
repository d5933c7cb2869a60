/*
 * Holds the data of a treemap node styling event as a description object: the node's value, sum,
 * label and references, the parent's value, label and sum, whether the node is a parent, and a
 * nested node style. Each setter stores the value and calls MarkDirty with the property's name,
 * and ClientName gives each property its camel-case name.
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
	public class TreemapNodeStylingEventArgsDescription : Description
	{// TreemapNodeStylingEventArgsDescription
		private double _value;
		private double _sum;
		private string _customValueRef;
		private string _itemRef;
		private string _parentItemRef;
		private string _label;
		private double _parentValue;
		private string _parentLabel;
		private double _parentSum;
		private bool _isParent;
		/// <summary>
		/// A nested style description; it stays null until Style is set, and the metadata tags it
		/// as the exported type TreemapNodeStyle.
		/// </summary>
		private TreemapNodeStyleDescription _style;
		/// <summary>
		/// Matches the name under which its metadata class registers the constructor and
		/// dictionary.
		/// </summary>
		public virtual string Type { get { return "TreemapNodeStylingEventArgs"; } }

		public TreemapNodeStylingEventArgsDescription()
		{ }
		[ClientName("value")]
		public double Value
		{ get { return _value; } set { _value = value; MarkDirty("Value"); } }
		[ClientName("sum")]
		public double Sum
		{ get { return _sum; } set { _sum = value; MarkDirty("Sum"); } }

		[ClientName("customValueRef")]
		public string CustomValueRef { get { return _customValueRef; } set { _customValueRef = value; MarkDirty("CustomValueRef"); } }

		[ClientName("itemRef")]
		public string ItemRef { get { return _itemRef; } set { _itemRef = value; MarkDirty("ItemRef"); } }

		[ClientName("parentItemRef")]
		public string ParentItemRef { get { return _parentItemRef; } set { _parentItemRef = value; MarkDirty("ParentItemRef"); } }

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
		/// <summary>
		/// IsParent is the only flag here; the pointer event arguments have no IsParent but add
		/// position, button, handled and header flags.
		/// </summary>
		[ClientName("isParent")]
		public bool IsParent
		{ get { return _isParent; } set { _isParent = value; MarkDirty("IsParent"); } }
		[ClientName("style")]
		public TreemapNodeStyleDescription Style
		{ get { return _style; } set { _style = value; MarkDirty("Style"); } }
	}// TreemapNodeStylingEventArgsDescription
}
