/*
 * Describes an icon and several related types for registration with a TypeDescriptionContext.
 * IconDescription keeps colors, stroke thicknesses, font settings, an SVG path and accessibility
 * fields, and each setter stores the value and passes the property name to MarkDirty. Each
 * metadata class builds one static table of property names to type strings on its first Register
 * call, then registers a factory and that table under the type name. The module classes are entry
 * points: IconDescriptionModule registers child content before the icon, and
 * IndicatorsDescriptionModule calls the 35 listed indicator modules' Register methods in a fixed
 * order.
 */
namespace Infragistics.Controls.Description
{
	using System;
	using System.Collections.Generic;
	using System.Windows;
	using System.Windows.Media;
	using System.Windows.Media.Animation;
	using Infragistics.JSProxy;
	using Infragistics.Controls.Maps.Internal;
	using Infragistics.Controls;
	using Infragistics.Controls.Charts;
	using Infragistics.Controls.Charts.Primitives;
	using Infragistics.Controls.Gauges;
	using Infragistics.Controls.Gauges.Primitives;
	using Infragistics.Controls.Gauges;
	using Infragistics.Controls.Maps;
	using Infragistics.Controls.Grids.Primitives;
	using Infragistics.Controls.Grids;
	using Infragistics.Controls.Editors;
	using System.Runtime.CompilerServices;

	[DontHide]
	[DontObfuscate]
	public class IconDescription : Description
	{
		#region Fields

		/// <summary>
		/// The Actual fields sit beside their plain counterparts, such as Fill and ActualFill or
		/// Stroke and ActualStroke. This class stores both independently and does not derive one
		/// from the other.
		/// </summary>
		private String _actualFill;
		private String _actualTextColor;
		private String _actualHoverFill;
		private String _actualHoverStroke;
		private String _actualStroke;
		private Double _actualHoverStrokeThickness;
		private Double _actualStrokeThickness;
		private String _fill;
		private String _textColor;
		private String _svgPath;
		private String _hoverFill;
		private String _hoverStroke;
		private String _stroke;
		private Double _hoverStrokeThickness;
		private Double _strokeThickness;
		private String _fontFamily;
		private Double _fontSize;
		private String _fontStyle;
		private String _fontWeight;
		private String _hoverTextColor;
		private String _id;
		/// <summary>
		/// TabIndex is the only Int32 field, which is why its metadata entry is Number:int rather
		/// than Number:double.
		/// </summary>
		private Int32 _tabIndex;
		private String _ariaLabel;
		/// <summary>
		/// Both flags start false, and IsHover is stored like any other property; nothing here
		/// switches to the hover colors.
		/// </summary>
		private Boolean _isHover;
		private Boolean _disabled;

		#endregion

		#region Properties

		public virtual String Type
		{
			// Returns "Icon", the same name IconDescriptionMetadata.Register uses as its key.
			get { return "Icon"; }
		}

		[ClientName("actualFill")]
		public String ActualFill
		{
			get
			{
				return this._actualFill;
			}
			set
			{
				// Color properties hold strings while the metadata types them as Brush, and no
				// conversion or parsing happens in the setter.
				this._actualFill = value;
				MarkDirty("ActualFill");
			}
		}

		[ClientName("actualTextColor")]
		public String ActualTextColor
		{
			get
			{
				return this._actualTextColor;
			}
			set
			{
				this._actualTextColor = value;
				MarkDirty("ActualTextColor");
			}
		}

		[ClientName("actualHoverFill")]
		public String ActualHoverFill
		{
			get
			{
				return this._actualHoverFill;
			}
			set
			{
				this._actualHoverFill = value;
				MarkDirty("ActualHoverFill");
			}
		}

		[ClientName("actualHoverStroke")]
		public String ActualHoverStroke
		{
			get
			{
				return this._actualHoverStroke;
			}
			set
			{
				this._actualHoverStroke = value;
				MarkDirty("ActualHoverStroke");
			}
		}

		[ClientName("actualStroke")]
		public String ActualStroke
		{
			get
			{
				return this._actualStroke;
			}
			set
			{
				this._actualStroke = value;
				MarkDirty("ActualStroke");
			}
		}

