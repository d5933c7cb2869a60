/*
 * Gives named Windows system colors in two forms: each plain property returns a
 * System.Windows.Media color, and each Storage property returns the System.Drawing color it is
 * built from. Both forms go through one private enum. GetStorageColor maps an enum member to
 * System.Drawing.SystemColors with a switch, and GetColor passes that result to
 * Utilities.ToNative. Nothing is cached, so every property read runs the switch again. IsDefined
 * does not consult the table and answers false for any color.
 */
using System.Drawing;
using IWM = System.Windows.Media;


namespace Infragistics.Documents.Excel
{
	internal static class SystemColorsInternal
	{
		#region SystemColorValue enum

		/// <summary>
		/// Private keys that tie each property to one case of the GetStorageColor switch; members
		/// take the default values 0 upward in declaration order, so ActiveBorder is 0 and
		/// WindowText is 32.
		/// </summary>
		private enum SystemColorValue
		{
			ActiveBorder,
			ActiveCaption,
			ActiveCaptionText,
			AppWorkspace,
			ButtonFace,
			ButtonHighlight,
			ButtonShadow,
			Control,
			ControlDark,
			ControlDarkDark,
			ControlLight,
			ControlLightLight,
			ControlText,
			Desktop,
			GradientActiveCaption,
			GradientInactiveCaption,
			GrayText,
			Highlight,
			HighlightText,
			HotTrack,
			InactiveBorder,
			InactiveCaption,
			InactiveCaptionText,
			Info,
			InfoText,
			Menu,
			MenuBar,
			MenuHighlight,
			MenuText,
			ScrollBar,
			Window,
			WindowFrame,
			WindowText,
			/// <summary>
			/// Holds 33, the count of color members above it; no switch case matches it, so
			/// GetStorageColor falls to the default and yields Color.Empty.
			/// </summary>
			MaxValue,			// Not a color.  Last defined color
		}

		#endregion //SystemColorValue enum

		#region Private Methods

		/// <summary>
		/// Builds the media form of a system color in two steps: GetStorageColor picks the
		/// System.Drawing value, then Utilities.ToNative turns it into an IWM.Color. For example,
		/// Highlight hits the SystemColors.Highlight case, and the converted result is returned as
		/// is.
		/// </summary>
		private static System.Windows.Media.Color GetColor(SystemColorValue color)
		{
			IWM.Color ret = Utilities.ToNative(GetStorageColor(color));
			return ret;
		}

