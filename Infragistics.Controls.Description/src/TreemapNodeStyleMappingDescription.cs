/*
 * Extends the node style description with what a style mapping needs: a target type, minimum and
 * maximum values, a single value and a mapping mode. Each setter stores the value and calls
 * MarkDirty with the property name. All inherited style properties stay available.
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
	public class TreemapNodeStyleMappingDescription : TreemapNodeStyleDescription
	{// TreemapNodeStyleMappingDescription
		private string _targetType;
		private double _minimumValue;
		private double _maximumValue;
		/// <summary>
		/// Typed object, unlike the other fields, and registered with the Unknown tag in the
		/// metadata.
		/// </summary>
		private object _value;
		private string _mappingMode;
		/// <summary>
		/// Overrides the base "TreemapNodeStyle" so the name matches the mapping's own
		/// registration.
		/// </summary>
		public override string Type { get { return "TreemapNodeStyleMapping"; } }

		public TreemapNodeStyleMappingDescription()
		{ }
		[ClientName("targetType")]
		public string TargetType
		{ get { return _targetType; } set { _targetType = value; MarkDirty("TargetType"); } }
		[ClientName("minimumValue")]
		public double MinimumValue
		{ get { return _minimumValue; } set { _minimumValue = value; MarkDirty("MinimumValue"); } }
		[ClientName("maximumValue")]
		public double MaximumValue
		{ get { return _maximumValue; } set { _maximumValue = value; MarkDirty("MaximumValue"); } }
		[ClientName("value")]
		public object Value
		{ get { return _value; } set { _value = value; MarkDirty("Value"); } }
		[ClientName("mappingMode")]
		public string MappingMode
		{ get { return _mappingMode; } set { _mappingMode = value; MarkDirty("MappingMode"); } }

	}// TreemapNodeStyleMappingDescription
}
