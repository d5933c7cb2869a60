/*
 * Holds the short and long integer periods of an absolute volume oscillator indicator. Each setter
 * stores the value and then calls MarkDirty with the property's own name, which is also the key
 * used in AbsoluteVolumeOscillatorIndicatorDescriptionMetadata.
 */
using Infragistics.Description;
using System;
using Infragistics.Financial;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description {
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public class AbsoluteVolumeOscillatorIndicatorDescription : StrategyBasedIndicatorDescription {

        #region Members

        private int _shortPeriod;
		private int _longPeriod;


		#endregion

		/// <summary>
		/// The returned name is the key the metadata class uses to register both the constructor
		/// and the metadata, so the two strings must match.
		/// </summary>
		public override string Type {
			get { return "AbsoluteVolumeOscillatorIndicator"; }
		}

		#region Ctor

		public AbsoluteVolumeOscillatorIndicatorDescription()
        {
        }

		#endregion

		#region Public Properties
		[System.Runtime.CompilerServices.ClientName("shortPeriod")]
        public int ShortPeriod
        {
			get { return this._shortPeriod; }
			set { this._shortPeriod = value; this.MarkDirty("ShortPeriod"); }
        }

        [System.Runtime.CompilerServices.ClientName("longPeriod")]
        public int LongPeriod
        {
			get { return this._longPeriod; }
			set { this._longPeriod = value; this.MarkDirty("LongPeriod"); }
        }

		#endregion
    }
}
