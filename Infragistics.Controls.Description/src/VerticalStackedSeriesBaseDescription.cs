/*
 * Abstract description that adds x and y axis references to the stacked series base. Each setter
 * stores the string and calls MarkDirty with the property name, which is the key
 * VerticalStackedSeriesBaseDescriptionMetadata uses.
 */
using Infragistics.Description;
using System;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description {
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public abstract class VerticalStackedSeriesBaseDescription : StackedSeriesBaseDescription {

        #region Members
		/// <summary>
		/// The axes are referenced by string, and the metadata marks both as DataRef descriptors.
		/// </summary>
		private string _xAxisRef;
		private string _yAxisRef;


		#endregion

		public override string Type {
			get { return "VerticalStackedSeriesBase"; }
		}

		#region Ctor

		public VerticalStackedSeriesBaseDescription()
        {
        }

		#endregion

		#region Public Properties
		[System.Runtime.CompilerServices.ClientName("xAxisRef")]
        public string XAxisRef
        {
			get { return this._xAxisRef; }
			set { this._xAxisRef = value; this.MarkDirty("XAxisRef"); }
        }

        [System.Runtime.CompilerServices.ClientName("yAxisRef")]
        public string YAxisRef
        {
			get { return this._yAxisRef; }
			set { this._yAxisRef = value; this.MarkDirty("YAxisRef"); }
        }

		#endregion
    }
}
