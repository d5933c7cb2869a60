using System;
using System.Linq;
using System.Windows;

namespace Infragistics.Controls
{
	/// <summary>
	/// Encapsulates information used to determine and set KeyTip related properties for a <see cref="KeyTipManager"/>.
	/// </summary>
	internal class KeyTipInfo
	{
		/// <summary>
		/// The automatically generated prefix for this KeyTip.
		/// </summary>
		public string AutoGeneratePrefix;

		/// <summary>
		/// The string passed to the corresponding <see cref="KeyTipElement"/>.
		/// </summary>
		public string Caption { get; set; }

		/// <summary>
		/// The code that is invoked when the action has been activated.
		/// </summary>
		public Action<KeyTipInfo> Action { get; set; }

		/// <summary>
		/// An arbitrary object override the call the KeyTip action code with.
		/// </summary>
		public object Tag { get; set; }

		/// <summary>
		/// Specifies the default prefix for this KeyTip.
		/// </summary>
		public char DefaultPrefix;

		/// <summary>
		/// The string extracted from the <see cref="Target"/>'s KeyTip attached property.
		/// </summary>
		public string KeyTip;

		/// <summary>
		/// Delegate to provide code to calculate the KeyTip's position.
		/// </summary>
		public Func<Size, KeyTipInfo, Point> PositionCalculator { get; set; }

		/// <summary>
		/// The potentially mangled string used in place of KeyTip above.
		/// </summary>
		public string CalculatedKeyTip;
	}
}
