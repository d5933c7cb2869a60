using System;
using System.Runtime.CompilerServices;
using Infragistics.Framework.Description;
using System.Windows;
using Infragistics.Controls.Charts;
using Infragistics.Framework.Platform.WPF4;
using System.Windows.Threading;


namespace Infragistics.Controls.Description
{
	#region AxisAnnotationDescription CLASS

	/// <summary>
	/// A <see cref="Description"/> encapsulation of a <see cref="AxisAnnotation"/>.
	/// </summary>
	[DontHide, DontObfuscate]
	public class AxisAnnotationDescription : Description
	{
		// DATA
		private string _valueRef;
		private string _text;
		private string _labelFormat;

		/// <summary>
		/// Each entry describes one specifier through the registered FormatSpecifier collection
		/// type; null leaves the collection unset.
		/// </summary>
		private FormatSpecifierDescription[] _labelFormatSpecifiers;
		/// <summary>
		/// Holds a reference name rather than a delegate, so the description stays serializable;
		/// the metadata maps it as a MethodRef onto the FormatLabel member.
		/// </summary>
		private string _formatLabelRef;
		private string _textColor;
		private string _background;
		private string _outline;
		/// <summary>
		/// Value-type settings start at zero, so only the dirty record tells an explicit zero apart
		/// from a value that was never set.
		/// </summary>
		private double _strokeThickness;
		private double _backgroundPaddingLeft;
		private double _backgroundPaddingTop;
		private double _backgroundPaddingRight;
		private double _backgroundPaddingBottom;

		#region PROPERTIES

		/// <summary>
		/// In most controls, this desscription's type will always be the same as the control's namespace qualified element name.
		/// However, some types have descriptions related to them, but don't have the same element name, such as <see cref="Series"/>.
		/// Derived search results will contain the actual type of the described object, while the PrimaryType will always be an
		/// element name for serialization purpose.
		/// </summary>
		public virtual string Type { get { return "AxisAnnotation";  } }

		/// <summary>
		/// The value travels as a reference name, registered as a DataRef for the annotation's
		/// Value, because an arbitrary axis value cannot be written as a plain literal.
		/// </summary>
		[ClientName("valueRef")]
		public string ValueRef
		{
			get { return _valueRef; }
			// Every setter records its property name through MarkDirty, even when the new value
			// equals the old one, so only touched properties need to be applied to the control.
			set { _valueRef = value; MarkDirty("ValueRef"); }
		}

		[ClientName("text")]
		public string Text
		{
			get { return _text; }
			set { _text = value; MarkDirty("Text"); }
		}

		[ClientName("labelFormat")]
		public string LabelFormat
		{
			get { return _labelFormat; }
			set { _labelFormat = value; MarkDirty("LabelFormat"); }
		}

		[ClientName("labelFormatSpecifiers")]
		public FormatSpecifierDescription[] LabelFormatSpecifiers
		{
			get { return _labelFormatSpecifiers; }
			set { _labelFormatSpecifiers = value; MarkDirty("LabelFormatSpecifiers"); }
		}

		/// <summary>
		/// Set or gets the FormatLabelRef.
		/// </summary>
		[ClientName("formatLabelRef")]
		public string FormatLabelRef
		{
			get { return _formatLabelRef; }
			set { _formatLabelRef = value; MarkDirty("FormatLabelRef"); }
		}

		[ClientName("textColor")]
		public string TextColor
		{
			get { return _textColor; }
			set { _textColor = value; MarkDirty("TextColor"); }
		}

		[ClientName("background")]
		public string Background
		{
			get { return _background; }
			set { _background = value; MarkDirty("Background"); }
		}

		[ClientName("outline")]
		public string Outline
		{
			get { return _outline; }
			set { _outline = value; MarkDirty("Outline"); }
		}

		[ClientName("strokeThickness")]
		public double StrokeThickness
		{
			get { return _strokeThickness; }
			set { _strokeThickness = value; MarkDirty("StrokeThickness"); }
		}

		/// <summary>
		/// The four padding sides are separate numbers, not one thickness, and each is marked dirty
		/// on its own, so setting one side leaves the other three untouched.
		/// </summary>
		[ClientName("backgroundPaddingLeft")]
		public double BackgroundPaddingLeft
		{
			get { return _backgroundPaddingLeft; }
			set { _backgroundPaddingLeft = value; MarkDirty("BackgroundPaddingLeft"); }
		}

		[ClientName("backgroundPaddingTop")]
		public double BackgroundPaddingTop
		{
			get { return _backgroundPaddingTop; }
			set { _backgroundPaddingTop = value; MarkDirty("BackgroundPaddingTop"); }
		}

		[ClientName("backgroundPaddingRight")]
		public double BackgroundPaddingRight
		{
			get { return _backgroundPaddingRight; }
			set { _backgroundPaddingRight = value; MarkDirty("BackgroundPaddingRight"); }
		}

		[ClientName("backgroundPaddingBottom")]
		public double BackgroundPaddingBottom
		{
			get { return _backgroundPaddingBottom; }
			set { _backgroundPaddingBottom = value; MarkDirty("BackgroundPaddingBottom"); }
		}

		#endregion // PROPERTIES

	}
	#endregion // AxisAnnotationDescription CLASS

}
