/*
 * Extends Description with sixteen callout settings. These are string references for x value, y
 * value, key and content, the label text, a Series description, a string reference for label
 * formatting, four brush strings for text, background, outline and leader, a stroke thickness, and
 * four background paddings. All setters follow one pattern: store into the backing field, then
 * call MarkDirty with the property's name. Nothing checks or clamps values, so negative paddings
 * or a null Series are stored unchanged.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class CalloutAnnotationDescription : Description
	{
		/// <summary>
		/// These Ref fields hold strings whose metadata tags are DataRef, except the format-label
		/// one, which is tagged MethodRef.
		/// </summary>
		private string _xValueRef;
		private string _yValueRef;
		private string _text;
		private string _keyRef;
		private string _contentRef;
		/// <summary>
		/// The only field typed as another description; its metadata class registers
		/// SeriesDescriptionMetadata when it first builds.
		/// </summary>
		private SeriesDescription _series;
		private string _formatLabelRef;
		/// <summary>
		/// Colours are plain strings here; the metadata marks TextColor, Background, Outline and
		/// LeaderBrush as Brush.
		/// </summary>
		private string _textColor;
		private string _background;
		private string _outline;
		private string _leaderBrush;
		private double _strokeThickness;
		/// <summary>
		/// Each side of the background padding is a separate double with its own dirty key, so
		/// setting all four takes four MarkDirty calls.
		/// </summary>
		private double _backgroundPaddingLeft;
		private double _backgroundPaddingTop;
		private double _backgroundPaddingRight;
		private double _backgroundPaddingBottom;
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
		[ClientName("text")]
		public string Text
		{
			get
			{
				return this._text;
			}
			set
			{
				this._text = value;
				this.MarkDirty("Text");
			}
		}
		[ClientName("keyRef")]
		public string KeyRef
		{
			get
			{
				return this._keyRef;
			}
			set
			{
				this._keyRef = value;
				this.MarkDirty("KeyRef");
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
		/// The setter stores the reference and marks only Series dirty. Later changes made inside
		/// that object do not pass through this setter.
		/// </summary>
		[ClientName("series")]
		public SeriesDescription Series
		{
			get
			{
				return this._series;
			}
			set
			{
				this._series = value;
				this.MarkDirty("Series");
			}
		}
		[ClientName("formatLabelRef")]
		public string FormatLabelRef
		{
			get
			{
				return this._formatLabelRef;
			}
			set
			{
				this._formatLabelRef = value;
				this.MarkDirty("FormatLabelRef");
			}
		}
		[ClientName("textColor")]
		public string TextColor
		{
			get
			{
				return this._textColor;
			}
			set
			{
				this._textColor = value;
				this.MarkDirty("TextColor");
			}
		}
		[ClientName("background")]
		public string Background
		{
			get
			{
				return this._background;
			}
			set
			{
				this._background = value;
				this.MarkDirty("Background");
			}
		}
		[ClientName("outline")]
		public string Outline
		{
			get
			{
				return this._outline;
			}
			set
			{
				this._outline = value;
				this.MarkDirty("Outline");
			}
		}
		[ClientName("leaderBrush")]
		public string LeaderBrush
		{
			get
			{
				return this._leaderBrush;
			}
			set
			{
				this._leaderBrush = value;
				this.MarkDirty("LeaderBrush");
			}
		}
		[ClientName("strokeThickness")]
		public double StrokeThickness
		{
			get
			{
				return this._strokeThickness;
			}
			set
			{
				this._strokeThickness = value;
				this.MarkDirty("StrokeThickness");
			}
		}
		[ClientName("backgroundPaddingLeft")]
		public double BackgroundPaddingLeft
		{
			get
			{
				return this._backgroundPaddingLeft;
			}
			set
			{
				this._backgroundPaddingLeft = value;
				this.MarkDirty("BackgroundPaddingLeft");
			}
		}
		[ClientName("backgroundPaddingTop")]
		public double BackgroundPaddingTop
		{
			get
			{
				return this._backgroundPaddingTop;
			}
			set
			{
				this._backgroundPaddingTop = value;
				this.MarkDirty("BackgroundPaddingTop");
			}
		}
		[ClientName("backgroundPaddingRight")]
		public double BackgroundPaddingRight
		{
			get
			{
				return this._backgroundPaddingRight;
			}
			set
			{
				this._backgroundPaddingRight = value;
				this.MarkDirty("BackgroundPaddingRight");
			}
		}
		[ClientName("backgroundPaddingBottom")]
		public double BackgroundPaddingBottom
		{
			get
			{
				return this._backgroundPaddingBottom;
			}
			set
			{
				this._backgroundPaddingBottom = value;
				this.MarkDirty("BackgroundPaddingBottom");
			}
		}
		/// <summary>
		/// Virtual and defined in this class. It returns the key that
		/// CalloutAnnotationDescriptionMetadata registers under.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "CalloutAnnotation";
			}
		}
	}
}