		/// <summary>
		/// Maps one enum member to the matching System.Drawing.SystemColors property, with one case
		/// per named member. The Storage properties return this value directly, and GetColor
		/// converts it.
		/// </summary>
		private static System.Drawing.Color GetStorageColor(SystemColorValue color)
		{
			switch (color)
			{
				case SystemColorValue.ActiveBorder:
					return System.Drawing.SystemColors.ActiveBorder;
				case SystemColorValue.ActiveCaption:
					return System.Drawing.SystemColors.ActiveCaption;
				case SystemColorValue.ActiveCaptionText:
					return System.Drawing.SystemColors.ActiveCaptionText;
				case SystemColorValue.AppWorkspace:
					return System.Drawing.SystemColors.AppWorkspace;
				case SystemColorValue.ButtonFace:
					return System.Drawing.SystemColors.ButtonFace;
				case SystemColorValue.ButtonHighlight:
					return System.Drawing.SystemColors.ButtonHighlight;
				case SystemColorValue.ButtonShadow:
					return System.Drawing.SystemColors.ButtonShadow;
				case SystemColorValue.Control:
					return System.Drawing.SystemColors.Control;
				case SystemColorValue.ControlDark:
					return System.Drawing.SystemColors.ControlDark;
				case SystemColorValue.ControlDarkDark:
					return System.Drawing.SystemColors.ControlDarkDark;
				case SystemColorValue.ControlLight:
					return System.Drawing.SystemColors.ControlLight;
				case SystemColorValue.ControlLightLight:
					return System.Drawing.SystemColors.ControlLightLight;
				case SystemColorValue.ControlText:
					return System.Drawing.SystemColors.ControlText;
				case SystemColorValue.Desktop:
					return System.Drawing.SystemColors.Desktop;
				case SystemColorValue.GradientActiveCaption:
					return System.Drawing.SystemColors.GradientActiveCaption;
				case SystemColorValue.GradientInactiveCaption:
					return System.Drawing.SystemColors.GradientInactiveCaption;
				case SystemColorValue.GrayText:
					return System.Drawing.SystemColors.GrayText;
				case SystemColorValue.Highlight:
					return System.Drawing.SystemColors.Highlight;
				case SystemColorValue.HighlightText:
					return System.Drawing.SystemColors.HighlightText;
				case SystemColorValue.HotTrack:
					return System.Drawing.SystemColors.HotTrack;
				case SystemColorValue.InactiveBorder:
					return System.Drawing.SystemColors.InactiveBorder;
				case SystemColorValue.InactiveCaption:
					return System.Drawing.SystemColors.InactiveCaption;
				case SystemColorValue.InactiveCaptionText:
					return System.Drawing.SystemColors.InactiveCaptionText;
				case SystemColorValue.Info:
					return System.Drawing.SystemColors.Info;
				case SystemColorValue.InfoText:
					return System.Drawing.SystemColors.InfoText;
				case SystemColorValue.Menu:
					return System.Drawing.SystemColors.Menu;
				case SystemColorValue.MenuBar:
					return System.Drawing.SystemColors.MenuBar;
				case SystemColorValue.MenuHighlight:
					return System.Drawing.SystemColors.MenuHighlight;
				case SystemColorValue.MenuText:
					return System.Drawing.SystemColors.MenuText;
				case SystemColorValue.ScrollBar:
					return System.Drawing.SystemColors.ScrollBar;
				case SystemColorValue.Window:
					return System.Drawing.SystemColors.Window;
				case SystemColorValue.WindowFrame:
					return System.Drawing.SystemColors.WindowFrame;
				case SystemColorValue.WindowText:
					return System.Drawing.SystemColors.WindowText;
				// Reached by MaxValue, or by any integer cast to the enum outside the named
				// members; it returns Color.Empty instead of throwing.
				default:
					return Color.Empty;
			}
		}
		#endregion //Private Methods

		#region Public Static Methods

		/// <summary>
		/// Returns false for any input; the color argument is never examined.
		/// </summary>
		public static bool IsDefined(IWM.Color color)
		{
			return false;
		}

		#endregion //Public Static Methods

		#region Public Static Properties

		#region ActiveBorderColor

		/// <summary>
		/// Media form of the ActiveBorder entry, looked up and converted through GetColor on every
		/// get.
		/// </summary>
		public static IWM.Color ActiveBorderColor
		{
			get
			{
				return GetColor(SystemColorValue.ActiveBorder);
			}
		}