		/// <summary>
		/// Stroke thicknesses are doubles with no range check, and the metadata types them as
		/// Number:double.
		/// </summary>
		[ClientName("actualHoverStrokeThickness")]
		public Double ActualHoverStrokeThickness
		{
			get
			{
				return this._actualHoverStrokeThickness;
			}
			set
			{
				this._actualHoverStrokeThickness = value;
				MarkDirty("ActualHoverStrokeThickness");
			}
		}

		[ClientName("actualStrokeThickness")]
		public Double ActualStrokeThickness
		{
			get
			{
				return this._actualStrokeThickness;
			}
			set
			{
				this._actualStrokeThickness = value;
				MarkDirty("ActualStrokeThickness");
			}
		}

		[ClientName("fill")]
		public String Fill
		{
			get
			{
				return this._fill;
			}
			set
			{
				// Fill is the value set by callers, while ActualFill is a separate field that only
				// its own setter writes.
				this._fill = value;
				MarkDirty("Fill");
			}
		}

		[ClientName("textColor")]
		public String TextColor
		{
			get
			{
				return this._textColor;
			}
			set
			{
				this._textColor = value;
				MarkDirty("TextColor");
			}
		}

		[ClientName("svgPath")]
		public String SvgPath
		{
			get
			{
				return this._svgPath;
			}
			set
			{
				// The string is stored unparsed, and its metadata entry carries a parenthesized
				// prefix ahead of String.
				this._svgPath = value;
				MarkDirty("SvgPath");
			}
		}

		[ClientName("hoverFill")]
		public String HoverFill
		{
			get
			{
				return this._hoverFill;
			}
			set
			{
				this._hoverFill = value;
				MarkDirty("HoverFill");
			}
		}

		[ClientName("hoverStroke")]
		public String HoverStroke
		{
			get
			{
				return this._hoverStroke;
			}
			set
			{
				this._hoverStroke = value;
				MarkDirty("HoverStroke");
			}
		}

		[ClientName("stroke")]
		public String Stroke
		{
			get
			{
				return this._stroke;
			}
			set
			{
				this._stroke = value;
				MarkDirty("Stroke");
			}
		}

		[ClientName("hoverStrokeThickness")]
		public Double HoverStrokeThickness
		{
			get
			{
				return this._hoverStrokeThickness;
			}
			set
			{
				this._hoverStrokeThickness = value;
				MarkDirty("HoverStrokeThickness");
			}
		}

		[ClientName("strokeThickness")]
		public Double StrokeThickness
		{
			get
			{
				return this._strokeThickness;
			}
			set
			{
				this._strokeThickness = value;
				MarkDirty("StrokeThickness");
			}
		}

		/// <summary>
		/// Only the four font properties carry NativeProperty, and their metadata entries are the
		/// only ones with three keyed targets, including a web: textStyle transform.
		/// </summary>
		[ClientName("fontFamily")]
		[NativeProperty]
		public String FontFamily
		{
			get
			{
				return this._fontFamily;
			}
			set
			{
				this._fontFamily = value;
				MarkDirty("FontFamily");
			}
		}

		[ClientName("fontSize")]
		[NativeProperty]
		public Double FontSize
		{
			get
			{
				return this._fontSize;
			}
			set
			{
				// FontSize is a double with no range check, so 0 or a negative size is stored as
				// given.
				this._fontSize = value;
				MarkDirty("FontSize");
			}
		}

		[ClientName("fontStyle")]
		[NativeProperty]
		public String FontStyle
		{
			get
			{
				return this._fontStyle;
			}
			set
			{
				this._fontStyle = value;
				MarkDirty("FontStyle");
			}
		}

		[ClientName("fontWeight")]
		[NativeProperty]
		public String FontWeight
		{
			get
			{
				return this._fontWeight;
			}
			set
			{
				this._fontWeight = value;
				MarkDirty("FontWeight");
			}
		}

		[ClientName("hoverTextColor")]
		public String HoverTextColor
		{
			get
			{
				return this._hoverTextColor;
			}
			set
			{
				// HoverTextColor is stored like TextColor and, in the metadata, is also typed
				// Brush.
				this._hoverTextColor = value;
				MarkDirty("HoverTextColor");
			}
		}

		[ClientName("id")]
		public String Id
		{
			get
			{
				return this._id;
			}
			set
			{
				// Id and AriaLabel are plain strings, so null is accepted and still marked dirty.
				this._id = value;
				MarkDirty("Id");
			}
		}

