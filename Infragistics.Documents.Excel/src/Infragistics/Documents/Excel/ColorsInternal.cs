/*
 * Supplies a few fixed media colors: black, blue, green and white come from
 * System.Windows.Media.Colors, and Empty is taken from Utilities.ColorEmpty.
 */
using IWM = System.Windows.Media;


namespace Infragistics.Documents.Excel
{
	internal static class ColorsInternal
	{
		public static IWM.Color Black
		{
			get
			{
				return IWM.Colors.Black;
			}
		}
		
		public static IWM.Color Blue
		{
			get
			{
				return IWM.Colors.Blue;
			}
		}
		
		public static IWM.Color Green
		{
			get
			{
				return IWM.Colors.Green;
			}
		}
		
		public static IWM.Color Empty
		{
			get
			{
				return Utilities.ColorEmpty;
			}
		}
		
		public static IWM.Color White
		{
			get
			{
				return IWM.Colors.White;
			}
		}
	}
}