		/// <summary>
		/// System.Drawing form of the same ActiveBorder entry, returned from GetStorageColor
		/// without conversion.
		/// </summary>
		public static System.Drawing.Color ActiveBorderColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.ActiveBorder);
			}
		}

		#endregion //ActiveBorderColor

		#region ActiveCaptionColor

		/// <summary>
		/// Media form of SystemColors.ActiveCaption; no value is kept between reads.
		/// </summary>
		public static IWM.Color ActiveCaptionColor
		{
			get
			{
				return GetColor(SystemColorValue.ActiveCaption);
			}
		}

		public static System.Drawing.Color ActiveCaptionColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.ActiveCaption);
			}
		}

		#endregion //ActiveCaptionColor

		#region ActiveCaptionTextColor

		/// <summary>
		/// Media form of SystemColors.ActiveCaptionText, converted through Utilities.ToNative.
		/// </summary>
		public static IWM.Color ActiveCaptionTextColor
		{
			get
			{
				return GetColor(SystemColorValue.ActiveCaptionText);
			}
		}

		public static System.Drawing.Color ActiveCaptionTextColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.ActiveCaptionText);
			}
		}

		#endregion //ActiveCaptionTextColor

		#region AppWorkspaceColor

		/// <summary>
		/// Media form of SystemColors.AppWorkspace, looked up anew on each access.
		/// </summary>
		public static IWM.Color AppWorkspaceColor
		{
			get
			{
				return GetColor(SystemColorValue.AppWorkspace);
			}
		}

		public static System.Drawing.Color AppWorkspaceColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.AppWorkspace);
			}
		}

		#endregion //AppWorkspaceColor

		#region ControlColor

		/// <summary>
		/// This region sits between AppWorkspace and ButtonFace, out of enum order; that has no
		/// effect, because each property names its enum member explicitly.
		/// </summary>
		public static IWM.Color ControlColor
		{
			get
			{
				return GetColor(SystemColorValue.Control);
			}
		}

		public static System.Drawing.Color ControlColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.Control);
			}
		}

		#endregion //ControlColor

		#region ButtonFaceColor

		/// <summary>
		/// Media form of SystemColors.ButtonFace, via the shared GetColor path.
		/// </summary>
		public static IWM.Color ButtonFaceColor
		{
			get
			{
				return GetColor(SystemColorValue.ButtonFace);
			}
		}

		public static System.Drawing.Color ButtonFaceColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.ButtonFace);
			}
		}

		#endregion //ButtonFaceColor

		#region ButtonHighlightColor

		/// <summary>
		/// Media form of SystemColors.ButtonHighlight, via GetColor.
		/// </summary>
		public static IWM.Color ButtonHighlightColor
		{
			get
			{
				return GetColor(SystemColorValue.ButtonHighlight);
			}
		}

		public static System.Drawing.Color ButtonHighlightColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.ButtonHighlight);
			}
		}

		#endregion //ButtonHighlightColor

		#region ButtonShadowColor

		/// <summary>
		/// Media form of SystemColors.ButtonShadow, via GetColor.
		/// </summary>
		public static IWM.Color ButtonShadowColor
		{
			get
			{
				return GetColor(SystemColorValue.ButtonShadow);
			}
		}

		public static System.Drawing.Color ButtonShadowColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.ButtonShadow);
			}
		}

		#endregion //ButtonShadowColor

		#region ControlLightColor

		/// <summary>
		/// Media form of SystemColors.ControlLight; its region precedes ControlText, although the
		/// enum lists ControlLight before ControlLightLight.
		/// </summary>
		public static IWM.Color ControlLightColor
		{
			get
			{
				return GetColor(SystemColorValue.ControlLight);
			}
		}

		public static System.Drawing.Color ControlLightColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.ControlLight);
			}
		}

		#endregion //ControlLightColor

		#region ControlTextColor

		/// <summary>
		/// Media form of SystemColors.ControlText, read through the same switch as its Storage twin
		/// below.
		/// </summary>
		public static IWM.Color ControlTextColor
		{
			get
			{
				return GetColor(SystemColorValue.ControlText);
			}
		}

		public static System.Drawing.Color ControlTextColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.ControlText);
			}
		}

		#endregion //ControlTextColor

		#region ControlLightLightColor

		/// <summary>
		/// Media form of SystemColors.ControlLightLight, via GetColor.
		/// </summary>
		public static IWM.Color ControlLightLightColor
		{
			get
			{
				return GetColor(SystemColorValue.ControlLightLight);
			}
		}

		public static System.Drawing.Color ControlLightLightColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.ControlLightLight);
			}
		}

		#endregion //ControlLightLightColor

		#region ControlDarkColor

		/// <summary>
		/// Media form of SystemColors.ControlDark, via GetColor.
		/// </summary>
		public static IWM.Color ControlDarkColor
		{
			get
			{
				return GetColor(SystemColorValue.ControlDark);
			}
		}

		public static System.Drawing.Color ControlDarkColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.ControlDark);
			}
		}

		#endregion //ControlDarkColor

		#region DesktopColor

		/// <summary>
		/// Media form of SystemColors.Desktop, via GetColor.
		/// </summary>
		public static IWM.Color DesktopColor
		{
			get
			{
				return GetColor(SystemColorValue.Desktop);
			}
		}

		public static System.Drawing.Color DesktopColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.Desktop);
			}
		}

		#endregion //DesktopColor

		#region GradientActiveCaptionColor

		/// <summary>
		/// Media form of SystemColors.GradientActiveCaption, via GetColor.
		/// </summary>
		public static IWM.Color GradientActiveCaptionColor
		{
			get
			{
				return GetColor(SystemColorValue.GradientActiveCaption);
			}
		}

		public static System.Drawing.Color GradientActiveCaptionColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.GradientActiveCaption);
			}
		}

		#endregion //GradientActiveCaptionColor

		#region GradientInactiveCaptionColor

		/// <summary>
		/// Media form of SystemColors.GradientInactiveCaption, via GetColor.
		/// </summary>
		public static IWM.Color GradientInactiveCaptionColor
		{
			get
			{
				return GetColor(SystemColorValue.GradientInactiveCaption);
			}
		}

		public static System.Drawing.Color GradientInactiveCaptionColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.GradientInactiveCaption);
			}
		}

		#endregion //GradientInactiveCaptionColor

		#region GrayTextColor

		/// <summary>
		/// Media form of SystemColors.GrayText, via GetColor.
		/// </summary>
		public static IWM.Color GrayTextColor
		{
			get
			{
				return GetColor(SystemColorValue.GrayText);
			}
		}

		public static System.Drawing.Color GrayTextColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.GrayText);
			}
		}

		#endregion //GrayTextColor

		#region HighlightColor

		/// <summary>
		/// Media form of SystemColors.Highlight; the worked example on GetColor traces this path.
		/// </summary>
		public static IWM.Color HighlightColor
		{
			get
			{
				return GetColor(SystemColorValue.Highlight);
			}
		}

		public static System.Drawing.Color HighlightColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.Highlight);
			}
		}

		#endregion //HighlightColor

		#region HighlightTextColor

		/// <summary>
		/// Media form of SystemColors.HighlightText, via GetColor.
		/// </summary>
		public static IWM.Color HighlightTextColor
		{
			get
			{
				return GetColor(SystemColorValue.HighlightText);
			}
		}

		public static System.Drawing.Color HighlightTextColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.HighlightText);
			}
		}

		#endregion //HighlightTextColor

		#region HotTrackColor

		/// <summary>
		/// Media form of SystemColors.HotTrack, via GetColor.
		/// </summary>
		public static IWM.Color HotTrackColor
		{
			get
			{
				return GetColor(SystemColorValue.HotTrack);
			}
		}

		public static System.Drawing.Color HotTrackColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.HotTrack);
			}
		}

		#endregion //HotTrackColor

		#region InactiveBorderColor

		/// <summary>
		/// Media form of SystemColors.InactiveBorder, via GetColor.
		/// </summary>
		public static IWM.Color InactiveBorderColor
		{
			get
			{
				return GetColor(SystemColorValue.InactiveBorder);
			}
		}

		public static System.Drawing.Color InactiveBorderColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.InactiveBorder);
			}
		}

		#endregion //InactiveBorderColor

		#region InactiveCaptionColor

		/// <summary>
		/// Media form of SystemColors.InactiveCaption, via GetColor.
		/// </summary>
		public static IWM.Color InactiveCaptionColor
		{
			get
			{
				return GetColor(SystemColorValue.InactiveCaption);
			}
		}

		public static System.Drawing.Color InactiveCaptionColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.InactiveCaption);
			}
		}

		#endregion //InactiveCaptionColor

		#region InactiveCaptionTextColor

		/// <summary>
		/// Media form of SystemColors.InactiveCaptionText, via GetColor.
		/// </summary>
		public static IWM.Color InactiveCaptionTextColor
		{
			get
			{
				return GetColor(SystemColorValue.InactiveCaptionText);
			}
		}

		public static System.Drawing.Color InactiveCaptionTextColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.InactiveCaptionText);
			}
		}

		#endregion //InactiveCaptionTextColor

		#region InfoColor

		/// <summary>
		/// Media form of SystemColors.Info, via GetColor.
		/// </summary>
		public static IWM.Color InfoColor
		{
			get
			{
				return GetColor(SystemColorValue.Info);
			}
		}

		public static System.Drawing.Color InfoColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.Info);
			}
		}

		#endregion //InfoColor

		#region InfoTextColor

		/// <summary>
		/// Media form of SystemColors.InfoText, via GetColor.
		/// </summary>
		public static IWM.Color InfoTextColor
		{
			get
			{
				return GetColor(SystemColorValue.InfoText);
			}
		}

		public static System.Drawing.Color InfoTextColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.InfoText);
			}
		}

		#endregion //InfoTextColor

		#region MenuColor

		/// <summary>
		/// Media form of SystemColors.Menu, via GetColor.
		/// </summary>
		public static IWM.Color MenuColor
		{
			get
			{
				return GetColor(SystemColorValue.Menu);
			}
		}

		public static System.Drawing.Color MenuColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.Menu);
			}
		}

		#endregion //MenuColor

		#region MenuBarColor

		/// <summary>
		/// Media form of SystemColors.MenuBar, via GetColor.
		/// </summary>
		public static IWM.Color MenuBarColor
		{
			get
			{
				return GetColor(SystemColorValue.MenuBar);
			}
		}

		public static System.Drawing.Color MenuBarColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.MenuBar);
			}
		}

		#endregion //MenuBarColor

		#region MenuHighlightColor

		/// <summary>
		/// Media form of SystemColors.MenuHighlight, via GetColor.
		/// </summary>
		public static IWM.Color MenuHighlightColor
		{
			get
			{
				return GetColor(SystemColorValue.MenuHighlight);
			}
		}

		public static System.Drawing.Color MenuHighlightColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.MenuHighlight);
			}
		}

		#endregion //MenuHighlightColor

		#region MenuTextColor

		/// <summary>
		/// Media form of SystemColors.MenuText, via GetColor.
		/// </summary>
		public static IWM.Color MenuTextColor
		{
			get
			{
				return GetColor(SystemColorValue.MenuText);
			}
		}

		public static System.Drawing.Color MenuTextColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.MenuText);
			}
		}

		#endregion //MenuTextColor

		#region ScrollBarColor

		/// <summary>
		/// Media form of SystemColors.ScrollBar, via GetColor.
		/// </summary>
		public static IWM.Color ScrollBarColor
		{
			get
			{
				return GetColor(SystemColorValue.ScrollBar);
			}
		}

		public static System.Drawing.Color ScrollBarColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.ScrollBar);
			}
		}

		#endregion //ScrollBarColor

		#region WindowColor

		/// <summary>
		/// Media form of SystemColors.Window, via GetColor.
		/// </summary>
		public static IWM.Color WindowColor
		{
			get
			{
				return GetColor(SystemColorValue.Window);
			}
		}

		public static System.Drawing.Color WindowColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.Window);
			}
		}

		#endregion //WindowColor

		#region WindowFrameColor

		/// <summary>
		/// Media form of SystemColors.WindowFrame, via GetColor.
		/// </summary>
		public static IWM.Color WindowFrameColor
		{
			get
			{
				return GetColor(SystemColorValue.WindowFrame);
			}
		}

		public static System.Drawing.Color WindowFrameColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.WindowFrame);
			}
		}

		#endregion //WindowFrameColor

		#region WindowTextColor

		/// <summary>
		/// Media form of SystemColors.WindowText, the last named enum member (value 32), via
		/// GetColor.
		/// </summary>
		public static IWM.Color WindowTextColor
		{
			get
			{
				return GetColor(SystemColorValue.WindowText);
			}
		}

		/// <summary>
		/// Storage form of WindowText, returned without the ToNative conversion.
		/// </summary>
		public static System.Drawing.Color WindowTextColorStorage
		{
			get
			{
				return GetStorageColor(SystemColorValue.WindowText);
			}
		}

		#endregion //WindowTextColor

		#endregion //Public Static Properties
	}
}
