/*
 * Extends the strategy-based indicator description with an integer period and a double multiplier.
 * Each setter stores the value and then calls MarkDirty with the property's name.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class BollingerBandWidthIndicatorDescription : StrategyBasedIndicatorDescription
	{
		/// <summary>
		/// Period is an int, matching its Number:int metadata tag, while Multiplier is a double.
		/// </summary>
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
		public override string Type
		{
			get
			{
				return "BollingerBandWidthIndicator";
			}
		}
	}
}