		[ClientName("tabIndex")]
		public Int32 TabIndex
		{
			get
			{
				return this._tabIndex;
			}
			set
			{
				// Any Int32 value, including a negative one, is stored as given.
				this._tabIndex = value;
				MarkDirty("TabIndex");
			}
		}

		[ClientName("ariaLabel")]
		public String AriaLabel
		{
			get
			{
				return this._ariaLabel;
			}
			set
			{
				this._ariaLabel = value;
				MarkDirty("AriaLabel");
			}
		}

		[ClientName("isHover")]
		public Boolean IsHover
		{
			get
			{
				return this._isHover;
			}
			set
			{
				this._isHover = value;
				MarkDirty("IsHover");
			}
		}

		[ClientName("disabled")]
		public Boolean Disabled
		{
			get
			{
				return this._disabled;
			}
			set
			{
				// The client name is disabled, while the metadata prefix for this key names
				// IsDisabled.
				this._disabled = value;
				MarkDirty("Disabled");
			}
		}

		#endregion
	}

	/// <summary>
	/// Holds the one shared type table for Icon, which EnsureMetadata fills lazily and every later
	/// Register call reuses.
	/// </summary>
	public class IconDescriptionMetadata
	{
		#region Fields

		private static Dictionary<String, String> _metadata;

		#endregion

		#region Methods

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<String, String> metadata)
		{
			// Every color entry, Actual or not, is typed Brush even though the properties store
			// strings.
			metadata["ActualFill"] = "Brush";
			metadata["ActualTextColor"] = "Brush";
			metadata["ActualHoverFill"] = "Brush";
			metadata["ActualHoverStroke"] = "Brush";
			metadata["ActualStroke"] = "Brush";
			metadata["ActualHoverStrokeThickness"] = "Number:double";
			metadata["ActualStrokeThickness"] = "Number:double";
			metadata["Fill"] = "Brush";
			metadata["TextColor"] = "Brush";
			metadata["SvgPath"] = "(w:SVGPath,wf:SVGPath)String";
			metadata["HoverFill"] = "Brush";
			metadata["HoverStroke"] = "Brush";
			metadata["Stroke"] = "Brush";
			metadata["HoverStrokeThickness"] = "Number:double";
			metadata["StrokeThickness"] = "Number:double";
			// Each font entry lists w, wf and web targets, some followed by a slash and a
			// transform name, ahead of the base type.
			metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
			metadata["FontSize"] = "(w:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
			metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
			metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
			metadata["HoverTextColor"] = "Brush";
			metadata["Id"] = "String";
			// Matches the Int32 TabIndex, since every other number entry here is Number:double.
			metadata["TabIndex"] = "Number:int";
			metadata["AriaLabel"] = "String";
			metadata["IsHover"] = "Boolean";
			// Keyed by the C# name Disabled, with IsDisabled given as the w and wf target.
			metadata["Disabled"] = "(w:IsDisabled,wf:IsDisabled)Boolean";
		}

		public static void Register(TypeDescriptionContext context)
		{
			// Must precede context.Register, so the static table is non-null when it is handed
			// over.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("Icon", () => { return new IconDescription(); });
			// Registered under "Icon", the same string IconDescription.Type returns.
			context.Register("Icon", _metadata);
		}

