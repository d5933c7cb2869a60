/*
 * Holds the properties every legend shares: a background and five string references for legend
 * item mouse events. LegendBaseDescriptionMetadata builds the map from property names to type
 * strings, and derived legend metadata classes extend it by calling its FillMetadata first.
 * Register only records the map under "LegendBase" and gives no constructor, because the
 * description class is abstract. Building the map for the first time also registers metadata for
 * the two legend mouse event argument types.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using Infragistics.Controls.Charts;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Each setter stores the value and passes the property's own name to MarkDirty, even when the
	/// value is unchanged.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public abstract class LegendBaseDescription : Description
	{
		private string _background = default(string);
		public string Background
		{
			get
			{
				return _background;
			}
			set
			{
				_background = value;
				MarkDirty("Background");
			}
		}

		/// <summary>
		/// Virtual so that each concrete legend returns the name it is registered under, for
		/// example "Legend" or "ItemLegend".
		/// </summary>
		public virtual string Type { get { return "LegendBase"; } }
		public LegendBaseDescription()
		{
		}
		/// <summary>
		/// The event reference fields hold plain strings. Each field name drops the Ref suffix that
		/// the property name and its MarkDirty key keep.
		/// </summary>
		private string _legendItemMouseLeftButtonDown = default(string);

		/// <summary>
		/// LegendItemMouseLeftButtonDown event. Invoked when a legend item is pressed down the left mouse button.
		/// </summary>
		[NativeProperty]
		[ClientName("legendItemMouseLeftButtonDownRef")]
		public string LegendItemMouseLeftButtonDownRef
		{
			get
			{
				return _legendItemMouseLeftButtonDown;
			}
			set
			{
				_legendItemMouseLeftButtonDown = value;
				MarkDirty("LegendItemMouseLeftButtonDownRef");
			}
		}
		private string _legendItemMouseLeftButtonUp = default(string);

		/// <summary>
		/// LegendItemMouseLeftButtonUp event. Invoked when the left mouse button is released.
		/// </summary>
		[NativeProperty]
		[ClientName("legendItemMouseLeftButtonUpRef")]
		public string LegendItemMouseLeftButtonUpRef
		{
			get
			{
				return _legendItemMouseLeftButtonUp;
			}
			set
			{
				_legendItemMouseLeftButtonUp = value;
				MarkDirty("LegendItemMouseLeftButtonUpRef");
			}
		}
		private string _legendItemMouseEnter = default(string);

		/// <summary>
		/// LegendItemMouseEnter event. Invoked when the mouse cursor enters the bounds of a legend item.
		/// </summary>
		[NativeProperty]
		[ClientName("legendItemMouseEnterRef")]
		public string LegendItemMouseEnterRef
		{
			get
			{
				return _legendItemMouseEnter;
			}
			set
			{
				_legendItemMouseEnter = value;
				MarkDirty("LegendItemMouseEnterRef");
			}
		}
		private string _legendItemMouseLeave = default(string);

		/// <summary>
		/// LegendItemMouseLeave event. Invoked when the mouse cursors leaves the bounds of a legend item.
		/// </summary>
		[NativeProperty]
		[ClientName("legendItemMouseLeaveRef")]
		public string LegendItemMouseLeaveRef
		{
			get
			{
				return _legendItemMouseLeave;
			}
			set
			{
				_legendItemMouseLeave = value;
				MarkDirty("LegendItemMouseLeaveRef");
			}
		}
		private string _legendItemMouseMove = default(string);

		/// <summary>
		/// LegendItemMouseMove event. Invoked when the mouse moves over the bounds of a legend item.
		/// </summary>
		[NativeProperty]
		[ClientName("legendItemMouseMoveRef")]
		public string LegendItemMouseMoveRef
		{
			get
			{
				return _legendItemMouseMove;
			}
			set
			{
				_legendItemMouseMove = value;
				MarkDirty("LegendItemMouseMoveRef");
			}
		}
	}
	public class LegendBaseDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata = default(System.Collections.Generic.Dictionary<string, string>);

		private static void RegisterOtherMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["Background"] = @"(wf:BackColor/ColorTransform)Brush";
		}

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Only the first call fills the map and registers the two event argument types.
			// Calling FillMetadata directly, as the derived legend metadata classes do, performs
			// neither registration.
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(context, _metadata);

				LegendMouseButtonEventArgsDescriptionMetadata.Register(context);
				LegendMouseEventArgsDescriptionMetadata.Register(context);

			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Each event property maps to an EventRef string naming its client event. That name is
			// the property's ClientName value without the Ref suffix.
			metadata["LegendItemMouseLeftButtonDownRef"] = @"EventRef::legendItemMouseLeftButtonDown";
			metadata["LegendItemMouseLeftButtonUpRef"] = @"EventRef::legendItemMouseLeftButtonUp";
			metadata["LegendItemMouseEnterRef"] = @"EventRef::legendItemMouseEnter";
			metadata["LegendItemMouseLeaveRef"] = @"EventRef::legendItemMouseLeave";
			metadata["LegendItemMouseMoveRef"] = @"EventRef::legendItemMouseMove";
			// Background is added last through RegisterOtherMetadata, so derived classes that
			// chain to this method inherit it as well.
			RegisterOtherMetadata(context, metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// No constructor is registered here; concrete legends register their own constructors
			// under their own names.
			context.Register("LegendBase", _metadata);
		}
	}
}
