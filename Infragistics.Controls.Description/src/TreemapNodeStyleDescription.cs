/*
 * Describes the style of one treemap node: header and hover brushes and text colors, label text
 * and alignment, margins around the header and node labels, header height, fill, outline and
 * stroke thickness. Brushes and alignments are kept as strings and sizes as doubles. Every setter
 * stores the value and then calls MarkDirty with the property's name, which is also the key used
 * in TreemapNodeStyleDescriptionMetadata. TreemapNodeStyleMappingDescription derives from this
 * class, adds its own properties and overrides Type.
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
	public class TreemapNodeStyleDescription : Description
	{// TreemapNodeStyleDescription
		/// <summary>
		/// Brush-valued properties are stored as strings here; the metadata tags the same keys as
		/// Brush.
		/// </summary>
		private string _headerHoverBackground;
		private string _headerBackground;
		private string _headerTextColor;
		private string _label;
		private string _textColor;
		private string _headerHoverTextColor;
		/// <summary>
		/// The eight margins go in left, top, right, bottom order, first for the header label and
		/// then for the node label; all are 0 until set.
		/// </summary>
		private double _headerLabelLeftMargin;
		private double _headerLabelTopMargin;
		private double _headerLabelRightMargin;
		private double _headerLabelBottomMargin;
		private double _labelLeftMargin;
		private double _labelTopMargin;
		private double _labelRightMargin;
		private double _labelBottomMargin;
		private double _headerHeight;
		/// <summary>
		/// Alignments are strings; the metadata names HorizontalAlignment and VerticalAlignment as
		/// their exported types.
		/// </summary>
		private string _labelHorizontalAlignment;
		private string _labelVerticalAlignment;
		private string _fill;
		private string _outline;
		private double _strokeThickness;
		/// <summary>
		/// Virtual so the mapping subclass can report "TreemapNodeStyleMapping" instead; the string
		/// matches the name its metadata class registers.
		/// </summary>
		public virtual string Type { get { return "TreemapNodeStyle"; } }

		public TreemapNodeStyleDescription()
		{ }
		[ClientName("headerHoverBackground")]
		public string HeaderHoverBackground
		{ get { return _headerHoverBackground; } set { _headerHoverBackground = value; MarkDirty("HeaderHoverBackground"); } }
		[ClientName("headerBackground")]
		public string HeaderBackground
		{ get { return _headerBackground; } set { _headerBackground = value; MarkDirty("HeaderBackground"); } }
		[ClientName("headerTextColor")]
		public string HeaderTextColor
		{ get { return _headerTextColor; } set { _headerTextColor = value; MarkDirty("HeaderTextColor"); } }
		/// <summary>
		/// Label holds plain text and is tagged String, not Brush, in the metadata.
		/// </summary>
		[ClientName("label")]
		public string Label
		{ get { return _label; } set { _label = value; MarkDirty("Label"); } }
		[ClientName("textColor")]
		public string TextColor
		{ get { return _textColor; } set { _textColor = value; MarkDirty("TextColor"); } }
		[ClientName("headerHoverTextColor")]
		public string HeaderHoverTextColor
		{ get { return _headerHoverTextColor; } set { _headerHoverTextColor = value; MarkDirty("HeaderHoverTextColor"); } }
		[ClientName("headerLabelLeftMargin")]
		public double HeaderLabelLeftMargin
		{ get { return _headerLabelLeftMargin; } set { _headerLabelLeftMargin = value; MarkDirty("HeaderLabelLeftMargin"); } }
		[ClientName("headerLabelTopMargin")]
		public double HeaderLabelTopMargin
		{ get { return _headerLabelTopMargin; } set { _headerLabelTopMargin = value; MarkDirty("HeaderLabelTopMargin"); } }
		[ClientName("headerLabelRightMargin")]
		public double HeaderLabelRightMargin
		{ get { return _headerLabelRightMargin; } set { _headerLabelRightMargin = value; MarkDirty("HeaderLabelRightMargin"); } }
		[ClientName("headerLabelBottomMargin")]
		public double HeaderLabelBottomMargin
		{ get { return _headerLabelBottomMargin; } set { _headerLabelBottomMargin = value; MarkDirty("HeaderLabelBottomMargin"); } }
		[ClientName("labelLeftMargin")]
		public double LabelLeftMargin
		{ get { return _labelLeftMargin; } set { _labelLeftMargin = value; MarkDirty("LabelLeftMargin"); } }
		[ClientName("labelTopMargin")]
		public double LabelTopMargin
		{ get { return _labelTopMargin; } set { _labelTopMargin = value; MarkDirty("LabelTopMargin"); } }
		[ClientName("labelRightMargin")]
		public double LabelRightMargin
		{ get { return _labelRightMargin; } set { _labelRightMargin = value; MarkDirty("LabelRightMargin"); } }
		[ClientName("labelBottomMargin")]
		public double LabelBottomMargin
		{ get { return _labelBottomMargin; } set { _labelBottomMargin = value; MarkDirty("LabelBottomMargin"); } }
		/// <summary>
		/// A single double; the Treemap metadata also has a HeaderHeight entry with the same
		/// Number:double tag.
		/// </summary>
		[ClientName("headerHeight")]
		public double HeaderHeight
		{ get { return _headerHeight; } set { _headerHeight = value; MarkDirty("HeaderHeight"); } }
		[ClientName("labelHorizontalAlignment")]
		public string LabelHorizontalAlignment
		{ get { return _labelHorizontalAlignment; } set { _labelHorizontalAlignment = value; MarkDirty("LabelHorizontalAlignment"); } }
		[ClientName("labelVerticalAlignment")]
		public string LabelVerticalAlignment
		{ get { return _labelVerticalAlignment; } set { _labelVerticalAlignment = value; MarkDirty("LabelVerticalAlignment"); } }
		/// <summary>
		/// Fill appears only in the style metadata; the Treemap entries list FillBrushes and
		/// fill-scale settings instead.
		/// </summary>
		[ClientName("fill")]
		public string Fill
		{ get { return _fill; } set { _fill = value; MarkDirty("Fill"); } }
		[ClientName("outline")]
		public string Outline
		{ get { return _outline; } set { _outline = value; MarkDirty("Outline"); } }
		[ClientName("strokeThickness")]
		public double StrokeThickness
		{ get { return _strokeThickness; } set { _strokeThickness = value; MarkDirty("StrokeThickness"); } }

	}// TreemapNodeStyleDescription
}
