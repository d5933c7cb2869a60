/*
 * Describes a legend as string properties and registers it under the name "Legend": its size, its
 * orientation, and the colour and style of series title text. LegendDescriptionMetadata fills one
 * static map from property names to type strings, in this order: base legend entries, then its own
 * entries, then Width and Height. Register then gives the context a constructor for new
 * LegendDescription objects along with that map.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using Infragistics.Controls.Charts;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Each setter stores the value and passes a name to MarkDirty. Every such name matches a key
	/// that LegendDescriptionMetadata puts in the map, so the two must be kept in step.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class LegendDescription : LegendBaseDescription
	{
		private string _width = default(string);
		private string _height = default(string);
		public string Width
		{
			get
			{
				return _width;
			}
			set
			{
				_width = value;
				MarkDirty("Width");
			}
		}

		public string Height
		{
			get
			{
				return _height;
			}
			set
			{
				_height = value;
				MarkDirty("Height");
			}
		}

		/// <summary>
		/// Returns the same name that Register uses for both the constructor and the metadata.
		/// </summary>
		public override string Type { get { return "Legend"; } }
		public LegendDescription()
		{
		}
		private string _orientation = default(string);

		/// <summary>
		/// Gets or sets the orientation of the Legend.
		/// </summary>
		[ClientName("orientation")]
		public string Orientation
		{
			get
			{
				return _orientation;
			}
			set
			{
				_orientation = value;
				MarkDirty("Orientation");
			}
		}
		private string _textColor = default(string);

		/// <summary>
		/// Gets or sets the text color of series titles.
		/// </summary>
		[ClientName("textColor")]
		public string TextColor
		{
			get
			{
				return _textColor;
			}
			set
			{
				_textColor = value;
				MarkDirty("TextColor");
			}
		}
		private string _textStyle = default(string);

		/// <summary>
		/// Gets or sets the text style of series titles.
		/// </summary>
		[ClientName("textStyle")]
		public string TextStyle
		{
			get
			{
				return _textStyle;
			}
			set
			{
				_textStyle = value;
				MarkDirty("TextStyle");
			}
		}
	}
	public class LegendDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata = default(System.Collections.Generic.Dictionary<string, string>);

		private static void RegisterOtherMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["Width"] = @"(w:Width/DimensionTransform)String";
			metadata["Height"] = @"(w:Height/DimensionTransform)String";
		}

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The static map is filled only once. The context passed on later calls is not used
			// for filling.
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(context, _metadata);

			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
		{
			LegendBaseDescriptionMetadata.FillMetadata(context, metadata);
			// Orientation is stored as a string on the description, while its entry here names the
			// LegendOrientation type.
			metadata["Orientation"] = @"ExportedType:string:LegendOrientation";
			metadata["TextColor"] = @"String";
			metadata["TextStyle"] = @"String";
			RegisterOtherMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("Legend", () =>
			{
				return new LegendDescription();
			});
			// Passes the shared static dictionary itself, the same instance every later Register
			// call passes.
			context.Register("Legend", _metadata);
		}
	}
}
