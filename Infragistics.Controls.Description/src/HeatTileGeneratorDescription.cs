/*
 * Describes the settings of a HeatTileGenerator as plain values: double arrays of x, y and data
 * values, colors held as strings, blur, min/max and logarithmic-scale options, and web-worker
 * settings. Each setter stores its value and reports the C# property name to MarkDirty. The
 * metadata class maps the same names to type strings once. Register installs that table with a
 * factory for new descriptions under "HeatTileGenerator", and the module's Register only forwards
 * to it.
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
	public class HeatTileGeneratorDescription : TileGeneratorDescription
	{
		#region Fields

		/// <summary>
		/// The arrays are kept by reference, and the setters neither copy them nor check their
		/// lengths or contents.
		/// </summary>
		private Double[] _yValues;
		private Double[] _xValues;
		private Double[] _values;
		/// <summary>
		/// Colors are held as strings. The metadata types MinimumColor and MaximumColor as Color,
		/// and ScaleColors as an array of strings typed Color.
		/// </summary>
		private String _minimumColor;
		private String _maximumColor;
		private String[] _scaleColors;
		private Double[] _scaleColorOffsets;
		/// <summary>
		/// Numeric and flag fields start at the CLR defaults, 0 and false, until a setter runs, so
		/// an unset LogarithmBase reads as 0.
		/// </summary>
		private Double _blurRadius;
		private Double _maxBlurRadius;
		private Boolean _useBlurRadiusAdjustedForZoom;
		private Boolean _useGlobalMinMax;
		private Boolean _useGlobalMinMaxAdjustedForZoom;
		private Double _minimumValue;
		private Double _maximumValue;
		private Double _logarithmBase;
		private Boolean _useLogarithmicScale;
		private Boolean _useWebWorkers;
		private String _webWorkerScriptPath;
		private String _webWorkerInstanceRef;

		#endregion

		#region Properties

		/// <summary>
		/// An override of TileGeneratorDescription.Type, so a call through a TileGeneratorDescription
		/// reference reaches this value.
		/// </summary>
		public override String Type
		{
			get { return "HeatTileGenerator"; }
		}

		[ClientName("yValues")]
		public Double[] YValues
		{
			get
			{
				return this._yValues;
			}
			set
			{
				// The name passed to MarkDirty is the C# property name, which is also the
				// FillMetadata key, while the ClientName attribute carries the camel-case form.
				this._yValues = value;
				MarkDirty("YValues");
			}
		}

		[ClientName("xValues")]
		public Double[] XValues
		{
			get
			{
				return this._xValues;
			}
			set
			{
				this._xValues = value;
				MarkDirty("XValues");
			}
		}

		[ClientName("values")]
		public Double[] Values
		{
			get
			{
				return this._values;
			}
			set
			{
				this._values = value;
				MarkDirty("Values");
			}
		}

		[ClientName("minimumColor")]
		public String MinimumColor
		{
			get
			{
				return this._minimumColor;
			}
			set
			{
				this._minimumColor = value;
				MarkDirty("MinimumColor");
			}
		}

		[ClientName("maximumColor")]
		public String MaximumColor
		{
			get
			{
				return this._maximumColor;
			}
			set
			{
				this._maximumColor = value;
				MarkDirty("MaximumColor");
			}
		}

		[ClientName("scaleColors")]
		public String[] ScaleColors
		{
			get
			{
				return this._scaleColors;
			}
			set
			{
				// Assigning the same array again still calls MarkDirty, because none of the
				// setters compare old and new values.
				this._scaleColors = value;
				MarkDirty("ScaleColors");
			}
		}

		[ClientName("scaleColorOffsets")]
		public Double[] ScaleColorOffsets
		{
			get
			{
				return this._scaleColorOffsets;
			}
			set
			{
				this._scaleColorOffsets = value;
				MarkDirty("ScaleColorOffsets");
			}
		}

		[ClientName("blurRadius")]
		public Double BlurRadius
		{
			get
			{
				return this._blurRadius;
			}
			set
			{
				// BlurRadius and MaxBlurRadius are stored independently, and nothing here keeps
				// one within the other.
				this._blurRadius = value;
				MarkDirty("BlurRadius");
			}
		}

		[ClientName("maxBlurRadius")]
		public Double MaxBlurRadius
		{
			get
			{
				return this._maxBlurRadius;
			}
			set
			{
				this._maxBlurRadius = value;
				MarkDirty("MaxBlurRadius");
			}
		}

		[ClientName("useBlurRadiusAdjustedForZoom")]
		public Boolean UseBlurRadiusAdjustedForZoom
		{
			get
			{
				return this._useBlurRadiusAdjustedForZoom;
			}
			set
			{
				this._useBlurRadiusAdjustedForZoom = value;
				MarkDirty("UseBlurRadiusAdjustedForZoom");
			}
		}

		[ClientName("useGlobalMinMax")]
		public Boolean UseGlobalMinMax
		{
			get
			{
				return this._useGlobalMinMax;
			}
			set
			{
				this._useGlobalMinMax = value;
				MarkDirty("UseGlobalMinMax");
			}
		}

		[ClientName("useGlobalMinMaxAdjustedForZoom")]
		public Boolean UseGlobalMinMaxAdjustedForZoom
		{
			get
			{
				return this._useGlobalMinMaxAdjustedForZoom;
			}
			set
			{
				this._useGlobalMinMaxAdjustedForZoom = value;
				MarkDirty("UseGlobalMinMaxAdjustedForZoom");
			}
		}

		[ClientName("minimumValue")]
		public Double MinimumValue
		{
			get
			{
				return this._minimumValue;
			}
			set
			{
				// MinimumValue and MaximumValue are not ordered against each other here, so a
				// minimum above the maximum is stored as given.
				this._minimumValue = value;
				MarkDirty("MinimumValue");
			}
		}

		[ClientName("maximumValue")]
		public Double MaximumValue
		{
			get
			{
				return this._maximumValue;
			}
			set
			{
				this._maximumValue = value;
				MarkDirty("MaximumValue");
			}
		}

		[ClientName("logarithmBase")]
		public Double LogarithmBase
		{
			get
			{
				return this._logarithmBase;
			}
			set
			{
				this._logarithmBase = value;
				MarkDirty("LogarithmBase");
			}
		}

		[ClientName("useLogarithmicScale")]
		public Boolean UseLogarithmicScale
		{
			get
			{
				return this._useLogarithmicScale;
			}
			set
			{
				this._useLogarithmicScale = value;
				MarkDirty("UseLogarithmicScale");
			}
		}

		[ClientName("useWebWorkers")]
		public Boolean UseWebWorkers
		{
			get
			{
				return this._useWebWorkers;
			}
			set
			{
				this._useWebWorkers = value;
				MarkDirty("UseWebWorkers");
			}
		}

		[ClientName("webWorkerScriptPath")]
		public String WebWorkerScriptPath
		{
			get
			{
				return this._webWorkerScriptPath;
			}
			set
			{
				this._webWorkerScriptPath = value;
				MarkDirty("WebWorkerScriptPath");
			}
		}

		[ClientName("webWorkerInstanceRef")]
		public String WebWorkerInstanceRef
		{
			get
			{
				return this._webWorkerInstanceRef;
			}
			set
			{
				this._webWorkerInstanceRef = value;
				MarkDirty("WebWorkerInstanceRef");
			}
		}

		#endregion
	}

	public class HeatTileGeneratorDescriptionMetadata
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
				// Fills the shared static table in place, so Register can pass the same dictionary
				// instance on every call.
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<String, String> metadata)
		{
			// Keys match the property names exactly, and a property missing here would have no
			// type entry in the registered table.
			metadata["YValues"] = "Array:double";
			metadata["XValues"] = "Array:double";
			metadata["Values"] = "Array:double";
			metadata["MinimumColor"] = "Color";
			metadata["MaximumColor"] = "Color";
			// Unlike the plain Color of MinimumColor, this entry says the array elements are
			// strings typed Color.
			metadata["ScaleColors"] = "Array:string:Color";
			metadata["ScaleColorOffsets"] = "Array:double";
			metadata["BlurRadius"] = "Number:double";
			metadata["MaxBlurRadius"] = "Number:double";
			metadata["UseBlurRadiusAdjustedForZoom"] = "Boolean";
			metadata["UseGlobalMinMax"] = "Boolean";
			metadata["UseGlobalMinMaxAdjustedForZoom"] = "Boolean";
			metadata["MinimumValue"] = "Number:double";
			metadata["MaximumValue"] = "Number:double";
			metadata["LogarithmBase"] = "Number:double";
			metadata["UseLogarithmicScale"] = "Boolean";
			metadata["UseWebWorkers"] = "Boolean";
			metadata["WebWorkerScriptPath"] = "String";
			// The only entry in this table with a parenthesized prefix ahead of its type, DataRef.
			metadata["WebWorkerInstanceRef"] = "(w:WebWorkerInstance,wf:WebWorkerInstance)DataRef";
		}

		public static void Register(TypeDescriptionContext context)
		{
			// EnsureMetadata must run first, or the first call would pass a null table to
			// context.Register.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("HeatTileGenerator", () => { return new HeatTileGeneratorDescription(); });
			context.Register("HeatTileGenerator", _metadata);
		}

		#endregion
	}

	[DontObfuscate]
	public class HeatTileGeneratorDescriptionModule
	{
		#region Methods

		public static void Register(TypeDescriptionContext context)
		{
			// The module adds no other registrations of its own.
			HeatTileGeneratorDescriptionMetadata.Register(context);
		}

		#endregion
	}
}
