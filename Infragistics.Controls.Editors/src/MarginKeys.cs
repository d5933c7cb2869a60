/*
 * Declares two public string constants, each prefixed with three hash marks.
 */
namespace Infragistics.Controls.Editors
{
	public static class MarginKeys
	{
		public const string HorizontalRulerMargin = "###HorizontalRulerMargin";

		public const string VerticalRulerMargin = "###VerticalRulerMargin"; 
	}
}
