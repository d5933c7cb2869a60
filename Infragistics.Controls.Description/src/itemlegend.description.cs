/*
 * Describes an item legend as string properties and registers it under the name "ItemLegend".
 * ItemLegendDescriptionMetadata.Register builds one static map from property names to type
 * strings, with the legend-base entries first and then Width and Height. It then gives the context
 * a constructor for new ItemLegendDescription objects and that map, both under the same name that
 * Type returns.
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
	/// Adds only Width and Height to the base. Each setter stores the value and then passes the
	/// property name to MarkDirty, with no check for an unchanged value.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class ItemLegendDescription : LegendBaseDescription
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

		public override string Type { get { return "ItemLegend"; } }
		public ItemLegendDescription()
		{
		}
	}
	public class ItemLegendDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata = default(System.Collections.Generic.Dictionary<string, string>);

		private static void RegisterOtherMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["Width"] = @"(w:Width/DimensionTransform)String";
			metadata["Height"] = @"(w:Height/DimensionTransform)String";
		}

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The map is built only on the first call. Later calls reuse it and ignore their
			// context argument.
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(context, _metadata);

			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Base entries go in first, so any key set again afterwards overwrites the inherited
			// value.
			LegendBaseDescriptionMetadata.FillMetadata(context, metadata);
			RegisterOtherMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ItemLegend", () =>
			{
				return new ItemLegendDescription();
			});
			context.Register("ItemLegend", _metadata);
		}
	}
}
