/*
 * Adds an int Period and a double Multiplier to the financial overlay description. Each setter
 * stores the value and then calls MarkDirty with the property's name.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class BollingerBandsOverlayDescription : FinancialOverlayDescription
	{
		private int _period;
		private double _multiplier;
		[ClientName("period")]
		public int Period
		{
			get
			{
				return this._period;
			}
			set
			{
				this._period = value;
				this.MarkDirty("Period");
			}
		}
		[ClientName("multiplier")]
		public double Multiplier
		{
			get
			{
				return this._multiplier;
			}
			set
			{
				this._multiplier = value;
				this.MarkDirty("Multiplier");
			}
		}
		/// <summary>
		/// The key shared with BollingerBandsOverlayDescriptionMetadata.
		/// </summary>
		public override string Type
		{
			get
			{
				return "BollingerBandsOverlay";
			}
		}
	}
}