		#endregion
	}

	[DontObfuscate]
	public class IconDescriptionModule
	{
		#region Methods

		public static void Register(TypeDescriptionContext context)
		{
			// Child content is registered first, before the Icon factory and table.
			ChildContentDescriptionModule.Register(context);
			IconDescriptionMetadata.Register(context);
		}

		#endregion
	}

	/// <summary>
	/// Carries no properties beyond its type name, so its registered table stays empty.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class ImagesChangedEventArgsDescription : Description
	{
		#region Properties

		public virtual String Type
		{
			// Returns the same name used as the registration key in
			// ImagesChangedEventArgsDescriptionMetadata.
			get { return "ImagesChangedEventArgs"; }
		}

		#endregion
	}

	public class ImagesChangedEventArgsDescriptionMetadata
	{
		#region Fields

		private static Dictionary<String, String> _metadata;

		#endregion

		#region Methods

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		/// <summary>
		/// Adds no entries, so Register still passes an empty but non-null dictionary to the
		/// context.
		/// </summary>
		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<String, String> metadata)
		{
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The factory lambda creates a fresh description each time it is invoked, while only
			// the metadata table is shared.
			context.RegisterDescriptionConstructor("ImagesChangedEventArgs", () => { return new ImagesChangedEventArgsDescription(); });
			context.Register("ImagesChangedEventArgs", _metadata);
		}

		#endregion
	}

	/// <summary>
	/// Like ImagesChangedEventArgsDescription, this type has only a type name and no properties.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class ImageTilesReadyEventArgsDescription : Description
	{
		#region Properties

		public virtual String Type
		{
			get { return "ImageTilesReadyEventArgs"; }
		}

		#endregion
	}

	public class ImageTilesReadyEventArgsDescriptionMetadata
	{
		#region Fields

		private static Dictionary<String, String> _metadata;

		#endregion

		#region Methods

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				// Follows the same lazy pattern as the other metadata classes: the table is built
				// on the first Register call and reused afterwards.
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<String, String> metadata)
		{
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ImageTilesReadyEventArgs", () => { return new ImageTilesReadyEventArgsDescription(); });
			// The registered table is empty because FillMetadata adds nothing.
			context.Register("ImageTilesReadyEventArgs", _metadata);
		}

		#endregion
	}

	/// <summary>
	/// Register has an empty body, so calling it leaves the context unchanged.
	/// </summary>
	[DontObfuscate]
	public class IndicatorProxyDescriptionModule
	{
		#region Methods

		public static void Register(TypeDescriptionContext context)
		{
		}

		#endregion
	}

	/// <summary>
	/// Aggregates the 35 listed indicator modules so that one call registers each of them.
	/// </summary>
	[DontObfuscate]
	public class IndicatorsDescriptionModule
	{
		#region Methods

		public static void Register(TypeDescriptionContext context)
		{
			// The calls run in the listed order, with CustomIndicatorDescriptionModule last, and
			// each receives the same context.
			AbsoluteVolumeOscillatorIndicatorDescriptionModule.Register(context);
			AccumulationDistributionIndicatorDescriptionModule.Register(context);
			AverageDirectionalIndexIndicatorDescriptionModule.Register(context);
			AverageTrueRangeIndicatorDescriptionModule.Register(context);
			BollingerBandWidthIndicatorDescriptionModule.Register(context);
			ChaikinOscillatorIndicatorDescriptionModule.Register(context);
			ChaikinVolatilityIndicatorDescriptionModule.Register(context);
			CommodityChannelIndexIndicatorDescriptionModule.Register(context);
			DetrendedPriceOscillatorIndicatorDescriptionModule.Register(context);
			EaseOfMovementIndicatorDescriptionModule.Register(context);
			FastStochasticOscillatorIndicatorDescriptionModule.Register(context);
			ForceIndexIndicatorDescriptionModule.Register(context);
			FullStochasticOscillatorIndicatorDescriptionModule.Register(context);
			MarketFacilitationIndexIndicatorDescriptionModule.Register(context);
			MassIndexIndicatorDescriptionModule.Register(context);
			MedianPriceIndicatorDescriptionModule.Register(context);
			MoneyFlowIndexIndicatorDescriptionModule.Register(context);
			MovingAverageConvergenceDivergenceIndicatorDescriptionModule.Register(context);
			NegativeVolumeIndexIndicatorDescriptionModule.Register(context);
			OnBalanceVolumeIndicatorDescriptionModule.Register(context);
			PercentagePriceOscillatorIndicatorDescriptionModule.Register(context);
			PercentageVolumeOscillatorIndicatorDescriptionModule.Register(context);
			PositiveVolumeIndexIndicatorDescriptionModule.Register(context);
			PriceVolumeTrendIndicatorDescriptionModule.Register(context);
			RateOfChangeAndMomentumIndicatorDescriptionModule.Register(context);
			RelativeStrengthIndexIndicatorDescriptionModule.Register(context);
			SlowStochasticOscillatorIndicatorDescriptionModule.Register(context);
			StandardDeviationIndicatorDescriptionModule.Register(context);
			StochRSIIndicatorDescriptionModule.Register(context);
			TRIXIndicatorDescriptionModule.Register(context);
			TypicalPriceIndicatorDescriptionModule.Register(context);
			UltimateOscillatorIndicatorDescriptionModule.Register(context);
			WeightedCloseIndicatorDescriptionModule.Register(context);
			WilliamsPercentRIndicatorDescriptionModule.Register(context);
			CustomIndicatorDescriptionModule.Register(context);
		}

		#endregion
	}
}
